using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Diagnostic service, as the callers reach it through Kernel.
    /// </summary>
    public interface IDiagnosticService : IService
    {
        string CreateDiagnosticReport();
    }
}
