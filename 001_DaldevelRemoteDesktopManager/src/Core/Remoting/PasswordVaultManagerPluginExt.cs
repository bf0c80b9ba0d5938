/*
 * Serves local clients over a loopback TCP socket with a list of credential entries and, on
 * request, one entry's user name, password and domain. Start attaches both handlers to the
 * credential listener's events, opens the port and starts an asynchronous accept. Each accept
 * callback starts the next accept and then serves one command on its connection. Both handlers
 * return null while the application is locked.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Core.Remoting
{
    public sealed class PasswordVaultManagerPluginExt
    {
        /// <summary>
        /// Shared by Start, Stop and every accept callback; once set, it stays set.
        /// </summary>
        private static TcpListener _listener;

        public PasswordVaultManagerPluginExt()
        {
        }

        public static void Start()
        {
            // A listener that already exists, even a stopped one, makes Start do nothing.
            if (_listener != null) return;

            try
            {
                PasswordVaultManagerCredentialListener.OnGetItems += OnGetItems;
                PasswordVaultManagerCredentialListener.OnGetItemData += OnGetEntry;
                
                // Binding to loopback keeps the port reachable only from this machine.
                _listener = new TcpListener(IPAddress.Loopback, PasswordVaultManagerCredentialListener.ChannelPort);
                _listener.Start();

                _listener.BeginAcceptTcpClient(AcceptTcpClientCallback, null);
            }
            catch (Exception ex)
            {
                LogService.LogSilentError(ex);
            }
        }

        public static void Stop()
        {
            if (_listener == null) return;

            // Ending the listener makes the pending accept fail inside AcceptTcpClientCallback,
            // which ends the accept chain.
            _listener.Stop();
        }

        private static void AcceptTcpClientCallback(IAsyncResult ar)
        {
            TcpClient client;
            try
            {
                client = _listener.EndAcceptTcpClient(ar);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (SocketException)
            {
                // Stop aborts the pending accept this way, so the listener is no longer open.
                return;
            }
            // The next accept starts before this client is served, so another client can connect
            // while this one is handled.
            _listener.BeginAcceptTcpClient(AcceptTcpClientCallback, null);

            try
            {
                using (var stream = client.GetStream())
                {
                    var command = PasswordVaultRemotingHelper.ReadString(stream);
                    switch (command)
                    {
                        case PasswordVaultManagerCredentialListener.CMD_GETITEMS:
                            PasswordVaultRemotingHelper.SendString(stream, OnGetItems());
                            break;
                        case PasswordVaultManagerCredentialListener.CMD_GETITEMDATA:
                        {
                            // GETITEMDATA is a two-step exchange: the server sends this prompt,
                            // then reads the entry id as a second string.
                            PasswordVaultRemotingHelper.SendString(stream, "EnterEntryId");
                            var id = PasswordVaultRemotingHelper.ReadString(stream);
                            PasswordVaultRemotingHelper.SendString(stream, OnGetEntry(id));
                            break;
                        }
                        default:
                            LogService.LogSilentError("Invalid remote command: " + command);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.LogSilentError(ex);
            }
        }

        private static string AppendParentPath(string path, string name)
        {
            if (string.IsNullOrEmpty(path))
                return name;
            if (string.IsNullOrEmpty(name))
                return path;
            // For example, "A/B" with "c" gives "A/B/c", and "A/" with "c" gives "A/c".
            return ( ( path.EndsWith("/", StringComparison.Ordinal) ) ? ( path + name ) : ( path + "/" + name ) );
        }

        private static string EscapePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;
            // A slash inside a name ends up doubled, while a backslash becomes a single slash. For
            // example, "x/y" becomes "x\/y" and then "x//y", but "A\B" becomes "A/B".
            return path.Replace( "/", "\\/" ).Replace( "\\", "/" );
        }

        private static string OnGetEntry(string id)
        {
            if (LockService.IsLocked)
                return null;

            var builder = new StringBuilder();
            // IDs are compared as strings, so id must match ID.ToString() exactly.
            foreach (var connection in ConnectionService.Connections.Where(t => t.ID.ToString() == id))
            {
                builder.AppendLine(ConnectionTypeService.GetHostUserName(connection, true));
                builder.AppendLine(ConnectionTypeService.GetHostPassword(connection, true));
                builder.AppendLine(ConnectionTypeService.GetHostDomain(connection, true));
                // Only the first match is used; with no match the reply is an empty string.
                break;
            }

            return builder.ToString();
        }

        private static string OnGetItems()
        {
            if (LockService.IsLocked)
                return null;
            var builder = new StringBuilder();
            foreach (var connection in ConnectionService.Connections)
            {
                // Only data entries and credential entries are listed.
                if (connection.ConnectionType != ConnectionType.DataEntry && connection.ConnectionType != ConnectionType.Credential) continue;

                if (connection.ConnectionType == ConnectionType.Credential && connection.Credentials.CredentialType != CredentialResolverConnectionType.Default) continue;

                // Each line is "id|path|user". The group's slashes are first turned into
                // backslashes so that EscapePath turns them back into single-slash separators,
                // while slashes inside the name come out doubled.
                builder.AppendLine(connection.ID + "|" + AppendParentPath(EscapePath(connection.Group.Replace("/", @"\")), EscapePath(connection.Name)) + "|" + connection.HostUserNameValue);
            }

            return builder.ToString();
        }
    }
}
