using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

namespace MD.HttpRemote2
{
    /// <summary>
    /// A small web server for a phone's browser. GET / gives a page with a button for every action
    /// and the state, which it refreshes from GET /state every second; POST /action/&lt;name&gt;
    /// runs the action and answers the new state. Actions and the state run through the
    /// SynchronizationContext of the thread that called Start (the UI thread), or on the server's
    /// own thread when that had none.
    /// </summary>
    public class HttpRemoteServer
    {
        private class RemoteAction
        {
            public string Name;
            public string Caption;
            public bool Confirm;
            public Action Run;
        }

        private readonly string m_Title;
        private readonly Func<string> m_oGetState;
        private readonly List<RemoteAction> m_oActions = new List<RemoteAction>();
        private HttpListener m_oListener;
        private SynchronizationContext m_oContext;

        /// <param name="GetState">The state as lines of text, e.g. the score and the clocks.</param>
        public HttpRemoteServer(string Title, Func<string> GetState)
        {
            m_Title = Title;
            m_oGetState = GetState;
        }

        /// <summary>Adds a button; with Confirm the page asks before running it.</summary>
        public void AddAction(string Name, string Caption, Action Run, bool Confirm = false)
        {
            m_oActions.Add(new RemoteAction { Name = Name, Caption = Caption, Confirm = Confirm, Run = Run });
        }

        /// <summary>The end point served, null while stopped.</summary>
        public IPEndPoint LocalEndPoint { get; private set; }

        /// <summary>
        /// Serves on TheEndPoint (after stopping a running server); throws when the address or
        /// port cannot be used.
        /// </summary>
        public void Start(IPEndPoint TheEndPoint)
        {
            Stop();
            HttpListener TheListener = new HttpListener();
            TheListener.Prefixes.Add("http://" + TheEndPoint + "/");
            TheListener.Start();
            m_oListener = TheListener;
            m_oContext = SynchronizationContext.Current;
            LocalEndPoint = TheEndPoint;
            new Thread(() => Listen(TheListener)) { IsBackground = true, Name = "HttpRemoteServer" }.Start();
        }

        public void Stop()
        {
            if (m_oListener == null)
                return;
            m_oListener.Close();
            m_oListener = null;
            LocalEndPoint = null;
        }

        /// <summary>Answers one request after the other until the listener is closed.</summary>
        private void Listen(HttpListener TheListener)
        {
            while (true)
            {
                HttpListenerContext TheRequest;
                try
                {
                    TheRequest = TheListener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(TheRequest);
            }
        }

        private void Answer(HttpListenerContext TheRequest)
        {
            HttpListenerResponse TheResponse = TheRequest.Response;
            string ThePath = TheRequest.Request.Url.AbsolutePath;
            string Body;
            TheResponse.ContentType = "text/plain; charset=utf-8";
            try
            {
                RemoteAction TheAction = TheRequest.Request.HttpMethod == "POST" && ThePath.StartsWith("/action/") ? m_oActions.Find(Item => "/action/" + Item.Name == ThePath) : null;
                if (ThePath == "/")
                {
                    Body = GetPage();
                    TheResponse.ContentType = "text/html; charset=utf-8";
                }
                else if (ThePath == "/state")
                    Body = RunAndGetState(null);
                else if (TheAction != null)
                    Body = RunAndGetState(TheAction.Run);
                else
                {
                    TheResponse.StatusCode = 404;
                    Body = "Not found";
                }
            }
            catch (Exception ex)
            {
                TheResponse.StatusCode = 500;
                Body = ex.Message;
            }
            byte[] TheBytes = Encoding.UTF8.GetBytes(Body);
            try
            {
                // One request a connection: Mono's listener can drop a reused connection.
                TheResponse.KeepAlive = false;
                TheResponse.ContentLength64 = TheBytes.Length;
                TheResponse.OutputStream.Write(TheBytes, 0, TheBytes.Length);
                TheResponse.Close();
            }
            catch (Exception)
            {
                // The phone went away before the answer.
            }
        }

        /// <summary>Runs TheAction (when given) and reads the state, on the UI thread when there is one.</summary>
        private string RunAndGetState(Action TheAction)
        {
            string TheState = null;
            SendOrPostCallback Run = delegate
            {
                TheAction?.Invoke();
                TheState = m_oGetState();
            };
            if (m_oContext == null)
                Run(null);
            else
                m_oContext.Send(Run, null);
            return TheState;
        }

        private string GetPage()
        {
            StringBuilder Page = new StringBuilder();
            Page.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\"><title>")
                .Append(WebUtility.HtmlEncode(m_Title))
                .Append("</title><style>body{font-family:sans-serif;margin:6px}pre{font-size:18px}button{width:48%;margin:1%;padding:14px 0;font-size:15px}</style></head><body><pre id=\"state\">")
                .Append(WebUtility.HtmlEncode(RunAndGetState(null)))
                .Append("</pre>");
            foreach (RemoteAction TheAction in m_oActions)
                Page.Append("<button name=\"").Append(TheAction.Name).Append(TheAction.Confirm ? "\" value=\"confirm" : "").Append("\" onclick=\"run(this)\">")
                    .Append(WebUtility.HtmlEncode(TheAction.Caption)).Append("</button>");
            Page.Append("<script>function send(m,u){var r=new XMLHttpRequest();r.onreadystatechange=function(){if(r.readyState==4&&r.status==200)document.getElementById('state').textContent=r.responseText};r.open(m,u);r.send()}")
                .Append("function run(b){if(!b.value||confirm(b.textContent+'?'))send('POST','/action/'+b.name)}setInterval(function(){send('GET','/state')},1000)</script></body></html>");
            return Page.ToString();
        }
    }
}
