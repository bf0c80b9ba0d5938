using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The offline engine of the second compound-file format, the default one; it keeps the
    /// cache in the same compound file as OpenMCDFOfflineEngine.
    /// </summary>
    public class OpenMCDFv2OfflineEngine : OpenMCDFOfflineEngine
    {
        public OpenMCDFv2OfflineEngine(ConnectionEngine engine) : base(engine)
        {
        }
    }
}
