/*
 * Sends and reads length-prefixed strings over a TCP connection to a listener on localhost. Each
 * frame is a four-byte length from BitConverter in the machine's byte order, followed by the
 * string's UTF-16 code units copied raw. PasswordVaultManagerCredentialCommunicator opens a fresh
 * connection per request, writes a command frame and reads the reply. GetItemData additionally
 * sends the item data and reads a second reply.
 */
using System;
using System.IO;
using System.Text;
using System.Net.Sockets;

namespace Core.Remoting
{
    public static class PasswordVaultRemotingHelper
    {
        /// <summary>
        /// This method read the length of the text then the string itself
        /// </summary>
        public static string ReadString(NetworkStream stream)
        {
            // A null or unreadable stream, a failed length read, a non-positive length or no data
            // all yield an empty string rather than an exception.
            if (stream == null || !stream.CanRead)
            {
                return string.Empty;
            }

            byte[] length = new byte[sizeof(int)];

            // Reads length of text            
            if(stream.Read(length, 0, length.Length) <= 0)
            {
                return string.Empty;
            }                        

            int len = BitConverter.ToInt32(length, 0);

            if (len <= 0)
            {
                return string.Empty;
            }

            // Read data now, the buffer grows only with what actually arrives
            byte[] data;
            using (MemoryStream received = new MemoryStream())
            {
                // Reads in chunks of at most 4096 bytes until the announced length has arrived. If
                // the stream ends first, whatever arrived is decoded, e.g. 10 of 20 announced
                // bytes give 5 characters.
                byte[] chunk = new byte[Math.Min(len, 4096)];
                int remaining = len;
                while (remaining > 0)
                {
                    int read = stream.Read(chunk, 0, Math.Min(remaining, chunk.Length));
                    if (read <= 0)
                    {
                        break;
                    }
                    received.Write(chunk, 0, read);
                    remaining -= read;
                }
                data = received.ToArray();
            }

            if (data.Length == 0)
            {
                return string.Empty;
            }
            

            return FromBytes(data, data.Length);
        }
        

        public static void SendString(NetworkStream stream, string text)
        {

            // Null or whitespace text writes nothing at all, not even a zero length, so a peer
            // waiting for a frame receives none.
            if (stream == null || !stream.CanWrite || string.IsNullOrWhiteSpace(text))
            {
                return;
            }

            byte[] data = ToBytes(text);

            byte[] dataLen = BitConverter.GetBytes(data.Length);

            stream.Write(dataLen, 0, dataLen.Length);
            stream.Write(data, 0, data.Length);
            stream.Flush();

        }


        private static byte[] ToBytes(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            
            // Uses two bytes per char: "AB" becomes 4 bytes, and SendString writes the length 4
            // before them.
            var bytes = new Byte[text.Length * 2];          
            Buffer.BlockCopy(text.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }
        
        private static string FromBytes(byte[] bytesArray, int arrayLength)
        {
            if(arrayLength <= 0)
            {
                return string.Empty;
            }

            if(arrayLength > bytesArray.Length)
            {
                arrayLength = bytesArray.Length; 
            }

            // An odd byte count drops the last byte, e.g. 5 bytes give 2 characters.
            var bytes = new char[arrayLength / 2];
            Buffer.BlockCopy(bytesArray, 0, bytes, 0, bytes.Length * 2);
            return new string(bytes);                
        }

    }


    public static class PasswordVaultManagerCredentialCommunicator
    {
        public static string GetItemData(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return string.Empty;
            }

            // The TcpClient constructor connects immediately, so an unreachable listener throws a
            // SocketException here.
            using (TcpClient client = CreateClient())
            {

                string value = string.Empty;
                using (NetworkStream stream = client.GetStream())
                {

                    // Each send is followed by a read, so the command and the item data travel as
                    // separate frames, and each is answered before the next is sent.
                    PasswordVaultRemotingHelper.SendString(stream, PasswordVaultManagerCredentialListener.CMD_GETITEMDATA);

                    
                    string res = PasswordVaultRemotingHelper.ReadString(stream);

                    PasswordVaultRemotingHelper.SendString(stream, data);

                    value = PasswordVaultRemotingHelper.ReadString(stream);

                    client.Close();

                }

                return value;

            }
        }

        public static string GetItems()
        {
            using (TcpClient client = CreateClient())
            {
                string res = string.Empty;

                using (NetworkStream stream = client.GetStream())
                {
                    PasswordVaultRemotingHelper.SendString(stream, PasswordVaultManagerCredentialListener.CMD_GETITEMS);

                    res = PasswordVaultRemotingHelper.ReadString(stream);
                    
                }

                client.Close();


                return res;

            }
        }

        /// <summary>
        /// ChannelPort is read on each call, so changing it affects only later requests.
        /// </summary>
        private static TcpClient CreateClient()
        {
            return new TcpClient("localhost", PasswordVaultManagerCredentialListener.ChannelPort);
        }
    }
}
