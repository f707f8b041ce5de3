/*
 * Sets or empties the text of one string source; assigning equal text raises no DataChanged.
 */
namespace MD.StringComponents
{
    /// <summary>Changes a string source for a string display.</summary>
    public class StringController
    {
        private readonly StringSource m_oSource;

        public StringController(StringSource TheSource)
        {
            m_oSource = TheSource;
        }

        public virtual void SetValue(string NewValue)
        {
            m_oSource.Data = NewValue;
        }

        public virtual void Clear()
        {
            // Routes through SetValue, so an override there also covers clearing.
            SetValue("");
        }
    }
}
