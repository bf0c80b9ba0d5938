namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered for the device's client certificates (installed through the Android settings, so nothing calls it here).
    /// </summary>
    public class CertificateService : ICertificateService
    {
    }
}
