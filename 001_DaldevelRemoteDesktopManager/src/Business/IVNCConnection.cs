/*
 * Read-only view of VNC connection settings: host, port, password, proxy host, encoding,
 * compression levels, color depth, cursor, mouse and clipboard options, and extra parameters.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface IVNCConnection
    {
		string ConfigFileName { get; }
        int CustomCompressionLevel { get; }
        string DSM { get; }
        bool DisableClipboard { get; }
        bool EmulateThreeButton { get; }
        string Host { get; }
        int JPEGCompressionLevel { get; }
        VNCCursorMode MouseCursorMode { get; }
        /// <summary>
        /// The Ms-prefixed user, domain and password are separate members from the plain Password
        /// property.
        /// </summary>
        string MsDomain { get; }
        string MsPassword { get; }
        string MsUser { get; }
        string OtherParameters { get; }
        string Password { get; }
        int Port { get; }
        VNCEncoding PreferredEncoding { get; }
        string ProxyHost { get; }
        bool RequestSharedSession { get; }
        bool Scaled { get; }
        VNCColorDepth ScreenColorDepth { get; }
        bool ShowStatus { get; }
        bool SwapMouseButtons { get; }
        bool ViewOnly { get; }
    }
}
