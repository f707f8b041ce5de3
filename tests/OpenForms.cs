using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MD.Scoreboard;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The forms the program opens: its modal dialogs answered by a timer, every open form closed.</summary>
    internal static class OpenForms
    {
        /// <summary>Runs Act, handing each modal dialog that it opens to Answer once.</summary>
        public static void Answering(Action<Form> Answer, Action Act)
        {
            HashSet<Form> Answered = new HashSet<Form>();
            using (Timer TheTimer = new Timer { Interval = 100 })
            {
                TheTimer.Tick += (sender, e) =>
                {
                    foreach (Form TheDialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && Answered.Add(f)).ToList())
                        Answer(TheDialog);
                };
                TheTimer.Start();
                Act();
            }
        }

        /// <summary>Closes every open form, the screens without asking.</summary>
        public static void CloseAll()
        {
            foreach (Form TheForm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (TheForm is BaseScoreboardForm TheScreen)
                    TheScreen.IsClosing = true;
                TheForm.Close();
            }
        }
    }
}
