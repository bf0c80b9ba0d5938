// Stand-in for the TFTP client of Daldevel.Protocols (see Protocols.cs): a plain TFTP client
// (RFC 1350, octet mode, 512-byte blocks over UDP). TFTP has no login, no folder listing and no
// file dates: a listing comes back empty and a file's date is unknown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Daldevel.Protocols
{
    public class TftpClient : ProtocolClient
    {
        private const int BlockSize = 512;
        private const int TimeoutMilliseconds = 5000;

        private IPEndPoint server;

        protected override CompletionCode Open(out string homeDir)
        {
            homeDir = "/";
            IPAddress address = IPAddress.TryParse(Host, out IPAddress parsed) ? parsed : Dns.GetHostAddresses(Host)[0];
            server = new IPEndPoint(address, Port == 0 ? 69 : Port);
            return CompletionCode.Success;
        }

        protected override void Close()
        {
            server = null;
        }

        protected override void Write(string remotePath, byte[] data, CancellationToken token)
        {
            using (var udp = NewSocket())
            {
                IPEndPoint peer = server;
                byte[] reply = Exchange(udp, Request(2, remotePath), ref peer, 0, token);
                for (int block = 1; ; block++)
                {
                    int offset = (block - 1) * BlockSize;
                    int length = Math.Max(0, Math.Min(BlockSize, data.Length - offset));
                    byte[] packet = new byte[4 + length];
                    packet[1] = 3;
                    packet[2] = (byte)(block >> 8);
                    packet[3] = (byte)block;
                    Array.Copy(data, offset, packet, 4, length);
                    reply = Exchange(udp, packet, ref peer, block, token);
                    if (length < BlockSize)
                        return;
                }
            }
        }

        protected override byte[] Read(string remotePath, CancellationToken token)
        {
            using (var udp = NewSocket())
            using (var result = new MemoryStream())
            {
                IPEndPoint peer = server;
                byte[] packet = Request(1, remotePath);
                for (int block = 1; ; block++)
                {
                    byte[] data = Exchange(udp, packet, ref peer, block, token);
                    result.Write(data, 4, data.Length - 4);
                    packet = new byte[] { 0, 4, (byte)(block >> 8), (byte)block };
                    if (data.Length - 4 < BlockSize)
                    {
                        udp.Send(packet, packet.Length, peer);
                        return result.ToArray();
                    }
                }
            }
        }

        protected override IList<RemoteItem> ListFolder(string remoteFolder, CancellationToken token)
        {
            return new List<RemoteItem>();
        }

        protected override DateTime? ModifiedTime(string remotePath)
        {
            return null;
        }

        private static UdpClient NewSocket()
        {
            var udp = new UdpClient(0);
            udp.Client.ReceiveTimeout = TimeoutMilliseconds;
            return udp;
        }

        private static byte[] Request(int opcode, string remotePath)
        {
            byte[] name = Encoding.ASCII.GetBytes(remotePath.TrimStart('/'));
            byte[] mode = Encoding.ASCII.GetBytes("octet");
            byte[] packet = new byte[2 + name.Length + 1 + mode.Length + 1];
            packet[1] = (byte)opcode;
            Array.Copy(name, 0, packet, 2, name.Length);
            Array.Copy(mode, 0, packet, 3 + name.Length, mode.Length);
            return packet;
        }

        /// <summary>Sends the packet (again on time-out) until the peer answers the expected block (DATA or ACK).</summary>
        private byte[] Exchange(UdpClient udp, byte[] packet, ref IPEndPoint peer, int block, CancellationToken token)
        {
            for (int attempt = 0; attempt < 5; attempt++)
            {
                token.ThrowIfCancellationRequested();
                udp.Send(packet, packet.Length, peer);
                try
                {
                    while (true)
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] reply = udp.Receive(ref from);
                        if (reply.Length < 4)
                            continue;
                        if (reply[1] == 5)
                        {
                            string message = Encoding.ASCII.GetString(reply, 4, Math.Max(0, reply.Length - 5));
                            WriteLog(LogType.Error, message);
                            if (reply[3] == 1)
                                throw new FileNotFoundException(message);
                            if (reply[3] == 2)
                                throw new UnauthorizedAccessException(message);
                            throw new IOException(message);
                        }

                        if ((reply[2] << 8 | reply[3]) == (block & 0xFFFF))
                        {
                            peer = from;
                            return reply;
                        }
                    }
                }
                catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut)
                {
                }
            }

            throw new TimeoutException("The TFTP server did not answer.");
        }
    }
}
