using Daldevel.RemoteDesktopManager.Business;
using System;
using System.Net.Sockets;
using System.Threading;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Opens a TcpClient with a time limit by connecting on a separate thread and waiting at most
    /// the given time.
    /// </summary>
    public class TcpClientHelper
    {
        private readonly string hostname;
        private readonly int port;
        private readonly int timeout_milliseconds;
        private bool connected;
        private System.Net.Sockets.TcpClient tcpclient;
        private Exception exception;
        public TcpClientHelper(string hostname, int port, int timeout_milliseconds)
        {
            this.hostname = hostname;
            this.port = port;
            this.timeout_milliseconds = timeout_milliseconds;
        }

        /// <summary>
        /// Connect
        /// </summary>
        /// <returns></returns>
        public TcpClient Connect()
        {
            // Reset so a second call on the same instance does not see the previous result.
            connected = false;
            exception = null;

            Thread thread = new Thread(new ThreadStart(BeginConnect));
            thread.IsBackground = true;    /* So that it can't outlive the main application */
            thread.Start();  /* Begin connecting */

            // We wait for the specified timeout...
            bool threadended = thread.Join(timeout_milliseconds);

            // Checked before the exception, since BeginConnect sets exactly one of the two.
            if (connected)
            {
                /* Succeeded in time*/
                thread.Abort();

                return tcpclient;
            }

            if (exception != null)
            {
                thread.Abort();
                // Rethrowing here replaces the original stack trace with this one.
                throw exception;
            }

            thread.Abort();     /* We've timeout out */

            // Reached when the thread neither connected nor failed within the timeout.
            throw new TimeoutException(String.Format("{0}:{1} timeout", hostname, port));

        }

        /// <summary>
        /// BeginConnect
        /// </summary>
        protected void BeginConnect()
        {
            try
            {
                tcpclient = new TcpClient(hostname, port);
                connected = true; /* Our exception will be null, and the thread will exit*/
            }
            catch (Exception e)
            {
                exception = e;
            }
        }


    }
}
