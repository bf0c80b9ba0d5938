namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The sign-in authority of each hub environment: the production one and the one of every
    /// other hub host. Each address is a setting, so a run can point it at a local server.
    /// </summary>
    public static class DaldevelHubEnvironmentManager
    {
        public static DaldevelHubEnvironment Production { get; set; } = new DaldevelHubEnvironment { Authority = "https://login.daldevel.com" };

        public static DaldevelHubEnvironment Development { get; set; } = new DaldevelHubEnvironment { Authority = "https://login.daldevel.dev" };

        public static DaldevelHubEnvironment GetHubEnvironment(bool isProd)
        {
            return isProd ? Production : Development;
        }
    }

    public class DaldevelHubEnvironment
    {
        public string Authority { get; set; }
    }
}
