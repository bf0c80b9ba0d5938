namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// Names that the jump sessions share with the agent on the remote side.
    /// </summary>
    public static class BrarovanResources
    {
        public const string TCPIPStaticVirtualChannel = "TCPIP";
    }
}
