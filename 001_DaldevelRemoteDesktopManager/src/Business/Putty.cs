namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The terminal entry's sub-modes (Connection.SubMode), as the native SSH manager reads them:
    /// 0 picks the protocol from the settings, 1 is Telnet, 2 an SSH shell, 3 an SSH tunnel.
    /// </summary>
    public static class Putty
    {
        public enum SshSubMode
        {
            Auto = 0,
            Telnet = 1,
            ShellOnly = 2,
            Tunnel = 3
        }
    }
}
