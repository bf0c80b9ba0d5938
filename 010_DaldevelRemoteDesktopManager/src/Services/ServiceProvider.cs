namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Service names that are shared rather than taken from the class name.
    /// </summary>
    public static class ServiceProvider
    {
        public const string RegistrationServiceName = "RegistrationService";
    }
}
