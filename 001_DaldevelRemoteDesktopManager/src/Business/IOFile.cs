namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// How a host and port are written in the entries' overview rows (host:port), and the style
    /// class names of those rows.
    /// </summary>
    public static class IOFile
    {
        public const string HostPortSeparator = ":";
        public const string HostPortFormat = "{0}" + HostPortSeparator + "{1}";

        public const string HostClassName = "Host";
        public const string SourceClassName = "Source";
        public const string ModeClassName = "Mode";
        public const string DestinationClassName = "Destination";
    }
}
