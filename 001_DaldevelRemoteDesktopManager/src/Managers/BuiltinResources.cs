namespace Daldevel.RemoteDesktopManager.Builtins
{
    /// <summary>
    /// The ids of the built-in session tools, and the programs and arguments they start.
    /// </summary>
    public static class BuiltinResources
    {
        public const string ComputerManagementProgram = "ComputerManagement";
        public const string NetStatProgram = "NetStat";
        public const string SNMPReportProgram = "SNMPReport";
        public const string ServicesProgram = "Services";
        public const string TerminalSessionsProgram = "TerminalSessions";
        public const string PingProgram = "Ping";
        public const string EventViewerProgram = "EventViewer";
        public const string ServerHomePageProgram = "ServerHomePage";
        public const string ContinuousPingProgram = "ContinuousPing";
        public const string TraceRouteProgram = "TraceRoute";
        public const string InventoryReportProgram = "InventoryReport";
        public const string HomeManagementProgram = "HomeManagement";
        public const string WakeOnLanProgram = "WakeOnLan";
        public const string PortScanProgram = "PortScan";

        /// <summary>The program a ping runs; the host follows as its argument.</summary>
        public const string PingArguments = "ping";

        public const string ContinuousPingArguments = "ping";

        /// <summary>Put in front of a command that is run on the host through SSH.</summary>
        public const string SSHCommandPrefix = "ssh ";

        /// <summary>The program that opens a path, and its arguments: the path, then its own.</summary>
        public const string BrowseProgram = "xdg-open";

        public const string BrowseProgramStartArguments = "\"{0}\" {1}";

        /// <summary>The remote desktop client brought to the front once a tool has started.</summary>
        public const string mstsc = "mstsc";
    }
}
