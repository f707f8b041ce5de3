using System.Drawing;
using System.Windows.Forms;

namespace MD.Common
{
    /// <summary>
    /// Wraps the form that owns a dialog, so it can be passed on as an owner and its bounds read.
    /// </summary>
    public class FormWrapper : IWin32Window
    {
        public Form Form { get; private set; }

        public FormWrapper(Form TheForm)
        {
            Form = TheForm;
        }

        public Rectangle Bounds
        {
            get { return Form.Bounds; }
        }

        public System.IntPtr Handle
        {
            get { return Form.Handle; }
        }
    }
}
