using System;
using System.Drawing;
using System.Text;

namespace MD.LED
{
	/// <summary>
	/// Shows Text as a time: digit parts (one per Parts entry) with a separator cell (':', '.' or dark) between them.
	/// </summary>
	public class LEDTime : LEDBase
	{
		/// <summary>How Text is placed in the cells.</summary>
		public enum TextModeEnum
		{
			/// <summary>One character per cell, left to right (digits and separators), padded with blanks on the left: "3 5", "9.5".</summary>
			Raw,
			/// <summary>
			/// Text is split at ':' and '.' into fields that fill the last parts, each right-aligned (left-aligned after a '.');
			/// missing leading fields leave parts blank, extra leading fields add parts: " 8:00", "29.9 ", "12:34:56".
			/// </summary>
			Interpreted
		}

		private long[] m_aParts = { 99, 99 };
		private TextModeEnum m_lTextMode = TextModeEnum.Interpreted;

		/// <summary>The largest value of each part; each part gets as many digits as its value has.</summary>
		public long[] Parts
		{
			get { return m_aParts; }
			set { m_aParts = value; Invalidate(); }
		}

		/// <summary>How Text is placed in the cells.</summary>
		public TextModeEnum TextMode
		{
			get { return m_lTextMode; }
			set { m_lTextMode = value; Invalidate(); }
		}

		/// <summary>Designed space on each side of a separator.</summary>
		public byte PaddingSeparator
		{
			get { return m_PaddingSeparator; }
			set { m_PaddingSeparator = value; Invalidate(); }
		}

		/// <summary>Colour of the separator dots.</summary>
		public Color SeparatorColor
		{
			get { return m_oSeparatorColor; }
			set { m_oSeparatorColor = value; Invalidate(); }
		}

		/// <summary>Whether separators are drawn (their cells stay either way).</summary>
		public bool ShowSeparators
		{
			get { return m_ShowSeparators; }
			set { m_ShowSeparators = value; Invalidate(); }
		}

		public override void GetCells(out string Layout, out string Content)
		{
			string sText = Text ?? "";
			StringBuilder oLayout = new StringBuilder(), oContent = new StringBuilder();
			if (m_lTextMode == TextModeEnum.Raw)
			{
				for (int i = 0; i < m_aParts.Length; i++)
					oLayout.Append(i > 0 ? "S" : "").Append(DigitLayout(m_aParts[i]));
				Layout = oLayout.ToString();
				Content = Fit(sText, Layout.Length, true);
				return;
			}
			string[] asFields = sText.Split(':', '.');
			StringBuilder oSeparators = new StringBuilder();
			foreach (char c in sText)
				if (c == ':' || c == '.')
					oSeparators.Append(c);
			int iExtra = Math.Max(0, asFields.Length - m_aParts.Length);
			int iParts = m_aParts.Length + iExtra;
			for (int j = 0; j < iParts; j++)
			{
				int iField = j - (iParts - asFields.Length);
				char cSeparator = iField >= 1 ? oSeparators[iField - 1] : ' ';
				string sPart = j < iExtra ? new string('D', Math.Max(1, asFields[j].Length)) : DigitLayout(m_aParts[j - iExtra]);
				if (j > 0)
				{
					oLayout.Append('S');
					oContent.Append(cSeparator);
				}
				oLayout.Append(sPart);
				oContent.Append(Fit(iField >= 0 ? asFields[iField] : "", sPart.Length, cSeparator != '.'));
			}
			Layout = oLayout.ToString();
			Content = oContent.ToString();
		}
	}
}
