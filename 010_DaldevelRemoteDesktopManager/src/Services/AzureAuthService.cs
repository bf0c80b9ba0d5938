namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered for Azure sign-in for the shared code (AzureAuthManager is called directly, so nothing calls it here).
    /// </summary>
    public class AzureAuthService : IAzureAuthService
    {
    }
}
