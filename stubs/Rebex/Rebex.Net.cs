// Stands in for the SSH part of the Rebex networking library (Rebex.Net), a paid product that
// is not to be used here. The private key hands its reading on to the served SSH.NET package; a
// session is never opened by the program, so SshSession has no way to be created.
using System;
using System.IO;
using System.Net.Sockets;

namespace Rebex.Net
{
    /// <summary>
    /// An SSH private key read from a file or from its text; a wrong passphrase or a text that is
    /// no key raises an exception, as the callers expect.
    /// </summary>
    public class SshPrivateKey
    {
        private readonly Renci.SshNet.PrivateKeyFile key;

        public SshPrivateKey(string fileName, string password)
        {
            using (var stream = File.OpenRead(fileName))
                key = new Renci.SshNet.PrivateKeyFile(stream, password);
        }

        public SshPrivateKey(byte[] keyData, string password)
        {
            using (var stream = new MemoryStream(keyData))
                key = new Renci.SshNet.PrivateKeyFile(stream, password);
        }
    }

    /// <summary>An open SSH connection; the program keeps none here.</summary>
    public class SshSession
    {
        private SshSession()
        {
        }

        public SshChannel OpenTcpIpTunnel(string host, int port)
        {
            throw new SshException("No SSH session is open.", SshExceptionStatus.ConnectionClosed);
        }
    }

    /// <summary>A channel of an SSH session that carries a tunnelled TCP connection.</summary>
    public class SshChannel
    {
        private readonly Socket socket;

        private SshChannel(Socket socket)
        {
            this.socket = socket;
        }

        public void Close()
        {
            socket.Close();
        }

        public int Receive(byte[] buffer, int offset, int count)
        {
            return socket.Receive(buffer, offset, count, SocketFlags.None);
        }

        public int Send(byte[] buffer, int offset, int count)
        {
            return socket.Send(buffer, offset, count, SocketFlags.None);
        }
    }

    public enum SshExceptionStatus
    {
        ConnectionClosed
    }

    public class SshException : Exception
    {
        public SshException(string message, SshExceptionStatus status) : base(message)
        {
            Status = status;
        }

        public SshExceptionStatus Status { get; }
    }

    /// <summary>The questions of a keyboard-interactive SSH prompt; nothing here reads one.</summary>
    public class SshAuthenticationRequestItemCollection
    {
    }
}
