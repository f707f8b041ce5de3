/*
 * Builds the Videos controls in code and keeps them on one VideoQueueOption, the one chosen in the
 * queue combo box. Setting Options refills the combo box, keeping the earlier selection index.
 * LoadQueue then rebinds the name and the play, stop and next keys through one KeyBindingList, and
 * LoadFiles refills the file list from the queue's Files. The add, remove and move buttons change
 * Files directly and reload the list with an index to select; UpdateButtons enables the buttons
 * from that selection. m_Loading mutes the combo box's and name box's handlers while code itself
 * changes them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits the video player's options on the options dialog's Videos tab: the queue chosen above, its
    /// name, play key and videos (added, removed and put in order), and the stop and next keys. Keys
    /// that the scoreboard's KeyGroup refuses are refused at their KeySelect.
    /// </summary>
    public class VideoPlayerSelect : UserControl
    {
        private VideoPlayerOption m_oOptions;
        private VideoQueueOption m_oQueue;
        private readonly KeyBindingList m_oBindings = new KeyBindingList();
        /// <summary>
        /// True while code fills cboQueue or txtName, so their change handlers neither rebind the
        /// queue nor rewrite a combo item.
        /// </summary>
        private bool m_Loading;

        private readonly ComboBox cboQueue = new ComboBox { Bounds = new Rectangle(74, 0, 160, 21), DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtName = new TextBox { Bounds = new Rectangle(74, 28, 160, 20) };
        private readonly KeySelect ksPlay = new KeySelect { Bounds = new Rectangle(0, 56, 254, 20), KeyLabel = "Play key:", LabelWidth = 74, BoxWidth = 160 };
        private readonly ListBox lstFiles = new ListBox { Bounds = new Rectangle(0, 104, 234, 160), IntegralHeight = false, HorizontalScrollbar = true };
        private readonly Button btnAdd = new Button { Bounds = new Rectangle(240, 104, 74, 23), Text = "Add..." };
        private readonly Button btnRemove = new Button { Bounds = new Rectangle(240, 131, 74, 23), Text = "Remove" };
        private readonly Button btnUp = new Button { Bounds = new Rectangle(240, 158, 74, 23), Text = "Up" };
        private readonly Button btnDown = new Button { Bounds = new Rectangle(240, 185, 74, 23), Text = "Down" };
        private readonly KeySelect ksStop = new KeySelect { Bounds = new Rectangle(0, 280, 254, 20), KeyLabel = "Stop key:", LabelWidth = 74, BoxWidth = 160 };
        private readonly KeySelect ksNext = new KeySelect { Bounds = new Rectangle(0, 306, 254, 20), KeyLabel = "Next key:", LabelWidth = 74, BoxWidth = 160 };
        private readonly OpenFileDialog ofdVideos = new OpenFileDialog { Multiselect = true, Title = "Add Videos", Filter = "Videos|*.mp4;*.m4v;*.avi;*.wmv;*.mpg;*.mpeg;*.mov;*.mkv|All files|*.*" };

        public VideoPlayerSelect()
        {
            Size = new Size(314, 369);
            Controls.AddRange(new Control[] {
                new Label { Bounds = new Rectangle(0, 3, 74, 18), Text = "Queue:" }, cboQueue,
                new Label { Bounds = new Rectangle(0, 31, 74, 18), Text = "Name:" }, txtName, ksPlay,
                new Label { Bounds = new Rectangle(0, 86, 234, 18), Text = "Videos, played in this order:" }, lstFiles,
                btnAdd, btnRemove, btnUp, btnDown, ksStop, ksNext });
            cboQueue.SelectedIndexChanged += (sender, e) => { if (!m_Loading) LoadQueue(); };
            txtName.TextChanged += txtName_TextChanged;
            btnAdd.Click += btnAdd_Click;
            btnRemove.Click += (sender, e) => RemoveFile(lstFiles.SelectedIndex);
            btnUp.Click += (sender, e) => MoveFile(lstFiles.SelectedIndex, -1);
            btnDown.Click += (sender, e) => MoveFile(lstFiles.SelectedIndex, 1);
            lstFiles.SelectedIndexChanged += (sender, e) => UpdateButtons();
            Disposed += (sender, e) => m_oBindings.Dispose();
        }

        /// <summary>
        /// The options edited; setting it (again) reloads every control from them.
        /// </summary>
        public VideoPlayerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                // Keeps the index chosen before the refill; -1, with nothing chosen yet, becomes
                // 0, the first queue.
                int SelectedIndex = Math.Max(cboQueue.SelectedIndex, 0);
                // The clear and the refill would otherwise run LoadQueue through
                // SelectedIndexChanged; LoadQueue runs once, after the flag is lowered.
                m_Loading = true;
                cboQueue.Items.Clear();
                if (m_oOptions != null)
                {
                    foreach (VideoQueueOption TheQueue in m_oOptions.Queues)
                        cboQueue.Items.Add(TheQueue.Name.Value);
                    cboQueue.SelectedIndex = SelectedIndex;
                }
                m_Loading = false;
                LoadQueue();
            }
        }

        public string ProgramName { get; set; }

        /// <summary>Binds the controls to the chosen queue and to the stop and next keys.</summary>
        private void LoadQueue()
        {
            m_oBindings.Dispose();
            // With no Options, m_oQueue is null, the bindings stay disposed and the file list
            // empties.
            m_oQueue = m_oOptions == null ? null : m_oOptions.Queues[cboQueue.SelectedIndex];
            if (m_oQueue != null)
            {
                // Any TextChanged raised while the name binding is added is ignored by
                // txtName_TextChanged, so the combo item is not rewritten.
                m_Loading = true;
                m_oBindings.Add(m_oQueue.Name, () => txtName.Text, NewValue => txtName.Text = NewValue,
                    Handler => txtName.TextChanged += Handler, Handler => txtName.TextChanged -= Handler);
                m_Loading = false;
                m_oBindings.Add(m_oQueue.KeyPlay, ksPlay);
                // The stop and next keys belong to the player, not the queue. They are rebound
                // with each queue because every link shares m_oBindings, which is disposed at the
                // top.
                m_oBindings.Add(m_oOptions.KeyStop, ksStop);
                m_oBindings.Add(m_oOptions.KeyNext, ksNext);
            }
            // Selects the first video, or none when the queue is empty.
            LoadFiles(0);
        }

        private void LoadFiles(int SelectedIndex)
        {
            lstFiles.Items.Clear();
            if (m_oQueue != null)
            {
                foreach (string TheFile in m_oQueue.Files)
                    lstFiles.Items.Add(Path.GetFileName(TheFile));
                // Clamps to the last item. E.g. removing the last of 3 (index 2) asks for 2 and
                // gets 1; an empty list gives -1, no selection.
                lstFiles.SelectedIndex = Math.Min(SelectedIndex, lstFiles.Items.Count - 1);
            }
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            int Index = lstFiles.SelectedIndex;
            btnAdd.Enabled = m_oQueue != null;
            btnRemove.Enabled = Index >= 0;
            btnUp.Enabled = Index > 0;
            // Down needs a following item: with 4 items, index 3 disables it.
            btnDown.Enabled = Index >= 0 && Index < lstFiles.Items.Count - 1;
        }

        /// <summary>The queue's new name shows in the queue list at once.</summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (m_Loading)
                return;
            m_Loading = true;
            // The flag keeps the item replacement from re-entering LoadQueue or this handler.
            cboQueue.Items[cboQueue.SelectedIndex] = txtName.Text;
            m_Loading = false;
        }

        /// <summary>The files chosen go to the end of the queue.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clears the previous choice so the dialog opens with no name filled in.
            ofdVideos.FileName = "";
            if (ofdVideos.ShowDialog(this) != DialogResult.OK)
                return;
            m_oQueue.Files.AddRange(ofdVideos.FileNames);
            // Selects the last of the added files.
            LoadFiles(m_oQueue.Files.Count - 1);
        }

        private void RemoveFile(int Index)
        {
            m_oQueue.Files.RemoveAt(Index);
            // The same index now selects the file that followed, or the new last file when the
            // last one was removed.
            LoadFiles(Index);
        }

        /// <summary>Moves the video at Index one place up (Offset -1) or down (Offset 1).</summary>
        private void MoveFile(int Index, int Offset)
        {
            string TheFile = m_oQueue.Files[Index];
            m_oQueue.Files.RemoveAt(Index);
            // UpdateButtons disables Up at index 0 and Down at the last index, so Index + Offset
            // stays within the list.
            m_oQueue.Files.Insert(Index + Offset, TheFile);
            // The moved file stays selected at its new place.
            LoadFiles(Index + Offset);
        }
    }
}
