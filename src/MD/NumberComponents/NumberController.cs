using System;

namespace MD.NumberComponents
{
    /// <summary>
    /// Changes a number source for a number display, keeping it between Minimum and Maximum. The
    /// methods are virtual so an owner can add rules.
    /// </summary>
    public class NumberController
    {
        private readonly NumberSource m_oSource;

        public NumberController(NumberSource TheSource, int Minimum, int Maximum)
        {
            m_oSource = TheSource;
            this.Minimum = Minimum;
            this.Maximum = Maximum;
        }

        public NumberSource Source => m_oSource;
        public int Minimum { get; set; }
        public int Maximum { get; set; }

        public virtual void ChangeValue(int Amount)
        {
            SetValue(m_oSource.Data + Amount);
        }

        public virtual void SetValue(int NewValue)
        {
            m_oSource.Data = Math.Max(Minimum, Math.Min(Maximum, NewValue));
        }

        /// <summary>Sets zero, or Minimum when zero is below it.</summary>
        public virtual void Clear()
        {
            SetValue(0);
        }
    }
}
