namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The default operating system values an entry kind gives.
    /// </summary>
    public static class DefaultOSManager
    {
        /// <summary>No particular system: the entry is for every device (as for a kind without a descriptor).</summary>
        public const string ANY_DEVICES = "";
    }
}
