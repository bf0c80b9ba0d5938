/*
 * Runs the application's lifecycle. Initialise sets up the service mediator. Run starts a periodic
 * Tick timer, loads business state, options and localisation, and installs the TLS certificate
 * check. Shutdown asks the registered handlers for consent before tearing everything down. Clients
 * are kept on a lock-guarded stack, so the most recently pushed one is the active client and
 * clients are shut down newest first. Run must come before Shutdown, because cleanup disposes the
 * timer that Run creates.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public static class Application
    {
        #region Events

        /// <summary>
        /// Guarded by locking on itself; the top of the stack is the active client.
        /// </summary>
        private static readonly Stack<IBaseClient> _clients = new Stack<IBaseClient>();
        private static System.Threading.Timer _timer;
        public static event Action<IBaseClient> ClientAdded;
        public static event ShutdownRequestHandler ShutdownRequested;
        public static event Action Tick;

        #endregion

        #region Methods

        public static void Initialise()
        {
            ServiceMediator.DefaultInitialise();
            ApplicationManager.DesignMode = false;
        }

        public static void PushClient(IBaseClient client)
        {
            lock (_clients)
            {
                _clients.Push(client);
            }

            if (ClientAdded != null)
            {
                ClientAdded(client);
            }
        }

        public static IBaseClient ActiveClient
        {
            get
            {
                lock (_clients)
                {
                    // Stack.Peek throws InvalidOperationException when no client has been pushed,
                    // so check HasClient first.
                    return _clients.Peek();
                }
            }
        }
        
        public static bool HasClient => _clients.Count > 0;

        public static IBaseClient PopClient()
        {
            lock (_clients)
            {
                return _clients.Pop();
            }
        }

        public static void Run()
        {
            // Fires Tick immediately (due time 0) and then every 1750 ms on a thread-pool thread,
            // until the timer is disposed during cleanup.
            _timer = new System.Threading.Timer(delegate { Tick?.Invoke(); }, null, 0, 1750);

            ApplicationManager.InitializeBusinessManager();
            OptionManager.LoadOptions();

            SetupRemoteCertificateValidationCallback();

            LocalizationManager.Initialize();

            ServiceMediator.Run();

        }

        public static void Shutdown()
        {
            ShutdownInternal();
        }

        private static void CleanupAndClose()
        {
            _timer.Dispose();

            ServiceMediator.Shutdown();

            lock (_clients)
            {
                while (_clients.Count > 0)
                {
                    // Each client is shut down while it is still on the stack and is only popped
                    // afterwards, newest first.
                    var client = _clients.Peek();
                    client.Shutdown();
                    _clients.Pop();
                }
            }
        }

        #region SSL Cert Validation

        private static void SetupRemoteCertificateValidationCallback()
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
            {
                // Accepts a server certificate only when the platform reports no SSL policy
                // errors.
                return sslPolicyErrors == SslPolicyErrors.None;
            });
        }

        #endregion

        #region ShutdownRequest

        public delegate bool ShutdownRequestHandler();

        private static bool ShutdownRequestInternal()
        {
            if (ShutdownRequested != null)
            {
                // Handlers are called in subscription order. The first one that returns false
                // vetoes the shutdown, and the rest are not called. With no subscribers, shutdown
                // proceeds.
                foreach (ShutdownRequestHandler shutdownRequestHandler in ShutdownRequested.GetInvocationList())
                {
                    if (!shutdownRequestHandler()) 
                        return false;
                }
            }
            return true;
        }

        private static void ShutdownInternal()
        {
            ApplicationManager.IsExiting = true;
            if (ShutdownRequestInternal())
            {
                CleanupAndClose();
            }
            // The flag is reset whether or not the shutdown was vetoed, so it is true only while
            // the handlers and cleanup run.
            ApplicationManager.IsExiting = false;
        }

        #endregion

        #endregion
    }
}
