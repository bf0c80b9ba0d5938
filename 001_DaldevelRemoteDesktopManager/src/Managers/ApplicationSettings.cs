using Daldevel.RemoteDesktopManager.Business.Options;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The application's settings, which the option file holds.
    /// </summary>
    public static class ApplicationSettings
    {
        public static Option Instance => OptionManager.Options;

        public static Option Current => OptionManager.Options;
    }
}
