namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Names of the host key settings, in the lower case the property writers compare with.
    /// </summary>
    public static class HostKey
    {
        public const string FavoriteHostKey = "favoritehostkey";
    }
}
