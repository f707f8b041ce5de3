using System.Windows.Forms;
using Microsoft.VisualBasic;
using MD.LED;

namespace MD.Common
{
    public static partial class CommonFunctions
    {
        /// <summary>
        /// Sets DigitType on every LED control below Container, leaving out the controls in Exclude and what they hold.
        /// </summary>
        public static void SetDigitType(Control Container, LEDTypeEnum DigitType, Collection Exclude)
        {
            foreach (Control Child in Container.Controls)
            {
                if (IsExcluded(Child, Exclude))
                    continue;
                LEDBase TheLED = Child as LEDBase;
                if (TheLED != null)
                    TheLED.DigitType = DigitType;
                SetDigitType(Child, DigitType, Exclude);
            }
        }
    }
}
