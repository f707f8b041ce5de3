using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Chooses the web remote's address and port (in Options), asks for a start or stop, and shows
    /// whether the server runs and the address to open on a phone (LocalEndPoint).
    /// </summary>
    public class HttpRemoteServerSelect : UserControl
    {
        public delegate void RunningRequestedEventHandler(HttpRemoteServerSelect sender, bool NewRunning);
        /// <summary>Raised by the Start (NewRunning true) and Stop buttons.</summary>
        public event RunningRequestedEventHandler RunningRequested;

        private readonly ComboBox cboAddress = new ComboBox { Location = new Point(80, 8), Width = 180 };
        private readonly NumericUpDown nudPort = new NumericUpDown { Location = new Point(80, 38), Width = 80, Minimum = 1, Maximum = IPEndPoint.MaxPort };
        private readonly Button btnStart = new Button { Location = new Point(8, 124), Text = "Start" };
        private readonly Button btnStop = new Button { Location = new Point(90, 124), Text = "Stop" };
        private readonly Label lblState = new Label { Location = new Point(8, 158), AutoSize = true };
        private readonly TextBox txtPhoneAddress = new TextBox { Location = new Point(8, 206), Width = 330, ReadOnly = true };
        private HttpRemoteOption m_oOptions;
        private IPEndPoint m_oLocalEndPoint;
        private bool m_Loading;

        public HttpRemoteServerSelect()
        {
            Controls.Add(new Label { Location = new Point(8, 11), AutoSize = true, Text = "Address:" });
            Controls.Add(new Label { Location = new Point(8, 40), AutoSize = true, Text = "Port:" });
            Controls.Add(new Label { Location = new Point(8, 68), Size = new Size(330, 50), Text = "127.0.0.1 opens only on this computer. For a phone on the same network, choose this computer's address on that network." });
            Controls.Add(new Label { Location = new Point(8, 186), AutoSize = true, Text = "Open on a phone:" });
            Controls.AddRange(new Control[] { cboAddress, nudPort, btnStart, btnStop, lblState, txtPhoneAddress });
            cboAddress.Items.Add(IPAddress.Loopback.ToString());
            foreach (NetworkInterface TheInterface in NetworkInterface.GetAllNetworkInterfaces())
                foreach (UnicastIPAddressInformation TheAddress in TheInterface.GetIPProperties().UnicastAddresses)
                    if (TheAddress.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(TheAddress.Address))
                        cboAddress.Items.Add(TheAddress.Address.ToString());
            cboAddress.TextChanged += (sender, e) => SaveToOptions();
            nudPort.ValueChanged += (sender, e) => SaveToOptions();
            btnStart.Click += (sender, e) => RunningRequested?.Invoke(this, true);
            btnStop.Click += (sender, e) => RunningRequested?.Invoke(this, false);
            UpdateState();
        }

        /// <summary>The options edited; null leaves the address and port disabled.</summary>
        public HttpRemoteOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                m_Loading = true;
                if (m_oOptions != null)
                {
                    cboAddress.Text = m_oOptions.Address.Value;
                    nudPort.Value = System.Math.Max(nudPort.Minimum, System.Math.Min(nudPort.Maximum, m_oOptions.Port.Value));
                }
                m_Loading = false;
                UpdateState();
            }
        }

        /// <summary>The end point the server runs on, null while it is stopped.</summary>
        public IPEndPoint LocalEndPoint
        {
            get { return m_oLocalEndPoint; }
            set
            {
                m_oLocalEndPoint = value;
                UpdateState();
            }
        }

        private void SaveToOptions()
        {
            if (m_Loading || m_oOptions == null)
                return;
            m_oOptions.Address.Value = cboAddress.Text.Trim();
            m_oOptions.Port.Value = (int)nudPort.Value;
            UpdateState();
        }

        private void UpdateState()
        {
            bool Running = m_oLocalEndPoint != null;
            cboAddress.Enabled = !Running && m_oOptions != null;
            nudPort.Enabled = cboAddress.Enabled;
            btnStart.Enabled = cboAddress.Enabled && m_oOptions.GetEndPoint() != null;
            btnStop.Enabled = Running;
            lblState.Text = Running ? "Running" : m_oOptions != null && m_oOptions.GetEndPoint() == null ? "Stopped (the address is not valid)" : "Stopped";
            txtPhoneAddress.Text = Running ? "http://" + m_oLocalEndPoint + "/" : "";
        }
    }
}
