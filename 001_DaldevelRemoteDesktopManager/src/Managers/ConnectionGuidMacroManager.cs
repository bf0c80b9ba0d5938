using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Finds the templates that host entries name by ID, and merges a host entry into a copy of
    /// its template.
    /// </summary>
    public static class ConnectionGuidMacroManager
    {
        /// <summary>
        /// Any entry found counts.
        /// </summary>
        public static readonly Func<Connection, bool> DefaultFilter = connection => connection != null;

        /// <summary>
        /// The template of the ID, else the data source's entry of that ID; null when neither
        /// exists.
        /// </summary>
        public static Connection ResolveMacroGuid(string id)
        {
            return Kernel.TemplateService.FindTemplate(id) ?? EngineCurrencyManager.DataSourceEngine?.FindConnection(id);
        }

        /// <summary>
        /// The first of the IDs whose entry passes the filter.
        /// </summary>
        public static Connection FindConnection(Guid[] ids, Func<Connection, bool> filter)
        {
            return ids.Select(id => ResolveMacroGuid(id.ToString())).FirstOrDefault(filter);
        }

        /// <summary>
        /// Writes into the template copy what the host entry gives: its host, its credentials, its
        /// name, folder and description, each when asked.
        /// </summary>
        public static void MergeTemplate(Connection target, Connection source, bool mergeHost, bool mergeCredentials, bool mergeGatewayCredentials, bool mergeVPNCredentials,
            bool mergeGroup, bool mergeName, bool mergeVPN, bool mergeInformation, bool mergeTools)
        {
            if (mergeHost)
            {
                target.Host = source.Host;
            }

            if (mergeCredentials)
            {
                target.CredentialConnectionID = source.CredentialConnectionID;
                target.HostUserName = source.HostUserName;
                target.HostDomain = source.HostDomain;
                target.HostPassword = source.HostPassword;
            }

            if (mergeGatewayCredentials)
            {
                target.RDP.GatewayCredentialConnectionID = source.RDP.GatewayCredentialConnectionID;
            }

            if (mergeVPNCredentials)
            {
                target.VPN.VPNCredentialConnectionID = source.VPN.VPNCredentialConnectionID;
            }

            if (mergeGroup)
            {
                target.Group = source.Group;
            }

            if (mergeName)
            {
                target.Name = source.Name;
            }

            if (mergeVPN)
            {
                target.VPN = source.VPN;
            }

            if (mergeInformation)
            {
                target.Description = source.Description;
            }

            if (mergeTools)
            {
                target.Tools = source.Tools;
            }
        }
    }
}
