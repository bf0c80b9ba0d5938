using System.Collections.Generic;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ImportExport service, as the callers reach it through Kernel.
    /// </summary>
    public interface IImportExportService : IService
    {
        bool ImportFromRDPBytes(Connection connection, byte[] bytes);

        /// <summary>
        /// Appends one element line "&lt;name&gt;value&lt;/name&gt;"; an empty value is written only
        /// with includeEmpty.
        /// </summary>
        void AddXmlNode(System.Text.StringBuilder xml, string name, string value, bool includeEmpty);

        string GetXmlNode(string name, string value);
    }
}
