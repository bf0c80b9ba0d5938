/*
 * Describes the Hyper-V console connection type, which uses the vmconnect process. Host and
 * credential accessors map to the connection's HyperV settings. Open sessions are found by looking
 * up running processes with the vmconnect name. Because the type supports a parent hypervisor
 * host, GetParentHypervisorHost builds a separate embedded Hyper-V entry that carries the source
 * connection's host and credentials.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HyperVConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// PROCESS_NAME is the same executable without its extension, because the process lookup
        /// below uses that form.
        /// </summary>
        public const string APPLICATION_FILE_NAME = "vmconnect.exe";
        public const string APPLICATION_NAME = "Hyper-V";
        public const string PROCESS_NAME = "vmconnect";

        public HyperVConsoleConnectionTypeDescriptor()
            : base(Properties.BusinessResources.ConnectionType_HyperV, ConnectionType.HyperV, Managers.SvgNames.HyperV)
        {
            SupportOpen = false;

            SupportExternal = false;
            SupportEmbedded = true;

            // Repository support is read from HostTypeManager once, when the descriptor is built.
            SupportHostRepository = Managers.HostTypeManager.IsRepositorySupported;

            SupportCredentials = true;
            // Turning this on lets callers ask GetParentHypervisorHost for an entry pointing at
            // the hypervisor.
            SupportParentHypervisorHost = true;
            SupportConnectionOverrides = true;
            SupportCredentialRepository = true;
            ConnectionCategory = ConnectionCategory.Virtualization;

            InitBuiltInCredentials();
        }

        public override string[] Keywords => new string[] { "Hyper-V", "VMConnect" };
        public override string GetHost(Connection connection)
        {
            return connection == null ? null : connection.HyperV.Host;
        }
        public override string GetHostDomain(Connection connection)
        {
            return connection.HyperV.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.HyperV.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.HyperV.UserName;
        }

        /// <summary>
        /// Finds open sessions by scanning running processes named vmconnect through the base
        /// helper.
        /// </summary>
        public override OpenedConnection[] GetOpenedConnections()
        {
            return GetOpenedConnectionsFromProcess(PROCESS_NAME);
        }

        /// <summary>
        /// Joins host and virtual machine name with a colon, so host "hv01" and machine "vm1" give
        /// "hv01:vm1".
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return connection.HyperV.Host + ":" + connection.HyperV.MachineName;
        }

        /// <summary>
        /// Returns null for a null connection, and otherwise a new entry built from a clone of it.
        /// </summary>
        public override Connection GetParentHypervisorHost(Connection connection)
        {
            if (connection == null)
                return null;

            // The clone gets a fresh ID, so it is a distinct entry and does not replace the source
            // one.
            var entry = connection.Clone(false);
            entry.ID = Guid.NewGuid();
            entry.ConnectionType = ConnectionType.HyperV;
            entry.OpenEmbedded = true;
            // Host and credentials come from the connection's generic Host properties and
            // credential link, not from its HyperV settings.
            entry.Host = connection.Host;
            entry.HostUserName = connection.HostUserName;
            entry.HostDomain = connection.HostDomain;
            entry.HostPassword = connection.HostPassword;
            entry.CredentialConnectionID = connection.CredentialConnectionID;
            entry.CredentialDynamicValue = connection.CredentialDynamicValue;

            return entry;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            connection.HyperV.Host = host;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.HyperV.Domain = domain;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.HyperV.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.HyperV.UserName = userName;
        }

        private void InitBuiltInCredentials()
        {
        }
    }
}
