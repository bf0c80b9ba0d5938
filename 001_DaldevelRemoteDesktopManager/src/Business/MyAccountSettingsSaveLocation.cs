namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>Where the user's account settings are kept.</summary>
    public enum MyAccountSettingsSaveLocation
    {
        /// <summary>The location the user last chose.</summary>
        Default,
        /// <summary>The data source's own user settings.</summary>
        Local,
        /// <summary>The application-wide list, keyed by data source and user.</summary>
        Global
    }
}
