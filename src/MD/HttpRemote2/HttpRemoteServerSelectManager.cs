using System;
using System.Net;
using System.Windows.Forms;

namespace MD.HttpRemote2
{
    /// <summary>
    /// Joins an HttpRemoteServerSelect to a server and its options: the select's Start and Stop
    /// run the server on the options' end point, each after RunningChanging, whose Cancel keeps
    /// the server as it is.
    /// </summary>
    public class HttpRemoteServerSelectManager
    {
        public delegate void RunningChangingEventHandler(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel);
        /// <summary>Raised before every start (NewRunning true) and stop.</summary>
        public event RunningChangingEventHandler RunningChanging;

        private readonly HttpRemoteServerSelect m_oSelect;
        private readonly HttpRemoteServer m_oServer;
        private readonly HttpRemoteOption m_oOptions;

        /// <summary>Shows TheOptions and the server's state in TheSelect; starts nothing.</summary>
        public HttpRemoteServerSelectManager(HttpRemoteServerSelect TheSelect, HttpRemoteServer TheServer, HttpRemoteOption TheOptions)
        {
            m_oSelect = TheSelect;
            m_oServer = TheServer;
            m_oOptions = TheOptions;
            m_oSelect.RunningRequested += (sender, NewRunning) => { if (NewRunning) Start(); else Stop(); };
            LoadOptionsToSelect();
        }

        /// <summary>Shows the options' current values and the server's state in the select again.</summary>
        public void LoadOptionsToSelect()
        {
            m_oSelect.Options = m_oOptions;
            m_oSelect.LocalEndPoint = m_oServer.LocalEndPoint;
        }

        /// <summary>
        /// Starts the server on the options' end point unless RunningChanging cancels; a failure
        /// is shown to the user. Returns whether it runs.
        /// </summary>
        public bool Start()
        {
            IPEndPoint TheEndPoint = m_oOptions.GetEndPoint();
            if (TheEndPoint == null || !RaiseRunningChanging(true))
                return false;
            try
            {
                m_oServer.Start(TheEndPoint);
                m_oOptions.Running.Value = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(m_oSelect, "The web remote could not start on " + TheEndPoint + ": " + ex.Message, "Web Remote", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            m_oSelect.LocalEndPoint = m_oServer.LocalEndPoint;
            return m_oServer.LocalEndPoint != null;
        }

        public void Stop()
        {
            if (!RaiseRunningChanging(false))
                return;
            m_oServer.Stop();
            m_oOptions.Running.Value = false;
            m_oSelect.LocalEndPoint = null;
        }

        /// <summary>False when a handler cancels.</summary>
        private bool RaiseRunningChanging(bool NewRunning)
        {
            bool Cancel = false;
            RunningChanging?.Invoke(this, NewRunning, ref Cancel);
            return !Cancel;
        }
    }
}
