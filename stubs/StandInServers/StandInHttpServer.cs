// Base of the small stand-in HTTP servers that take the place of the services the program talks to
// (its own server, the hub, the online drive, PassMan, the password vault, TeamPass, Password Manager
// Pro). Each listens on
// 127.0.0.1 at the port the entry's or data source's settings name and keeps what it was sent in
// memory.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace StandInServers
{
    public abstract class StandInHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        protected StandInHttpServer(int port)
        {
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public int Port { get; }

        public string BaseAddress => "http://127.0.0.1:" + Port;

        /// <summary>A port on 127.0.0.1 that nothing listens on now.</summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            listener.Start();
            Task.Run(Loop);
        }

        private async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding ?? Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                lock (this)
                {
                    Handle(context, body);
                }
            }
            catch (Exception e)
            {
                Reply(context, 500, "text/plain", e.Message);
            }
        }

        /// <summary>Answers one request; runs under the server's lock.</summary>
        protected abstract void Handle(HttpListenerContext context, string body);

        protected static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            Reply(context, status, contentType, Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        protected static void Reply(HttpListenerContext context, int status, string contentType, byte[] data)
        {
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.OutputStream.Close();
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
