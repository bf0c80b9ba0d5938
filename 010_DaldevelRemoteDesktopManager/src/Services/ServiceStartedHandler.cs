namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Raised every time service endpoint is started
    /// </summary>
    public delegate void ServiceStartedHandler(ServiceStartedArgs args);
}
