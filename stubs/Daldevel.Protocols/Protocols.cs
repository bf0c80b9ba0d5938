// Stand-in for the maker's native protocol library (Daldevel.Protocols: FTP, SFTP and WebDAV
// clients driven by handles and events), which no registry serves. The clients here do the real
// transfers through FluentFTP (FTP/FTPS), SSH.NET (SFTP) and HttpClient (WebDAV) on a background
// thread, and report like the library: Connect starts the session and raises the ready or
// disconnect event, each transfer gets a handle whose progress and result are polled.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace Daldevel.Protocols
{
    /// <summary>How a call or a transfer ended; the same codes stand under the library's several naming styles.</summary>
    public enum CompletionCode
    {
        Success = 0,
        eSuccess = Success,
        XP_SUCCESS = Success,
        OK = Success,
        XP_NO_ERROR = Success,
        Pending = 1,
        XP_PENDING = Pending,
        ConnectionFailed = 2,
        ConnectionError = ConnectionFailed,
        XP_HOST_UNREACHABLE = 3,
        eNoClientConnectivity = XP_HOST_UNREACHABLE,
        InvalidParameter = 4,
        InvalidPassword = 5,
        AccountNotValid = 6,
        FileNotFound = 7,
        LS_STUB_FILE_NOT_FOUND = FileNotFound,
        FilenameNotAllowed = 8,
        ErrorDecoding = 9,
        eErrorCommand = 10,
        eTimeout = 11,
        eSshKeyWarning = 12,
        PasswordPromptCanceled = 13
    }

    /// <summary>The kind of server an SFTP-family client talks to.</summary>
    public enum ServerType
    {
        Ftp,
        Ftps,
        Sftp
    }

    public enum ProxyType
    {
        None,
        Default,
        Http,
        HttpConnect,
        Socks4,
        Socks4a,
        Socks4aLocalDns,
        Socks5,
        Custom,
        Ftp
    }

    public enum ConnectionState
    {
        Closed,
        Opening,
        Opened
    }

    /// <summary>The operation a result belongs to.</summary>
    public enum ResultType
    {
        Connect,
        List,
        Download,
        Upload
    }

    public enum LogType
    {
        Command,
        Reply,
        Error
    }

    public enum SslCertificateVerifyCode
    {
        Valid,
        Untrusted,
        NameMismatch,
        Expired
    }

    public enum SslCertificateVerifyResponse
    {
        Accept,
        Reject
    }

    /// <summary>What the user said about an SSH server key seen for the first time.</summary>
    public enum SshServerAuthenticationResponse
    {
        Connect_SshServerAuthentication_AbortConnect,
        Connect_SshServerAuthentication_Continue,
        Connect_SshServerAuthentication_AddKeyAndContinue,
        SHELL_AUTHENTICATION_REJECTED = Connect_SshServerAuthentication_AbortConnect,
        SHELL_AUTHENTICATION_ACCEPT_TEMPORARY = Connect_SshServerAuthentication_Continue,
        SHELL_AUTHENTICATION_ACCEPT_PERMANENT = Connect_SshServerAuthentication_AddKeyAndContinue
    }

    public enum SshServerAuthenticationCode
    {
        NewKey,
        KeyChanged
    }

    public delegate SecretString SecretRequestedHandler(object sender);

    public delegate SshServerAuthenticationResponse SshServerAuthenticationHandler(object sender, SshServerAuthenticationCode code, string fingerprint);

    public delegate SslCertificateVerifyResponse SslCertificateVerifyHandler(object sender, SslCertificateVerifyCode code, System.Security.Cryptography.X509Certificates.X509Certificate certificate);

    public delegate void LogHandler(object sender, LogType type, string message);

    /// <summary>A secret (password, passphrase) kept out of plain strings until a client needs it.</summary>
    public sealed class SecretString : IDisposable
    {
        private char[] value;

        internal SecretString(string value)
        {
            this.value = (value ?? string.Empty).ToCharArray();
        }

        internal string Reveal()
        {
            return value == null ? string.Empty : new string(value);
        }

        public int Length => value?.Length ?? 0;

        public void Dispose()
        {
            if (value != null)
                Array.Clear(value, 0, value.Length);
            value = null;
        }
    }

    public static class SecretStringUtils
    {
        public static SecretString FromString(this string value)
        {
            return new SecretString(value);
        }

        public static SecretString ToSecretString(this SecureString value)
        {
            if (value == null)
                return new SecretString(string.Empty);

            IntPtr pointer = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return new SecretString(Marshal.PtrToStringUni(pointer));
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }
    }

    public interface ITransferProgress
    {
        bool Completed { get; }

        long TransferredBytes { get; }
    }

    /// <summary>A file or folder of a listing.</summary>
    public class RemoteItem
    {
        public string Name { get; set; }

        public long Size { get; set; }

        public bool IsDirectory { get; set; }

        public DateTime? Modified { get; set; }
    }

    public interface IDaldevelProtocolsResult
    {
        IntPtr Id { get; }

        ResultType DaldevelProtocolsCommandType { get; }

        CompletionCode Result { get; }

        /// <summary>The bytes a download brought.</summary>
        byte[] Data { get; }

        IList<RemoteItem> GetList();
    }

    public interface IBaseDaldevelProtocolsClient
    {
        CompletionCode DisconnectionReason { get; }

        string HomeDir { get; }

        CompletionCode Connect();

        void Disconnect();

        ITransferProgress PeekTransferProgress(IntPtr handle);

        IDaldevelProtocolsResult GetCompletedTransfer(IntPtr handle);

        void Abort(IntPtr handle);
    }

    public interface IDaldevelProtocolsClient : IBaseDaldevelProtocolsClient
    {
    }

    /// <summary>A terminal opened through the library; nothing here calls a member of one.</summary>
    public interface IDaldevelTerminal
    {
    }
}
