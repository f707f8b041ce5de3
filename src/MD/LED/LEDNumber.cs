namespace MD.LED
{
	/// <summary>
	/// Shows Text (a number such as "12", or "E", or blank) right-aligned in as many digits as MaxValue has.
	/// </summary>
	public class LEDNumber : LEDBase
	{
		private long m_MaxValue = 99;

		/// <summary>The largest value shown; its digit count sets the digits (a leading 1 takes a half digit).</summary>
		public long MaxValue
		{
			get { return m_MaxValue; }
			set { m_MaxValue = value; Invalidate(); }
		}

		public override void GetCells(out string Layout, out string Content)
		{
			Layout = DigitLayout(m_MaxValue);
			Content = Fit(Text ?? "", Layout.Length, true);
		}
	}
}
