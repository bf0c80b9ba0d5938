using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using Rebex.Net;
using System.Threading;
using System.Net;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.Ssh
{
    /// <summary>
    /// OutGoing TCP tunnel
    /// </summary>
    public class SshOutgoingTunnel
    {
        /// <summary>
        /// Each forwarding thread allocates its own buffer of this size, so one connection holds
        /// two of them, 8 KB in total.
        /// </summary>
        private const int BUFFER_SIZE = 4 * 1024;

        /// <summary>
        /// Count the number of clients connected
        /// </summary>
        private static int _connectionCount = 0;

        /// <summary>
        /// Server socket
        /// </summary>
        private Socket _tunnel;

        /// <summary>
        /// Remote hostname to tunnel
        /// </summary>
        private string _remoteHostName;

        /// <summary>
        /// remote port to tunnel
        /// </summary>
        private int _remotePort;

        /// <summary>
        /// Client SSH session
        /// </summary>
        private SshSession _sshSession = null;

        /// <summary>
        /// logging func
        /// </summary>
        private WriteLogHandler _logFunc = null;

        /// <summary>
        /// collection that will hold all the socket currently open
        /// </summary>
        private readonly List<Socket> _sockets = new List<Socket>();

        /// <summary>
        /// object to lock the _sockets collection
        /// </summary>
        private readonly object _socketsSyncRoot = new object();

        public SshOutgoingTunnel()
        {
        }

        /// <summary>
        /// Returns false without binding anything while _sshSession is null; a socket is bound only
        /// when this returns true.
        /// </summary>
        public bool PrepareOutgoingTunnel(string sshTunnelLocalIp, int sshTunnelLocalPort, string remotehostname, int remoteport)
        {
            if (_sshSession == null)
                return false;

            try
            {
                _remoteHostName = remotehostname;
                _remotePort = remoteport;

                // IPAddress.Parse throws on a malformed address, and Bind throws if the port is
                // taken; both are caught below and reported as false.
                IPEndPoint ep = new IPEndPoint(IPAddress.Parse(sshTunnelLocalIp), sshTunnelLocalPort);
                // The socket is created for InterNetwork, so sshTunnelLocalIp has to be an IPv4
                // address.
                _tunnel = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _tunnel.Bind(ep);
                return true;
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Start the tunnel
        /// </summary>
        /// <returns>result</returns>
        public bool StartTunnel()
        {
            try
            {
                if (_tunnel == null)
                    return false;

                // Listen needs the socket bound in PrepareOutgoingTunnel; without that, _tunnel is
                // still null and this returns false.
                _tunnel.Listen(4);
                // Accepting runs on its own thread, so StartTunnel returns at once and the loop
                // ends only when Accept or the channel open fails.
                new Thread(SocketHandler).Start();
                return true;
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Stop the tunnel
        /// </summary>
        public void StopTunnel()
        {
            if (_tunnel == null)
                return;

            // Closing the listening socket makes the blocking Accept throw, which ends
            // SocketHandler before the open client sockets are closed.
            _tunnel.Close();
            CloseOpenedSockets();
        }


        /// <summary>
        /// Close a tunnel from ssh
        /// </summary>
        /// <param name="socketClient"></param>
        /// <param name="channel"></param>
        void CloseTunnel(Socket socketClient, SshChannel channel)
        {
            // Both forwarding threads can reach this for the same pair, so the lock serialises
            // them and the counter and remove run once per thread.
            lock (socketClient)
            {
                WriteLog(string.Format(MsgResources.ChannelXClosing, channel));
                socketClient.Close();
                channel.Close();
                // StartChannel adds 2 per connection and each of its two threads subtracts 1 here,
                // so a fully closed connection brings the count back down; for example one
                // connection gives 2, then 1, then 0.
                _connectionCount--;
                WriteLog(string.Format(MsgResources.ChannelXClosedY, channel, _connectionCount));
            }

            lock (_socketsSyncRoot)
            {
                // IndexOf returns -1 once the other thread has already removed this socket, so the
                // second removal is skipped.
                int socketIndex = _sockets.IndexOf(socketClient);
                if (socketIndex >= 0)
                {
                    _sockets.RemoveAt(socketIndex);
                }
            }
        }

        /// <summary>
        /// Write a message in the log
        /// </summary>
        /// <param name="message">message to write</param>
        private void WriteLog(string message)
        {
            // Without a log handler, messages are dropped silently.
            if (_logFunc == null)
                return;

            _logFunc(message);
        }


#region Thread 

        /// <summary>
        /// main thread of the socket server
        /// </summary>
        private void SocketHandler()
        {
            Socket client = null;
            try
            {
                while (true)
                {
                    // Cleared each time round so that the catch below closes only a client
                    // accepted in the current pass.
                    client = null;
                    // blocking call
                    client = _tunnel.Accept();

                    // A channel is opened for every accepted client, with all of them going to the
                    // same remote host and port.
                    SshChannel channel = _sshSession.OpenTcpIpTunnel(_remoteHostName, _remotePort);

                    if (channel == null)
                    {
                        WriteLog(Daldevel.RemoteDesktopManager.Properties.MsgResources.UnableToStartANewChannel);
                        // A null channel stops the accept loop for good, and the client just
                        // accepted is left open.
                        return;
                    }

                    WriteLog(string.Format(MsgResources.ChannelXStarting, channel));

                    // StartChannel returns once both forwarding threads are started, so the loop
                    // goes straight back to Accept.
                    StartChannel(client, channel);

                    WriteLog(String.Format(MsgResources.ChannelXStarted, channel));
                }
            }
            catch (SocketException)
            {
                // Server have been stop
                if (client != null)
                    client.Close();
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Thread from SSH to Socket
        /// </summary>
        /// <param name="sc_chan">collection of socket and ssh channel</param>
        private void SocketServer(object sc_chan)
        {
            // The argument is the two-element array built in StartChannel: socket at index 0,
            // channel at index 1.
            var socket_chan = (object[])sc_chan;
            Socket socket = (Socket)socket_chan[0];
            SshChannel channel = (SshChannel)socket_chan[1];

            byte[] buffer = new byte[BUFFER_SIZE];
            try
            {
                while (true)
                {
                    // Blocking call
                    int received = channel.Receive(buffer, 0, buffer.Length);

                    // A zero-byte receive from the channel means the remote end closed, which
                    // leads to the shared cleanup.
                    if (received == 0)
                    {
                        // No data indicate deconnection
                        break;
                    }

                    // Blocking call    
                    int sent = socket.Send(buffer, 0, received, SocketFlags.None);
                }
            }
            // End the thread
            catch (ObjectDisposedException)
            {
                // Expected exception from socket and continue for cleaning
            }
            catch (SocketException ex)
            {
                // Resets and aborted connections count as a normal end and fall through to
                // CloseTunnel; any other socket error is logged and returns without cleanup.
                if (ex.ErrorCode != 10054 && ex.ErrorCode != 10053)
                {
                    WriteLog(ex.Message);
                    return;
                }
            }
            catch (SshException ex)
            {
                // Only a closed SSH connection counts as a normal end; other SSH errors are logged
                // and skip CloseTunnel.
                if (ex.Status != SshExceptionStatus.ConnectionClosed)
                {
                    WriteLog(ex.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);
                return;
            }

            // Reached only after a clean end or an expected disconnect; each of the two threads
            // calls it once.
            CloseTunnel(socket, channel);
        }

        /// <summary>
        /// Thread from Socket to SSH
        /// </summary>
        /// <param name="sc_chan">collection of socket and ssh channel</param>
        private void SshServer(object sc_chan)
        {
            // Unbox Collection values
            var socket_chan = (object[])sc_chan;
            Socket socket = (Socket)socket_chan[0];
            SshChannel channel = (SshChannel)socket_chan[1];

            byte[] buffer = new byte[BUFFER_SIZE];
            try
            {
                while (true)
                {
                    // Blocking call
                    int received = socket.Receive(buffer);

                    // A zero-byte receive means the local client shut down its side of the
                    // connection.
                    if (received == 0)
                    {
                        // No data indicate deconnection
                        break;
                    }

                    // Blocking call 
                    int sent = channel.Send(buffer, 0, received);
                }
            }
            // End the thread
            catch (ObjectDisposedException)
            {
                // Expected exception from socket and continue for cleaning
            }
            catch (SocketException ex)
            {
                // Same rule as the other direction: only these two socket errors lead on to
                // CloseTunnel.
                if (ex.ErrorCode != 10054 && ex.ErrorCode != 10053)
                {
                    WriteLog(ex.Message);
                    return;
                }
            }
            catch (SshException ex)
            {
                if (ex.Status != SshExceptionStatus.ConnectionClosed)
                {
                    WriteLog(ex.Message);
                    return;
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message);
                return;
            }

            // Reached only after a clean end or an expected disconnect.
            CloseTunnel(socket, channel);
        }

#endregion

#region Helper Method

        /// <summary>
        /// Start the two thread to wait for data exchange
        /// </summary>
        /// <param name="socket">Opened Socket</param>
        /// <param name="channel">Opened SSH channel</param>
        private void StartChannel(Socket socket, SshChannel channel)
        {
            lock (_socketsSyncRoot)
            {
                // Kept in the list so that StopTunnel can close sockets that are still forwarding.
                _sockets.Add(socket);
            }

            // Counts two per connection, one for each forwarding thread, because CloseTunnel
            // subtracts one per thread.
            _connectionCount += 2;
            WriteLog(string.Format(MsgResources.ChannelXStartedY, channel, _connectionCount));

            Thread ss = new Thread(SocketServer);
            Thread ssh = new Thread(SshServer);
            // Each thread gets its own array, which it unpacks into socket and channel.
            ss.Start(new object[] { socket, channel });
            ssh.Start(new object[] {socket,channel});
        }

        /// <summary>
        /// Close every socket currently open
        /// </summary>
        private void CloseOpenedSockets()
        {
            lock (_socketsSyncRoot)
            {
                // CloseTunnel on the forwarding threads waits for this lock, so _sockets cannot
                // change while this loop runs.
                foreach (var socket in _sockets)
                {
                    try
                    {
                        // Closing a socket makes the blocked forwarding threads throw, which leads
                        // them into CloseTunnel.
                        socket.Close();
                    }
                    catch (SocketException)
                    {
                    }
                    catch (Exception ex)
                    {
                        WriteLog(ex.Message);
                        // Any error other than SocketException stops the loop, leaving the sockets
                        // after it open.
                        return;
                    }
                }
            }
        }

#endregion
    }
}
