using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// TypeDescriptor use for VMRC Connection 
    /// </summary>
    public class VMwareVmrcConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// This is the executable name of the external console viewer. It is public, so other code
        /// may depend on this exact value.
        /// </summary>
        public const string APPLICATION_EXECUTABLE = "vmrc.exe";
        private const string APPLICATION_SUBPATH = @"VMware\VMware Remote Console";

        /// <summary>
        /// Console types listed here are marked deprecated. Callers read them through
        /// DeprecatedConsoleTypes.
        /// </summary>
        private static readonly VMWareConsoleType[] _deprecatedConsoleType = new[]
        {
            VMWareConsoleType.vSphere
        };

        /// <summary>
        /// Console types listed here are hidden. Callers read them through HiddenConsoleTypes.
        /// </summary>
        private static readonly VMWareConsoleType[] _hiddenConsoleType = new[]
        {
            VMWareConsoleType.HTML5
        };

        /// <summary>
        /// Class for vmware connection type descriptor
        /// </summary>
        public VMwareVmrcConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_VMRC, ConnectionType.VMRC, SvgNames.VMwareVmrc)
        {
            // VMRC supports both embedded and external sessions but has no pre-connect step.
            this.SupportPreConnect = false;
            this.SupportExternal = true;
            this.SupportEmbedded = true;
            this.SupportCredentials = true;
            // Host repository support is taken from HostTypeManager, as for the gateway type.
            this.SupportHostRepository = HostTypeManager.IsRepositorySupported;
            this.SupportCredentialRepository = true;
            this.ConnectionCategory = ConnectionCategory.RemoteConnection;
        }

        /// <summary>
        /// Gets the default console type.
        /// </summary>
        /// <value>The default console type.</value>
        public static VMWareConsoleType DefaultConsoleType
        {
            // New entries default to the VMwareHorizon console type.
            get { return VMWareConsoleType.VMwareHorizon; }
        }

        /// <summary>
        /// Returns the shared static array itself, so a caller that changes an element changes the
        /// list for every caller.
        /// </summary>
        public static VMWareConsoleType[] DeprecatedConsoleTypes
        {
            get { return _deprecatedConsoleType; }
        }

        /// <summary>
        /// Returns the shared static array, exposed in the same way as DeprecatedConsoleTypes.
        /// </summary>
        public static VMWareConsoleType[] HiddenConsoleTypes
        {
            get { return _hiddenConsoleType; }
        }

        /// <summary>
        /// Gets the host based on the specified connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public override string GetHost(Connection connection)
        {
            // There is no null guard in any VMRC accessor. The connection and its VMRC settings
            // must exist.
            return connection.VMRC.Host;
        }

        /// <summary>
        /// Gets the host domain based on the specified connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public override string GetHostDomain(Connection connection)
        {
            return connection.VMRC.Domain;
        }

        /// <summary>
        /// Gets the host password based on the specified connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="resolving">If true, will attempt to resolve dynamic values. ie RDM:///su:U3BsdW5rIEFkbWlu:pw:1234554</param>
        /// <returns></returns>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            // The resolving flag is ignored. The stored VMRC password is returned as is.
            return connection.VMRC.Password;
        }

        /// <summary>
        /// Gets the username based on the specified connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public override string GetHostUserName(Connection connection)
        {
            return connection.VMRC.UserName;
        }

        /// <summary>
        /// Sets the host in the node
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="host"></param>
        public override void SetHost(Connection connection, string host)
        {
            // The host is stored as the VMRC Hostname, the same field that GetHost reads.
            connection.VMRC.Host = host;
        }

        /// <summary>
        /// Sets the host domain.
        /// </summary>
        /// <param name="connection">The node.</param>
        /// <param name="domain">The domain.</param>
        public override void SetHostDomain(Connection connection, String domain)
        {
            connection.VMRC.Domain = domain;
        }

        /// <summary>
        /// Sets the host password.
        /// </summary>
        /// <param name="connection">The node.</param>
        /// <param name="password">The password.</param>
        public override bool SetHostPassword(Connection connection, String password)
        {
            // Always reports success once the value is assigned.
            connection.VMRC.Password = password;
            return true;
        }

        /// <summary>
        /// Sets the host username .
        /// </summary>
        /// <param name="connection">The node.</param>
        /// <param name="userName">Name of the user.</param>
        public override void SetHostUserName(Connection connection, String userName)
        {
            connection.VMRC.UserName = userName;
        }
    }
}
