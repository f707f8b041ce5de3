// Stand-in for the maker's licence module, which is not part of this program and cannot be had here.
// It always answers "not licensed": no key, setting, date or class turns a licensed feature on.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Registration
{
    public class RegMain
    {
        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        private const string NOT_LICENSED = "This copy of the scoreboard is not licensed.";

        /// <summary>
        /// The open screens; each shows an "unlicensed copy" notice while it is in the list.
        /// </summary>
        public NoticeContainerList UnlicensedNoticeContainers { get; } = new NoticeContainerList();

        /// <summary>
        /// Tells the user that the feature needs a licence, and refuses it.
        /// </summary>
        public FeatureStateReturn RegistrationFeatureEnable(string FeatureName, IWin32Window Owner)
        {
            MessageBox.Show(Owner, FeatureName + " needs a licence. " + NOT_LICENSED, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return FeatureStateReturn.Disable;
        }

        /// <summary>
        /// Whether the feature is licensed, asked without telling the user: never.
        /// </summary>
        public bool IsFeatureLicensed(string FeatureName)
        {
            return false;
        }

        public void ShowPurchaseInfo(IWin32Window Owner)
        {
            MessageBox.Show(Owner, NOT_LICENSED, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public class NoticeContainerList : Collection<Control>
        {
            protected override void InsertItem(int index, Control item)
            {
                base.InsertItem(index, item);
                Label oNotice = new Label { Name = "lblUnlicensedNotice", Text = "Unlicensed copy", AutoSize = true, BackColor = Color.Yellow, ForeColor = Color.Black };
                item.Controls.Add(oNotice);
                oNotice.BringToFront();
            }

            protected override void RemoveItem(int index)
            {
                this[index].Controls.RemoveByKey("lblUnlicensedNotice");
                base.RemoveItem(index);
            }
        }
    }
}
