// Stand-in for a Spiceworks inventory server, the web API that SpiceworksWebClient signs in to and
// reads devices and groups from. It listens on 127.0.0.1 and answers those calls only: the login page
// and form post of spiceworks_reports.sw (a session cookie for the accepted user), and, for a signed-in
// session, the device list and the device groups as XML records.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

namespace Spiceworks
{
    public sealed class SpiceworksServer : IDisposable
    {
        /// <summary>One inventory device: its name and its user and automatic tags.</summary>
        public sealed class Device
        {
            public string Name { get; set; }
            public string UserTag { get; set; }
            public string AutoTag { get; set; }
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly string username;
        private readonly string password;
        private readonly HashSet<string> sessions = new HashSet<string>();
        private Thread thread;

        public SpiceworksServer(string username, string password)
        {
            this.username = username;
            this.password = password;
        }

        public List<Device> Devices { get; } = new List<Device>();

        public List<string> Groups { get; } = new List<string>();

        /// <summary>The address to sign in to, e.g. "http://127.0.0.1:45123/".</summary>
        public string BaseAddress { get; private set; }

        public void Start()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            BaseAddress = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "Spiceworks stand-in" };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);

            if (path == "/spiceworks_reports.sw")
            {
                if (request.HttpMethod == "POST")
                {
                    string body;
                    using (var reader = new System.IO.StreamReader(request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    var form = ParseForm(body);
                    if (form.TryGetValue("user[user_name]", out var user) && user == username
                        && form.TryGetValue("user[password]", out var pass) && pass == password)
                    {
                        string session = Guid.NewGuid().ToString("N");
                        lock (sessions) sessions.Add(session);
                        context.Response.AddHeader("Set-Cookie", $"user_session={session}; path=/");
                        Write(context, "text/html", "<html><body><a href=\"/spiceworks_reports.sw\">Reports</a></body></html>");
                    }
                    else
                    {
                        Write(context, "text/html", "<html><body>Invalid user name or password.</body></html>");
                    }
                }
                else
                {
                    Write(context, "text/html", "<html><body><form method=\"post\"><input name=\"user[user_name]\"/><input name=\"user[password]\" type=\"password\"/></form></body></html>");
                }
                return;
            }

            if (!IsSignedIn(request))
            {
                Write(context, "text/html", "<html><body>Please log in.</body></html>");
                return;
            }

            if (path == "/stories/devices Core::Stories::Devices.xml")
            {
                var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><records type=\"array\">");
                foreach (var device in Devices)
                {
                    xml.Append("<record>")
                       .Append("<name>").Append(SecurityElement.Escape(device.Name ?? string.Empty)).Append("</name>")
                       .Append("<usertag>").Append(SecurityElement.Escape(device.UserTag ?? string.Empty)).Append("</usertag>")
                       .Append("<auto_tag>").Append(SecurityElement.Escape(device.AutoTag ?? string.Empty)).Append("</auto_tag>")
                       .Append("</record>");
                }
                Write(context, "application/xml", xml.Append("</records>").ToString());
                return;
            }

            if (path == "/devices/filter_options Core::Views::Devices")
            {
                var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><records type=\"array\">");
                foreach (var group in Groups)
                {
                    xml.Append("<record><name>").Append(SecurityElement.Escape(group)).Append("</name></record>");
                }
                Write(context, "application/xml", xml.Append("</records>").ToString());
                return;
            }

            context.Response.StatusCode = 404;
        }

        /// <summary>
        /// A request is signed in when one of its cookies carries a session this server gave out,
        /// under either of the names the client may send it by.
        /// </summary>
        private bool IsSignedIn(HttpListenerRequest request)
        {
            var header = request.Headers["Cookie"] ?? string.Empty;
            foreach (var part in header.Split(';').Select(p => p.Trim()))
            {
                int index = part.IndexOf('=');
                if (index <= 0) continue;
                string name = part.Substring(0, index), value = part.Substring(index + 1);
                if (name == "reports_session" || name == "user_session")
                {
                    lock (sessions)
                    {
                        if (sessions.Contains(value)) return true;
                    }
                }
            }
            return false;
        }

        private static Dictionary<string, string> ParseForm(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split('&'))
            {
                int index = pair.IndexOf('=');
                string key = WebUtility.UrlDecode(index < 0 ? pair : pair.Substring(0, index));
                string value = index < 0 ? string.Empty : WebUtility.UrlDecode(pair.Substring(index + 1));
                form[key] = value;
            }
            return form;
        }

        private static void Write(HttpListenerContext context, string contentType, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            if (listener.IsListening)
            {
                listener.Stop();
            }
            listener.Close();
        }
    }
}
