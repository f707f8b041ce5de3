/*
 * Tests the HTTP remote in two ways. First, the scoreboard's own server answers page, action and
 * state requests over loopback. Second, the select manager's RunningChanging event can refuse a
 * start. Ports come from briefly binding port 0, and each request runs on a worker thread while
 * the test thread pumps messages.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using MD.HttpRemote2;
using Xunit;

namespace Water_Polo_Scoreboard_Pro.Tests
{
    /// <summary>The web remote's server and the options dialog's start, behind RunningChanging.</summary>
    public class WebRemoteTests
    {
        private static IPEndPoint FreeLoopbackEndPoint()
        {
            // Port 0 lets the OS pick a free port. The listener is stopped at once, so the server
            // under test can bind the same endpoint.
            TcpListener TheListener = new TcpListener(IPAddress.Loopback, 0);
            TheListener.Start();
            IPEndPoint TheEndPoint = (IPEndPoint)TheListener.LocalEndpoint;
            TheListener.Stop();
            return TheEndPoint;
        }

        /// <summary>
        /// Sends the request from another thread while this one pumps messages, as the UI thread
        /// would, in case this thread has a Windows Forms context for the server to run actions on.
        /// </summary>
        private static string Request(Func<string> TheRequest)
        {
            Task<string> TheTask = Task.Run(TheRequest);
            while (!TheTask.IsCompleted)
                Application.DoEvents();
            // GetResult rethrows the request's own exception, such as WebException, rather than
            // wrapping it in an AggregateException, so Assert.Throws can match it.
            return TheTask.GetAwaiter().GetResult();
        }

        [Fact]
        public void PageListsActionsAndActionRequestChangesScore()
        {
            WaterPoloScoreboardPro oScoreboard = new WaterPoloScoreboardPro();
            IPEndPoint oEndPoint = FreeLoopbackEndPoint();
            string Url = "http://" + oEndPoint + "/";
            oScoreboard.WebRemoteServer.Start(oEndPoint);
            using (WebClient oClient = new WebClient())
            {
                try
                {
                    // The page contains name="Team1ScorePlus1". Posting to action/Team1ScorePlus1
                    // runs that action, and the reply starts with the new score line. WebClient
                    // turns the error reply for an unknown action into a WebException.
                    Assert.Contains("name=\"Team1ScorePlus1\"", Request(() => oClient.DownloadString(Url)));
                    string State = Request(() => oClient.UploadString(Url + "action/Team1ScorePlus1", ""));
                    Assert.Equal(1, oScoreboard.Team1ScoreFormatted.Data);
                    Assert.StartsWith("HOME 1 : 0 GUEST", State);
                    Assert.Throws<WebException>(() => Request(() => oClient.UploadString(Url + "action/NoSuchAction", "")));
                }
                finally
                {
                    oScoreboard.WebRemoteServer.Stop();
                }
                // After Stop nothing answers on the port, so even a state request fails.
                Assert.Throws<WebException>(() => oClient.DownloadString(Url + "state"));
            }
        }

        [Fact]
        public void StartThroughManagerIsCancelledByRunningChanging()
        {
            HttpRemoteServer oServer = new HttpRemoteServer("Test", () => "");
            HttpRemoteOption oOptions = new HttpRemoteOption();
            oOptions.Port.Value = FreeLoopbackEndPoint().Port;
            using (HttpRemoteServerSelect oSelect = new HttpRemoteServerSelect())
            {
                HttpRemoteServerSelectManager oManager = new HttpRemoteServerSelectManager(oSelect, oServer, oOptions);
                bool Cancel = true;
                // The handler copies the local Cancel into the ref flag, so one handler can refuse
                // the first start and allow the second.
                oManager.RunningChanging += (HttpRemoteServerSelectManager sender, bool NewRunning, ref bool TheCancel) => TheCancel = Cancel;

                // A refused start returns false and leaves everything stopped: there is no
                // endpoint on the server or the select control, and Running stays false.
                Assert.False(oManager.Start());
                Assert.Null(oServer.LocalEndPoint);
                Assert.Null(oSelect.LocalEndPoint);
                Assert.False(oOptions.Running.Value);

                Cancel = false;
                Assert.True(oManager.Start());
                // Once allowed, the select control shows the endpoint built from the options and
                // Running is set. Stop clears the server's endpoint.
                Assert.Equal(oOptions.GetEndPoint(), oSelect.LocalEndPoint);
                Assert.True(oOptions.Running.Value);
                oManager.Stop();
                Assert.Null(oServer.LocalEndPoint);
            }
        }
    }
}
