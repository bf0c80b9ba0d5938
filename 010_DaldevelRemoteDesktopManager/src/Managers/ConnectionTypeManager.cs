/*
 * Keeps a static registry of connection-type descriptors, each paired with a connector descriptor,
 * and routes per-connection questions and updates to the descriptor that matches a connection's
 * type and sub type. The static constructor registers the built-in pairs in a fixed order, loads
 * add-ons, and then builds two lookups keyed by connection type. Find and FindConnector search
 * those lookups in registration order and return the first entry whose IsOfType accepts the pair.
 * Most public members follow the same shape: handle null, send Group, DataEntry, Credential and a
 * few other types to their own type managers, and otherwise delegate to the found descriptor,
 * returning a neutral value when none matches. Credential values come from CredentialTypeManager
 * resolvers, and a resolving flag controls whether a resolver is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Static facade over every registered connection type. Nothing here is per-instance: the
    /// registry lists and lookups are shared process-wide and are filled once by the static
    /// constructor, so every member can assume the built-in descriptors already exist when it runs.
    /// </summary>
    public static class ConnectionTypeManager
    {
        /// <summary>
        /// Connector descriptors in registration order. AddDescriptor appends to this list and to
        /// DESCRIPTORS in the same call, so a connector and its type descriptor share an index as
        /// long as each call completes.
        /// </summary>
        private static readonly List<ConnectionConnectorDescriptor> CONNECTORS = new List<ConnectionConnectorDescriptor>();
        /// <summary>
        /// Type descriptors in registration order. Order matters: when several descriptors share a
        /// ConnectionType, Find returns the earliest one whose IsOfType accepts the sub type.
        /// </summary>
        private static readonly List<ConnectionTypeDescriptor> DESCRIPTORS = new List<ConnectionTypeDescriptor>();
        /// <summary>
        /// Connectors grouped by the ConnectionType of their paired descriptor. Built once at the
        /// end of Initialize from CONNECTORS, so it holds only what was registered up to that
        /// point. FindConnector depends on it being set.
        /// </summary>
        private static ILookup<ConnectionType, ConnectionConnectorDescriptor> CONNECTOR_LOOKUP;
        /// <summary>
        /// Type descriptors grouped by ConnectionType, built once at the end of Initialize. Find
        /// and nearly every public member read it, so these members need Initialize to have
        /// finished before they are called.
        /// </summary>
        private static ILookup<ConnectionType, ConnectionTypeDescriptor> DESCRIPTOR_LOOKUP;
        /// <summary>
        /// Kept in a field because Initialize needs it again after registration to publish its
        /// installation paths, and because its being non-null is what marks Initialize as done.
        /// </summary>
        private static RDPConnectionTypeDescriptor RDP_DESCRIPTOR;

        /// <summary>
        /// Runs the registration once, before the first use of any static member, so callers never
        /// see an empty registry.
        /// </summary>
        static ConnectionTypeManager()
        {
            Initialize();
        }

        /// <summary>
        /// Fills both registry lists, loads add-ons, and then builds the lookups. RDP_DESCRIPTOR is
        /// assigned before any registration, so a second call, including one made while
        /// registration is still in progress, returns at the guard instead of registering
        /// everything twice.
        /// </summary>
        private static void Initialize()
        {
            // Guard that makes the method a no-op once RDP_DESCRIPTOR exists. Without it a repeat
            // call would append duplicate pairs, and those duplicates could never be returned by
            // Find because the earlier copies come first.
            if (RDP_DESCRIPTOR != null)
                return;

            // Created separately from the other descriptors so the same instance can be both
            // registered and reused for the installation-path call at the end.
            RDP_DESCRIPTOR = new RDPConnectionTypeDescriptor();

            // The order of the AddDescriptor calls below sets the search order inside each
            // ConnectionType group, and Find and FindConnector stop at the first match.
            AddDescriptor(RDP_DESCRIPTOR, new RDPConnectionConnectorDescriptor());
            AddDescriptor(new VNCConnectionTypeDescriptor(), new VNCConnectionConnectorDescriptor());
            AddDescriptor(new AppleRemoteDesktopConnectionTypeDescriptor(), new AppleRemoteDesktopConnectionConnectorDescriptor());
            AddDescriptor(new CommandLineConnectionTypeDescriptor(), new CommandLineConnectionConnectorDescriptor());
            AddDescriptor(new WebBrowserConnectionTypeDescriptor(), new WebBrowserConnectionConnectorDescriptor());
            AddDescriptor(new TeamViewerConnectionTypeDescriptor(), new TeamViewerConnectionConnectorDescriptor());
            AddDescriptor(new LogMeInConnectionTypeDescriptor(), new LogMeInConnectionConnectorDescriptor());
            AddDescriptor(new CitrixWebConnectionTypeDescriptor(), new CitrixWebConnectionConnectorDescriptor());
            AddDescriptor(new PuttyConnectionTypeDescriptor(), new PuttyConnectionConnectorDescriptor());
            AddDescriptor(new FtpConnectionTypeDescriptor(), new FtpConnectionConnectorDescriptor());
            AddDescriptor(new CitrixConnectionTypeDescriptor(), new CitrixConnectionConnectorDescriptor());
            AddDescriptor(new VirtualPCConnectionTypeDescriptor(), new VirtualPCConnectionConnectorDescriptor());
            AddDescriptor(new WindowsVirtualPCConnectionTypeDescriptor(), new WindowsVirtualPCConnectionConnectorDescriptor());
            AddDescriptor(new VMwareConnectionTypeDescriptor(), new VMwareConnectionConnectorDescriptor());
            AddDescriptor(new HyperVConsoleConnectionTypeDescriptor(), new HyperVConsoleConnectionConnectorDescriptor());
            AddDescriptor(new XenServerConsoleConnectionTypeDescriptor(), new XenServerConsoleConnectionConnectorDescriptor());
            AddDescriptor(new VMwareConsoleConnectionTypeDescriptor(), new VMwareConsoleConnectionConnectorDescriptor());
            AddDescriptor(new HostConnectionTypeDescriptor(), new HostConnectionConnectorDescriptor());
            AddDescriptor(new GatewayConnectionTypeDescriptor(), new GatewayConnectionConnectorDescriptor());
            AddDescriptor(new XWindowConnectionTypeDescriptor(), new XWindowConnectionConnectorDescriptor());
            AddDescriptor(new DamewareConnectionTypeDescriptor(), new DamewareConnectionConnectorDescriptor());
            AddDescriptor(new RadminConnectionTypeDescriptor(), new RadminConnectionConnectorDescriptor());
            AddDescriptor(new PCAnywhereConnectionTypeDescriptor(), new PCAnywhereConnectionConnectorDescriptor());
            AddDescriptor(new RemoteAssistanceConnectionTypeDescriptor(), new RemoteAssistanceConnectionConnectorDescriptor());
            AddDescriptor(new VPNConnectionTypeDescriptor(), new VPNConnectionConnectorDescriptor());
            AddDescriptor(new VirtualBoxConnectionTypeDescriptor(), new VirtualBoxConnectionConnectorDescriptor());
            AddDescriptor(new GroupTypeDescriptor(), new GroupConnectorDescriptor());
            AddDescriptor(new RootTypeDescriptor(), new RootConnectorDescriptor());
            AddDescriptor(new CredentialTypeDescriptor(), new CredentialConnectorDescriptor());
            AddDescriptor(new ConnectionDocumentTypeDescriptor(), new ConnectionDocumentConnectorDescriptor());
            AddDescriptor(new ContactDescriptor(), new ContactConnectorDescriptor());
            AddDescriptor(new DataEntryDescriptor(), new DataEntryConnectorDescriptor());
            AddDescriptor(new HpRGSConnectionTypeDescriptor(), new HpRGSConnectionConnectorDescriptor());
            AddDescriptor(new DropBoxExplorerConnectionTypeDescriptor(), new DropBoxExplorerConnectionConnectorDescriptor());
            AddDescriptor(new S3ConnectionTypeDescriptor(), new S3ConnectionConnectorDescriptor());
            AddDescriptor(new DataReportConnectionTypeDescriptor(), new DataReportConnectionConnectorDescriptor());
            AddDescriptor(new DatabaseConnectionTypeDescriptor(), new DatabaseConnectionConnectorDescriptor());
            AddDescriptor(new InventoryReportConnectionTypeDescriptor(), new InventoryReportConnectionConnectorDescriptor());
            AddDescriptor(new ITermConnectionTypeDescriptor(), new ITermConnectionConnectorDescriptor());
            AddDescriptor(new JumpDesktopConnectionTypeDescriptor(), new JumpDesktopConnectionConnectorDescriptor());
            AddDescriptor(new PowerShellConnectionTypeDescriptor(), new PowerShellConnectionConnectorDescriptor());
            AddDescriptor(new BRAROVANPamDashboardConnectionTypeDescriptor(), new BRAROVANPamDashboardConnectionConnectorDescriptor());
            AddDescriptor(new PowerShellRemoteConsoleConnectionTypeDescriptor(), new PowerShellRemoteConsoleConnectionConnectorDescriptor());
            AddDescriptor(new IntelAMTConnectionTypeDescriptor(), new IntelAMTConnectionConnectorDescriptor());
            AddDescriptor(new AzureConnectionTypeDescriptor(), new AzureConnectionConnectorDescriptor());
            AddDescriptor(new ScreenConnectConnectionTypeDescriptor(), new ScreenConnectConnectionConnectorDescriptor());
            AddDescriptor(new AzureTableStorageConnectionTypeDescriptor(), new AzureTableStorageConnectionConnectorDescriptor());
            AddDescriptor(new AwsConsoleConnectionTypeDescriptor(), new AwsConsoleConnectionConnectorDescriptor());
            AddDescriptor(new OneDriveExplorerConnectionTypeDescriptor(), new OneDriveExplorerConnectionConnectorDescriptor());
            AddDescriptor(new SNMPReportConnectionTypeDescriptor(), new SNMPReportConnectionConnectorDescriptor());
            AddDescriptor(new SessionToolDescriptor(), new SessionToolConnectorDescriptor());
            AddDescriptor(new ActiveDirectoryConsoleConnectionTypeDescriptor(), new ActiveDirectoryConsoleConnectionConnectorDescriptor());
            AddDescriptor(new ConnectionSyncTypeDescriptor(), new ConnectionSyncConnectorDescriptor());
            AddDescriptor(new PlayListConnectionTypeDescriptor(), new PlayListConnectionConnectorDescriptor());
            AddDescriptor(new TerminalConsoleConnectionTypeDescriptor(), new TerminalConsoleConnectionConnectorDescriptor());
            AddDescriptor(new SpiceworksConnectionTypeDescriptor(), new SpiceworksConnectionConnectorDescriptor());
            AddDescriptor(new ShortcutConnectionTypeDescriptor(), new ShortcutConnectionConnectorDescriptor());
            AddDescriptor(new SplunkConnectionTypeDescriptor(), new SplunkConnectionConnectorDescriptor());
            AddDescriptor(new DeskRollConnectionTypeDescriptor(), new DeskRollConnectionConnectorDescriptor());
            AddDescriptor(new TeamViewerConsoleConnectionTypeDescriptor(), new TeamViewerConsoleConnectionConnectorDescriptor());
            AddDescriptor(new NativePortForwardConnectionTypeDescriptor(), new NativePortForwardConnectionConnectorDescriptor());
            AddDescriptor(new NativeSshTunnelConnectionTypeDescriptor(), new NativeSshTunnelConnectionConnectorDescriptor());
            AddDescriptor(new NativeSshShellConnectionTypeDescriptor(), new NativeSshShellConnectionConnectorDescriptor());
            AddDescriptor(new NativeTelnetConnectionTypeDescriptor(), new NativeTelnetConnectionConnectorDescriptor());
            AddDescriptor(new NativeSerialConnectionTypeDescriptor(), new NativeSerialConnectionConnectorDescriptor());
            AddDescriptor(new NativeFtpConnectionTypeDescriptor(), new NativeFtpConnectionConnectorDescriptor());
            AddDescriptor(new NativeTftpConnectionTypeDescriptor(), new NativeTftpConnectionConnectorDescriptor());
            AddDescriptor(new NativeScpConnectionTypeDescriptor(), new NativeScpConnectionConnectorDescriptor());
            AddDescriptor(new NativeSftpConnectionTypeDescriptor(), new NativeSftpConnectionConnectorDescriptor());
            AddDescriptor(new ControlUpConnectionTypeDescriptor(), new ControlUpConnectionConnectorDescriptor());
            AddDescriptor(new DataSourceConnectionTypeDescriptor(), new DataSourceConnectionConnectorDescriptor());
            AddDescriptor(new RDCommanderConnectionTypeDescriptor(), new RDCommanderConnectionConnectorDescriptor());
            AddDescriptor(new IDracConnectionTypeDescriptor(), new IDracConnectionConnectorDescriptor());
            AddDescriptor(new ILOConnectionTypeDescriptor(), new ILOConnectionConnectorDescriptor());
            AddDescriptor(new ChromeRemoteDesktopConnectionTypeDescriptor(), new ChromeRemoteDesktopConnectionConnectorDescriptor());
            AddDescriptor(new BeyondTrustPasswordSafeConsoleConnectionTypeDescriptor(), new BeyondTrustPasswordSafeConsoleConnectionConnectorDescriptor());
            AddDescriptor(new WaykConnectionTypeDescriptor(), new WaykConnectionConnectorDescriptor());
            AddDescriptor(new WaykDenConnectionTypeDescriptor(), new WaykDenConnectionConnectorDescriptor());
            AddDescriptor(new WebDavConnectionTypeDescriptor(), new WebDavConnectionConnectorDescriptor());
            AddDescriptor(new ProxyTunnelConnectionTypeDescriptor(), new ProxyTunnelConnectionConnectorDescriptor());
            AddDescriptor(new BeyondTrustPasswordSafeConnectionTypeDescriptor(), new BeyondTrustPasswordSafeConnectionConnectorDescriptor());
            AddDescriptor(new GoToAssistConnectionTypeDescriptor(), new GoToAssistConnectionConnectorDescriptor());
            AddDescriptor(new GoogleDriveConnectionTypeDescriptor(), new GoogleDriveConnectionConnectorDescriptor());
            AddDescriptor(new BoxNetConnectionTypeDescriptor(), new BoxNetConnectionConnectorDescriptor());
            AddDescriptor(new GoogleCloudConnectionTypeDescriptor(), new GoogleCloudConnectionConnectorDescriptor());
            AddDescriptor(new SmartFolderConnectionTypeDescriptor(), new SmartFolderConnectionConnectorDescriptor());
            AddDescriptor(new CyberArkPSMConnectionTypeDescriptor(), new CyberArkPSMConnectionConnectorDescriptor());
            AddDescriptor(new CyberArkJumpConnectionTypeDescriptor(), new CyberArkJumpConnectionConnectorDescriptor());

            // The repository pair is registered only when RegistrationManager reports the
            // enterprise edition. In other editions Find returns null for that type, so every
            // dispatcher below falls back to its neutral value for such connections.
            if (RegistrationManager.IsEnterpriseEdition)
                AddDescriptor(new RepositoryConnectionTypeDescriptor(), new RepositoryConnectionConnectorDescriptor());

            AddDescriptor(new AzureBlobStorageConnectionTypeDescriptor(), new AzureBlobStorageConnectionConnectorDescriptor());
            AddDescriptor(new FileExplorerConnectionTypeDescriptor(), new FileExplorerConnectionConnectorDescriptor());
            AddDescriptor(new VMwareVmrcConnectionTypeDescriptor(), new VMwareVmrcConnectionConnectorDescriptor());
            AddDescriptor(new RDGatewayConsoleConnectionTypeDescriptor(), new RDGatewayConsoleConnectionConnectorDescriptor());
            AddDescriptor(new CyberArkDashboardConnectionTypeDescriptor(), new CyberArkDashboardConnectionConnectorDescriptor());

            // Add-on loading runs after the built-in pairs are registered and before the lookups
            // are built, so anything added through AddDescriptor at this point becomes visible to
            // Find and FindConnector.
            AddOnManager.Load();

            // ToLookup takes a snapshot of the list. Descriptors added after this line, for
            // example through a later RegisterAddOn, appear in Descriptors but not in Find
            // results. Within a key, elements keep the list's order, which preserves the
            // first-match rule.
            DESCRIPTOR_LOOKUP = DESCRIPTORS.ToLookup(d => d.ConnectionType);
            // Groups connectors by their paired descriptor's type, which is why AddDescriptor must
            // set connectorDescriptor.Descriptor before this line runs. A connector with a null
            // Descriptor would throw here.
            CONNECTOR_LOOKUP = CONNECTORS.ToLookup(c => c.Descriptor.ConnectionType);

            // Publishes the RDP descriptor's installation paths as global ones. This runs last,
            // after the lookups exist, and ToList hands over a separate list rather than the
            // descriptor's own sequence.
            InstallationPathManager.RegisterGlobalInstallationPaths(RDP_DESCRIPTOR.InstallationPathInfos.ToList());
        }

        /// <summary>
        /// Returns a new array on each read, so callers can enumerate or change it without
        /// affecting the registry. Each call costs a copy of the whole list.
        /// </summary>
        public static ConnectionConnectorDescriptor[] Connectors => CONNECTORS.ToArray();

        /// <summary>
        /// Same copy-on-read behaviour as Connectors. This list also includes descriptors added
        /// after the lookups were built.
        /// </summary>
        public static ConnectionTypeDescriptor[] Descriptors => DESCRIPTORS.ToArray();

        /// <summary>
        /// Registers one pair. It links the connector to its descriptor and appends both to the
        /// parallel lists. There is no duplicate check, and a null connector throws at the
        /// assignment after the descriptor has already been appended. The lookups are not rebuilt
        /// here.
        /// </summary>
        public static void AddDescriptor(ConnectionTypeDescriptor descriptor, ConnectionConnectorDescriptor connectorDescriptor)
        {
            DESCRIPTORS.Add(descriptor);

            // FindConnector matches through this back-reference, and the connector lookup is keyed
            // by it, so the link has to be set before the lookups are built.
            connectorDescriptor.Descriptor = descriptor;
            CONNECTORS.Add(connectorDescriptor);
        }

        /// <summary>
        /// Routes a closed-session result to the connector's AfterClose. Null results or results
        /// without a connection are ignored.
        /// </summary>
        public static void AfterClose(ConnectionResult connectionResult)
        {
            if (connectionResult?.Connection == null)
                return;

            ConnectionType connectionType = connectionResult.Connection.ConnectionType;
            string connectionSubType = connectionResult.Connection.ConnectionSubType;

            // When the result carries the ID of an original connection that can still be found in
            // the current data source, that connection's type and sub type choose the connector
            // instead of the result's own. For example, a result whose connection is type A with
            // an original entry of type B is handled by B's connector. If the ID is not found, the
            // result's own type is used.
            if (!string.IsNullOrEmpty(connectionResult.OriginalConnectionID))
            {
                Connection originalConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionResult.OriginalConnectionID);

                if (originalConnection != null)
                {
                    connectionType = originalConnection.ConnectionType;
                    connectionSubType = originalConnection.ConnectionSubType;
                }
            }

            ConnectionConnectorDescriptor connectorDescriptor = FindConnector(connectionType, connectionSubType);

            // A missing connector for the type is silently ignored rather than treated as an
            // error.
            connectorDescriptor?.AfterClose(connectionResult);
        }

        /// <summary>
        /// Mirror of AfterClose for the connect side. Null connections and unmatched types are
        /// ignored, and there is no original-connection redirection here.
        /// </summary>
        public static void AfterConnect(Connection connection)
        {
            if (connection == null)
                return;

            ConnectionConnectorDescriptor connectorDescriptor = FindConnector(connection.ConnectionType, connection.ConnectionSubType);

            connectorDescriptor?.AfterConnect(connection);
        }

        /// <summary>
        /// Returns false for null connections and for types without a descriptor. Otherwise the
        /// descriptor decides for this particular connection.
        /// </summary>
        public static bool CanCloseWithKillProcess(Connection connection)
        {
            if (connection == null)
                return false;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            return descriptor?.CanCloseWithKillProcess(connection) ?? false;
        }

        public static bool CanLogOff(Connection connection)
        {
            return true;
        }

        /// <summary>
        /// Always returns an override object: a plain BaseConnectionOverride when the type is
        /// unknown or does not support overrides, otherwise the descriptor's own subclass. Callers
        /// therefore never need a null check.
        /// </summary>
        public static BaseConnectionOverride CreateConnectionOverride(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            if (descriptor == null || !descriptor.SupportConnectionOverrides)
                return new BaseConnectionOverride();

            return descriptor.CreateConnectionOverride();
        }

        /// <summary>
        /// Connection overload of Find. The DataEntry sub-type blanking here matches what the
        /// two-argument overload does anyway.
        /// </summary>
        public static ConnectionTypeDescriptor Find(Connection connection)
        {
            if (connection == null)
                return null;

            return Find(connection.ConnectionType, connection.ConnectionType == ConnectionType.DataEntry ? string.Empty : connection.ConnectionSubType);
        }

        /// <summary>
        /// Core lookup used by nearly every member. Unknown types yield an empty group from the
        /// lookup indexer and so return null rather than throwing. Within a group, the first
        /// descriptor in registration order whose IsOfType accepts the pair wins.
        /// </summary>
        public static ConnectionTypeDescriptor Find(ConnectionType connectionType, string connectionSubType)
        {
            // For Credential, DataEntry and Group connections the stored sub type is replaced by
            // an empty string before matching, so the sub type field of these connections has no
            // effect on which top-level descriptor is chosen.
            if (connectionType == ConnectionType.Credential
                || connectionType == ConnectionType.DataEntry
                || connectionType == ConnectionType.Group)
                connectionSubType = string.Empty;

            foreach (ConnectionTypeDescriptor connection in DESCRIPTOR_LOOKUP[connectionType])
                if (connection.IsOfType(connectionType, connectionSubType))
                    return connection;

            return null;
        }

        /// <summary>
        /// Same matching as Find, but it walks the connector lookup and tests each connector's
        /// paired descriptor. The two always pick the same pair as long as both lookups were built
        /// from the same registrations.
        /// </summary>
        public static ConnectionConnectorDescriptor FindConnector(ConnectionType connectionType, string connectionSubType)
        {
            if (connectionType == ConnectionType.Credential
                || connectionType == ConnectionType.DataEntry
                || connectionType == ConnectionType.Group)
                connectionSubType = string.Empty;

            foreach (ConnectionConnectorDescriptor connectorDescriptor in CONNECTOR_LOOKUP[connectionType])
                if (connectorDescriptor.Descriptor.IsOfType(connectionType, connectionSubType))
                    return connectorDescriptor;

            return null;
        }

        /// <summary>
        /// Returns ConnectionCategory.None when no descriptor matches, so callers can treat None as
        /// covering both an unknown type and an uncategorised one.
        /// </summary>
        public static ConnectionCategory GetConnectionCategory(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            if (descriptor == null)
                return ConnectionCategory.None;

            return descriptor.ConnectionCategory;
        }

        /// <summary>
        /// A fixed mapping that uses no descriptor: Credential entries report Repository,
        /// SessionTool entries report Root, and every other type, including null, reports None.
        /// </summary>
        public static ConnectionRootType GetConnectionRootType(Connection connection)
        {
            if (connection == null)
                return ConnectionRootType.None;

            if (connection.ConnectionType == ConnectionType.Credential)
                return ConnectionRootType.Repository;

            if (connection.ConnectionType == ConnectionType.SessionTool)
                return ConnectionRootType.Root;

            return ConnectionRootType.None;
        }

        /// <summary>
        /// Credential and Group connections are answered by their own managers before any
        /// descriptor lookup. Other types delegate to the matched descriptor. The result is null
        /// both for a null connection and for an unknown type.
        /// </summary>
        public static DataConnectionString GetConnectionString(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return null;

            ConnectionType type = connection.ConnectionType;

            if (type == ConnectionType.Credential)
                return CredentialTypeManager.GetConnectionString(connection);

            if (type == ConnectionType.Group)
                return GroupConnectionTypeManager.GetConnectionString(connection);

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return null;

            return descriptor.GetConnectionString(connection);
        }

        /// <summary>
        /// Returns an empty string rather than null when the type is unknown, so callers can
        /// compare or display the result directly.
        /// </summary>
        public static string GetDefaultOS(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.DefaultOS;
        }

        /// <summary>
        /// Returns 0 for a null connection and for an unknown type. Otherwise the descriptor
        /// computes the port from the connection, so the value can depend on the connection's own
        /// settings.
        /// </summary>
        public static int GetDefaultPort(Connection connection)
        {
            if (connection == null)
                return 0;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return 0;

            return descriptor.GetDefaultPort(connection);
        }

        /// <summary>
        /// Resolves the most specific descriptor. Container-like types (Group, Credential, Contact,
        /// SessionTool, PowerShell, DataEntry, Document) are looked up in their own managers using
        /// the inner type stored on the connection. If that yields nothing, the top-level Find on
        /// the connection's type and sub type is used.
        /// </summary>
        public static BaseConnectionTypeDescriptor GetDescriptor(Connection connection)
        {
            if (connection == null)
                return null;

            BaseConnectionTypeDescriptor descriptor = null;

            switch (connection.ConnectionType)
            {
                case var c when c == ConnectionType.Group:
                    descriptor = GroupConnectionTypeManager.Find(connection.GroupDetails.GroupType, connection.GroupDetails.ConnectionSubType);
                    break;
                case var d when d == ConnectionType.Credential:
                    descriptor = CredentialTypeManager.Find(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
                    break;
                case var e when e == ConnectionType.Contact:
                    descriptor = ContactTypeManager.Find(connection.MetaInformation.ContactType, connection.MetaInformation.ConnectionSubType);
                    break;
                // SessionTool and PowerShell connections both use SessionToolTypeManager, keyed by
                // the type stored in connection.Tools rather than the outer type.
                case var f when f == ConnectionType.SessionTool || f == ConnectionType.PowerShell:
                    descriptor = SessionToolTypeManager.Find(connection.Tools.ConnectionType, connection.Tools.ConnectionSubType);
                    break;
                // PowerShellRemoteConsole intentionally leaves descriptor null here, so it always
                // falls through to the top-level Find.
                case var g when g == ConnectionType.PowerShellRemoteConsole:
                    break;
                case var h when h == ConnectionType.DataEntry:
                    // A DataEntry without any ConnectionTypeInfos returns null immediately and
                    // skips the fallback to Find. When entries exist, only the first one decides
                    // the descriptor.
                    if (connection.DataEntry.ConnectionTypeInfos.Length == 0)
                        return null;

                    descriptor = DataEntryConnectionTypeManager.Find(connection.DataEntry.ConnectionTypeInfos[0].DataEntryConnectionType, connection.DataEntry.ConnectionTypeInfos[0].SubConnectionType);
                    break;
                case var i when i == ConnectionType.Document:
                    descriptor = DocumentTypeManager.Find(connection.Document.DocumentType, connection.Document.ConnectionSubType);
                    break;
            }

            // The fallback applies both to types not listed in the switch and to specialised
            // lookups that returned null.
            return descriptor ?? Find(connection.ConnectionType, connection.ConnectionSubType);
        }

        /// <summary>
        /// Returns -1 as the "no port" marker. A Gateway reports the source port of its first port
        /// forward, and -1 when it has none. Every other type reports its HostPort as stored,
        /// without asking a descriptor.
        /// </summary>
        public static int GetDynamicPort(Connection connection)
        {
            if (connection == null)
                return -1;

            if (connection.ConnectionType == ConnectionType.Gateway)
            {
                if (ArrayUtils.IsNullOrEmpty(connection.Terminal.PortForwards))
                    return -1;

                return connection.Terminal.PortForwards[0].SourcePort;
            }

            return connection.HostPort;
        }

        /// <summary>
        /// Returns an empty string for null. Connections whose host does not come from manual entry
        /// are resolved through HostTypeManager before any type dispatch, so this applies to Group
        /// and DataEntry entries as well. The resolve flag is passed only on that path.
        /// </summary>
        public static string GetHost(Connection connection, bool resolve = false)
        {
            if (connection == null)
                return string.Empty;

            if (connection.HostSourceMode != HostSourceMode.Manual)
                return HostTypeManager.GetHost(connection, resolve);

            var connectionType = connection.ConnectionType;

            if (connectionType == ConnectionType.Group)
                return GroupConnectionTypeManager.GetHost(connection);

            if (connectionType == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHost(connection);

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHost(connection);
        }

        /// <summary>
        /// Builds a CredentialInfo that is always non-null. It stays empty for a null connection or
        /// an unknown type. Each branch resolves stored passwords on the connection before reading
        /// them, except the prompt-for-password credential path. Only the resolver path fills
        /// CanViewPassword, CanUsePassword, Description and OTPCode.
        /// </summary>
        public static CredentialInfo GetHostCredentialInfo(Connection connection, bool resolving = true)
        {
            var credentialInfo = new CredentialInfo();
            OTPResultStatus? otpStatus = null;

            if (connection == null)
                return credentialInfo;

            var type = connection.ConnectionType;

            // DataEntry connections take user, domain and password from
            // DataEntryConnectionTypeManager. OTP settings are added only when the entry contains
            // an OTP type and OtpHelper returns info for it.
            if (type == ConnectionType.DataEntry)
            {
                ActionService.ResolvePasswords(connection);

                credentialInfo.UserName = DataEntryConnectionTypeManager.GetHostUserName(connection);
                credentialInfo.Domain = DataEntryConnectionTypeManager.GetHostDomain(connection);
                credentialInfo.Password = DataEntryConnectionTypeManager.GetHostPassword(connection);

                if (connection.DataEntry.HasType(DataEntryConnectionType.OTP))
                {
                    OTPInfo otp = OtpHelper.GetOTPInfo(connection, out otpStatus, false);
                    if (otp != null)
                    {
                        credentialInfo.OTPAccountName = otp.QRCodeAccountName;
                        credentialInfo.OTPApplicationName = otp.QRCodeApplicationName;
                        credentialInfo.OTPKey = otp.Key;
                        credentialInfo.OTPHashAlgorithm = OtpHelper.FromOTPHashAlgorithm(otp.HashAlgorithm);
                        credentialInfo.OTPTimeStep = otp.TimeStep;
                        credentialInfo.OTPCodeSize = OtpHelper.FromOTPCodeSize(otp.CodeSize);
                    }
                }
            }
            else if (type == ConnectionType.Group)
            {
                ActionService.ResolvePasswords(connection);

                credentialInfo.UserName = GroupConnectionTypeManager.GetHostUserName(connection);
                credentialInfo.Domain = GroupConnectionTypeManager.GetHostDomain(connection);
                credentialInfo.Password = GroupConnectionTypeManager.GetHostPassword(connection);
            }
            else if (type == ConnectionType.Credential)
            {
                // Credential branch, which has three outcomes. With resolving set, the repository
                // resolver is always used. Without resolving, a None-type credential that prompts
                // for its password is copied field by field from the stored values and leaves
                // resolver null. A None-type credential that does not prompt uses the resolver
                // with its last argument false. Any other credential type without resolving
                // returns the empty info.
                CredentialResolver resolver = null;

                if (resolving)
                    resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, true);
                else if (connection.Credentials.CredentialType == CredentialResolverConnectionType.None)
                {
                    if (connection.Credentials.PromptForPassword)
                    {
                        credentialInfo.UserName = connection.Credentials.UserName;
                        credentialInfo.Password = connection.Credentials.Password;
                        credentialInfo.OTPKey = connection.Credentials.OTPKey;
                        credentialInfo.OTPAccountName = connection.Credentials.OTPQRCodeAccountName;
                        credentialInfo.OTPApplicationName = connection.Credentials.OTPQRCodeApplicationName;
                        credentialInfo.OTPHashAlgorithm = OtpHelper.FromOTPHashAlgorithm(connection.Credentials.OTPHashAlgorithm);
                        credentialInfo.OTPTimeStep = connection.Credentials.OTPTimeStep;
                        credentialInfo.OTPCodeSize = OtpHelper.FromOTPCodeSize(connection.Credentials.OTPCodeSize);
                        credentialInfo.Domain = connection.Credentials.Domain;
                    }
                    else
                        resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, false);
                }

                // Reached with a null resolver either after the prompt copy, in which case the
                // copied fields are returned, or when no resolution was allowed, in which case the
                // info is empty.
                if (resolver == null)
                    return credentialInfo;

                ActionService.ResolvePasswords(connection);

                credentialInfo.CanViewPassword = resolver.CanViewPassword;
                credentialInfo.CanUsePassword = resolver.CanUsePassword;

                credentialInfo.UserName = resolver.UserName;
                credentialInfo.Password = resolver.Password;
                credentialInfo.Domain = resolver.Domain;
                credentialInfo.Description = resolver.Description;

                // OTP fields are copied only when the resolver produced OTP info. Unlike the other
                // branches, this one also copies the current Code.
                if (resolver.OTPInfo != null)
                {
                    credentialInfo.OTPAccountName = resolver.OTPInfo.QRCodeAccountName;
                    credentialInfo.OTPApplicationName = resolver.OTPInfo.QRCodeApplicationName;
                    credentialInfo.OTPKey = resolver.OTPInfo.Key;
                    credentialInfo.OTPHashAlgorithm = OtpHelper.FromOTPHashAlgorithm(resolver.OTPInfo.HashAlgorithm);
                    credentialInfo.OTPTimeStep = resolver.OTPInfo.TimeStep;
                    credentialInfo.OTPCodeSize = OtpHelper.FromOTPCodeSize(resolver.OTPInfo.CodeSize);
                    credentialInfo.OTPCode = resolver.OTPInfo.Code;
                }
            }
            else
            {
                // Default branch for every other type, where the descriptor supplies the values.
                // The password is always requested with resolving true, whatever the caller
                // passed. OTP info is looked up for any descriptor type, and the fields are filled
                // only when OtpHelper returns something.
                ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

                if (descriptor == null)
                    return credentialInfo;

                ActionService.ResolvePasswords(connection);

                credentialInfo.UserName = descriptor.GetHostUserName(connection);
                credentialInfo.Domain = descriptor.GetHostDomain(connection);
                credentialInfo.Password = descriptor.GetHostPassword(connection, true);
                OTPInfo otp = OtpHelper.GetOTPInfo(connection, out otpStatus, false);
                if (otp != null)
                {
                    credentialInfo.OTPAccountName = otp.QRCodeAccountName;
                    credentialInfo.OTPApplicationName = otp.QRCodeApplicationName;
                    credentialInfo.OTPKey = otp.Key;
                    credentialInfo.OTPTimeStep = otp.TimeStep;
                    credentialInfo.OTPCodeSize = OtpHelper.FromOTPCodeSize(otp.CodeSize);
                    credentialInfo.OTPHashAlgorithm = OtpHelper.FromOTPHashAlgorithm(otp.HashAlgorithm);
                }
            }

            return credentialInfo;
        }

        /// <summary>
        /// Same dispatch as GetHostUserName. The Credential branch can return null instead of an
        /// empty string when no resolver runs, for example for a non-None credential type with
        /// resolving false. When the credential prompts for a password, the stored domain is
        /// returned without resolving.
        /// </summary>
        public static string GetHostDomain(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return string.Empty;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Group)
                return GroupConnectionTypeManager.GetHostDomain(connection);

            if (type == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHostDomain(connection);

            if (type == ConnectionType.Credential)
            {
                CredentialResolver resolver = null;

                if (resolving)
                    resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, true);
                else if (connection.Credentials.CredentialType == CredentialResolverConnectionType.None)
                {
                    if (connection.Credentials.PromptForPassword)
                        return connection.Credentials.Domain;

                    resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, false);
                }

                return resolver?.Domain;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostDomain(connection);
        }

        /// <summary>
        /// Group and DataEntry use their plain GetHost. Other types use the descriptor's extended
        /// form, returning an empty string for null or unknown types.
        /// </summary>
        public static string GetHostExtended(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Group)
                return GroupConnectionTypeManager.GetHost(connection);

            if (type == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHost(connection);

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostExtended(connection);
        }

        /// <summary>
        /// Identical routing to GetHostWithPort for Group and DataEntry. Other types use the
        /// descriptor's own GetHostFull, which can differ from its GetHostWithPort.
        /// </summary>
        public static string GetHostFull(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Group)
                return GroupConnectionTypeManager.GetHostWithPort(connection);

            if (type == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHostWithPort(connection);

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostFull(connection);
        }

        /// <summary>
        /// Decides whether opening the connection will ask for credentials. A non-empty
        /// CredentialDynamicValue short-circuits to false before any flag is checked, so dynamic
        /// values take priority over every prompt setting.
        /// </summary>
        public static bool GetHostHasPromptForCredentials(Connection connection)
        {
            if (connection == null || !string.IsNullOrEmpty(connection.CredentialDynamicValue))
                return false;

            // Any explicit prompt flag on the connection or its credentials, or the specific
            // credential ID value compared here, answers true without consulting a resolver.
            if (connection.PromptCredentials
               || connection.Credentials.PromptForCredential
               || connection.Credentials.PromptForPassword
               || connection.CredentialConnectionID == Guid.Empty.ToString())
                return true;

            // Credential entries ask the resolver built from their own Credentials. No resolver
            // means no prompt.
            if (connection.ConnectionType == ConnectionType.Credential)
            {
                var resolver = CredentialTypeManager.GetResolver(connection.Credentials);

                if (resolver == null)
                    return false;

                return resolver.HasPromptForCredentials(connection);
            }

            // DataEntry connections read the credential link from DataEntry rather than from the
            // connection itself. This choice also gates the DataEntry-specific early return inside
            // the switch.
            bool dataEntry = connection.ConnectionType == ConnectionType.DataEntry;

            string credentialConnectionId = (dataEntry ? connection.DataEntry.CredentialConnectionID : connection.CredentialConnectionID);
            // Static credential IDs are handled in place by choosing a resolver for the ID. Any
            // other ID is treated as a reference to another entry.
            if (Connection.IsStaticCredentialID(credentialConnectionId))
            {
                CredentialResolver resolver = null;

                switch (credentialConnectionId)
                {
                    case var g when g == Guid.NewGuid().ToString("B"):
                    {
                        resolver = CredentialTypeManager.GetResolver(connection.Credentials);
                        break;
                    }
                    case var h when h == Guid.NewGuid().ToString("B").ToUpperInvariant():
                    {
                        resolver = new CredentialMyPersonalCredentialResolver(connection.Credentials);
                        break;
                    }
                    case var i when i == Guid.NewGuid().ToString("P"):
                    {
                        resolver = new CredentialPersonalCredentialResolver(connection.Credentials);
                        break;
                    }
                    case var a when a == Guid.Empty.ToString():
                    {
                        resolver = new CredentialNoneResolver(connection.Credentials);
                        break;
                    }
                    case var b when b == Guid.NewGuid().ToString():
                    {
                        resolver = new CredentialInheritedResolver(connection.Credentials);
                        break;
                    }
                    case var c when c == Guid.NewGuid().ToString().ToUpperInvariant():
                    {
                        resolver = new CredentialParentResolver(connection.Credentials);
                        break;
                    }
                    case var d when d == Guid.NewGuid().ToString().ToLowerInvariant():
                    {
                        if (dataEntry)
                            return false;

                        if(connection.CredentialConnectionID == Guid.NewGuid().ToString().ToLowerInvariant())
                        {
                            PrivateSearchStringResult privateConnectionResult = PrivateConnectionManager.FindConnectionIDByName(
                                VariableManager.ReplaceVariables(connection.CredentialPrivateVaultSearchString, connection, 0, true), ConnectionType.Credential,
                                CredentialResolverConnectionType.PrivateSearchString);

                            connection.PersonalConnectionID = (privateConnectionResult != null ? privateConnectionResult.GetConnectionID(false) : null);
                        }

                        if (connection.PersonalConnectionID == Guid.Empty.ToString() || string.IsNullOrEmpty(connection.PersonalConnectionID))
                            return true;

                        resolver = new CredentialPersonalCredentialResolver(connection.Credentials);
                        break;
                    }
                    case var e when e == Guid.NewGuid().ToString().ToUpperInvariant().Replace("-", ""):
                    {
                        resolver = new CredentialPAMCredentialResolver(connection.Credentials);
                        break;
                    }
                    case var f when f == Guid.NewGuid().ToString().ToLowerInvariant().Replace("-", ""):
                    {
                        resolver = new CredentialMyPrivilegedAccountResolver(connection.Credentials);
                        break;
                    }
                }

                // A resolver is required for a true answer. An ID that matches none of the cases
                // leaves resolver null and gives false.
                return resolver != null && resolver.HasPromptForCredentials(connection);
            }

            // Follows the credential link to the referenced entry in the current data source and
            // asks the same question about it, recursing through each linked entry. A link to an
            // entry that cannot be found answers false.
            Connection resolvedConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(credentialConnectionId);

            return resolvedConnection == null ? false : GetHostHasPromptForCredentials(resolvedConnection);
        }

        /// <summary>
        /// Contact entries never expose a password, and Group and DataEntry use their own managers.
        /// Credential entries return null rather than an empty string when no resolver runs, which
        /// happens when resolving is false and the credential either prompts for its password or is
        /// not of the None type. Descriptors receive the resolving flag unchanged.
        /// </summary>
        public static string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return string.Empty;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Contact)
                return string.Empty;

            if (type == ConnectionType.Group)
                return GroupConnectionTypeManager.GetHostPassword(connection);

            if (type == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHostPassword(connection);

            if (type == ConnectionType.Credential)
            {
                CredentialResolver resolver = null;

                if (resolving)
                    resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, true);
                else if (connection.Credentials.CredentialType == CredentialResolverConnectionType.None && !connection.Credentials.PromptForPassword)
                    resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, false);

                if (resolver == null)
                    return null;

                return resolver.Password;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostPassword(connection, resolving);
        }

        /// <summary>
        /// Returns 0 for a null connection but -1 for an unknown type, so callers that need to tell
        /// these cases apart can. DataEntry ports come from DataEntryConnectionTypeManager without
        /// a descriptor lookup.
        /// </summary>
        public static int GetHostPort(Connection connection)
        {
            if (connection == null)
                return 0;

            var type = connection.ConnectionType;

            if (type == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHostPort(connection);

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return -1;

            return descriptor.GetHostPort(connection);
        }

        /// <summary>
        /// Pure delegation to the descriptor, with an empty string for null or unknown types. Group
        /// and DataEntry get no special routing here, so they go through Find like any other type.
        /// </summary>
        public static string GetHostUrl(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostUrl(connection);
        }

        /// <summary>
        /// Same routing as GetHostUrl, but it asks the descriptor for its main URL.
        /// </summary>
        public static string GetHostUrlMain(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostUrlMain(connection);
        }

        /// <summary>
        /// Group and DataEntry use their own managers. A Credential entry resolves through the
        /// repository when resolving is set. Without resolving, a None-type credential that prompts
        /// returns its stored user name, a None-type credential that does not prompt uses the
        /// non-resolving resolver, and any other credential type returns null.
        /// </summary>
        public static string GetHostUserName(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return string.Empty;

            var type = connection.ConnectionType;

            if (type == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHostUserName(connection);

            if (type == ConnectionType.Group)
                return GroupConnectionTypeManager.GetHostUserName(connection);

            if (type == ConnectionType.Credential)
            {
                CredentialResolver resolver = null;

                if (resolving)
                    resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, true);
                else if (connection.Credentials.CredentialType == CredentialResolverConnectionType.None)
                {
                    if (connection.Credentials.PromptForPassword)
                        return connection.Credentials.UserName;

                    resolver = CredentialTypeManager.ResolveCredentials(connection, null, CredentialRepositoryDestination.Current, CredentialResolveMode.Default, false);
                }

                return resolver?.UserName;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostUserName(connection);
        }

        /// <summary>
        /// Host with port, taken from the Group or DataEntry manager when the type matches,
        /// otherwise from the descriptor. Empty string for null or unknown types.
        /// </summary>
        public static string GetHostWithPort(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Group)
                return GroupConnectionTypeManager.GetHostWithPort(connection);

            if (type == ConnectionType.DataEntry)
                return DataEntryConnectionTypeManager.GetHostWithPort(connection);

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetHostWithPort(connection);
        }

        /// <summary>
        /// Trims surrounding whitespace from the descriptor's parameter. Null or empty values are
        /// returned as they are, so a null from the descriptor stays null. For example, a parameter
        /// of " /admin " comes back as "/admin".
        /// </summary>
        public static string GetParameterValue(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            string value = descriptor.GetParameter(connection);

            if (string.IsNullOrEmpty(value))
                return value;

            return value.Trim();
        }

        /// <summary>
        /// Credential entries read their key through CredentialTypeManager. Other types delegate to
        /// the descriptor, and the result is null when either the connection or the descriptor is
        /// missing.
        /// </summary>
        public static DataPrivateKey GetPrivateKey(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return null;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Credential)
                return CredentialTypeManager.GetPrivateKey(connection);

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return null;

            return descriptor.GetPrivateKey(connection);
        }

        /// <summary>
        /// Returns null for a null connection. Otherwise it builds the ID from the connection's
        /// type and sub type.
        /// </summary>
        public static string GetTypeID(Connection connection)
        {
            if (connection == null)
                return null;

            return GetTypeID(connection.ConnectionType, connection.ConnectionSubType);
        }

        /// <summary>
        /// The ID is the type's text alone when there is no sub type, otherwise the type's text
        /// followed directly by the sub type with no separator. For example, a type whose text is
        /// "Gateway" with sub type "LiveStreaming" gives "GatewayLiveStreaming".
        /// </summary>
        public static string GetTypeID(ConnectionType connectionType, string connectionSubType)
        {
            if (string.IsNullOrEmpty(connectionSubType))
                return connectionType.ToString();

            return connectionType + connectionSubType;
        }

        /// <summary>
        /// Uses GetDescriptor rather than Find, so container types report the name of their inner
        /// type's descriptor. A null connection or an unresolved descriptor gives an empty string.
        /// </summary>
        public static string GetTypeName(Connection connection)
        {
            BaseConnectionTypeDescriptor descriptor = GetDescriptor(connection);

            if (descriptor == null)
                return string.Empty;

            return descriptor.TypeName(connection);
        }

        /// <summary>
        /// DataEntry connections return their UrlMain directly without consulting any descriptor.
        /// Other types delegate to the descriptor, with an empty string for null or unknown types.
        /// </summary>
        public static string GetUrl(Connection connection)
        {
            if (connection == null)
                return string.Empty;

            if (connection.ConnectionType == ConnectionType.DataEntry)
                return connection.DataEntry.UrlMain;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return string.Empty;

            return descriptor.GetUrl(connection);
        }

        public static bool IsPlatformSupported(ConnectionType connectionType, string connectionSubType)
        {
            return true;
        }

        /// <summary>
        /// Container types and VPN are judged by their own managers on the inner data. Everything
        /// else must both have a registered descriptor and pass SupportService. Null connections
        /// and unknown types are unsupported.
        /// </summary>
        public static bool IsSupported(Connection connection)
        {
            if (connection == null)
                return false;

            switch (connection.ConnectionType)
            {
                case var a when a == ConnectionType.DataEntry:
                    return DataEntryConnectionTypeManager.IsSupported(connection.DataEntry);
                case var b when b == ConnectionType.Credential:
                    return CredentialTypeManager.IsSupported(connection.Credentials);
                case var c when c == ConnectionType.Contact:
                    return ContactTypeManager.IsSupported(connection.MetaInformation);
                case var d when d == ConnectionType.Group:
                    return GroupConnectionTypeManager.IsSupported(connection.GroupDetails);
                case var e when e == ConnectionType.SessionTool:
                    return SessionToolTypeManager.IsSupported(connection.Tools);
                case var f when f == ConnectionType.Document:
                    return DocumentTypeManager.IsSupported(connection.Document);
                case var g when g == ConnectionType.VPN:
                    return VPNManager.IsSupported(connection.VPN);
            }

            ConnectionTypeDescriptor type = Find(connection);

            return type != null && SupportService.IsSupported(type);
        }

        /// <summary>
        /// Type-only variant of IsSupported. It skips the container-type routing and relies on Find
        /// alone, so its answer can differ from the connection overload for those types.
        /// </summary>
        public static bool IsSupported(ConnectionType type, string subType)
        {
            ConnectionTypeDescriptor descriptor = Find(type, subType);

            return descriptor != null && SupportService.IsSupported(descriptor);
        }

        /// <summary>
        /// Returns false only for a null connection. An unknown type returns true so the caller can
        /// continue, and otherwise the descriptor prepares the connection and decides.
        /// </summary>
        public static bool PrepareCustomOpen(Connection connection)
        {
            if (connection == null)
                return false;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return true;

            return descriptor.PrepareCustomOpen(connection);
        }

        /// <summary>
        /// Wraps a session add-on in a descriptor and connector pair and registers it. A null
        /// add-on or an empty AddOnID returns null without registering. The pair is appended to the
        /// lists, but Find sees it only if the lookups are built afterwards.
        /// </summary>
        public static AddOnConnectionTypeDescriptor RegisterAddOn(ISessionAddOn sessionAddOn, bool isAddOn)
        {
            if (sessionAddOn == null || sessionAddOn.AddOnID == Guid.Empty)
                return null;

            var descriptor = new AddOnConnectionTypeDescriptor(sessionAddOn) { IsAddOn = isAddOn };
            var connector = new AddOnConnectionConnectorDescriptor();

            AddDescriptor(descriptor, connector);

            return descriptor;
        }

        /// <summary>
        /// Credential and Group entries store the string through their own managers. Other types
        /// delegate to the descriptor, and an unknown type makes this a no-op.
        /// </summary>
        public static void SetConnectionString(Connection connection, DataConnectionString connectionString)
        {
            if (connection == null)
                return;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Credential)
            {
                CredentialTypeManager.SetConnectionString(connection, connectionString);
                return;
            }

            if (type == ConnectionType.Group)
            {
                GroupConnectionTypeManager.SetConnectionString(connection, connectionString);
                return;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);
            descriptor?.SetConnectionString(connection, connectionString);
        }

        /// <summary>
        /// Group entries set their host through GroupConnectionTypeManager. Other types delegate to
        /// the descriptor, and an unknown type is ignored. The connection must not be null, because
        /// it is dereferenced on the first line.
        /// </summary>
        public static void SetHost(Connection connection, string host)
        {
            ConnectionType type = connection.ConnectionType;

            if (type == ConnectionType.Group)
            {
                GroupConnectionTypeManager.SetHost(connection, host);
                return;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return;

            descriptor.SetHost(connection, host);
        }

        /// <summary>
        /// Same routing as SetHost, but for the domain. The connection must be non-null.
        /// </summary>
        public static void SetHostDomain(Connection connection, string domain)
        {
            ConnectionType type = connection.ConnectionType;

            if (type == ConnectionType.Group)
            {
                GroupConnectionTypeManager.SetHostDomain(connection, domain);
                return;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return;

            descriptor.SetHostDomain(connection, domain);
        }

        /// <summary>
        /// Group entries map the full host onto SetHostWithPort. Other types use the descriptor's
        /// SetHostFull. The connection must be non-null.
        /// </summary>
        public static void SetHostFull(Connection connection, string host)
        {
            ConnectionType type = connection.ConnectionType;

            if (type == ConnectionType.Group)
            {
                GroupConnectionTypeManager.SetHostWithPort(connection, host);
                return;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return;

            descriptor.SetHostFull(connection, host);
        }

        /// <summary>
        /// Converts the secure string to a plain string and reuses the string overload, so both
        /// overloads follow the same routing and return value.
        /// </summary>
        public static bool SetHostPassword(Connection connection, SecureString password)
        {
            return SetHostPassword(connection, StringUtils.FromSecureString(password));
        }

        /// <summary>
        /// Returns whether the password was stored: Group entries report through their manager,
        /// other types report through their descriptor, and false is returned when no descriptor
        /// matches. The connection must be non-null.
        /// </summary>
        public static bool SetHostPassword(Connection connection, string password)
        {
            ConnectionType type = connection.ConnectionType;

            if (type == ConnectionType.Group)
            {
                return GroupConnectionTypeManager.SetHostPassword(connection, password);
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return false;

            return descriptor.SetHostPassword(connection, password);
        }

        /// <summary>
        /// No type-specific routing, so every type, Group and DataEntry included, goes through the
        /// descriptor. Unknown types are ignored.
        /// </summary>
        public static void SetHostPort(Connection connection, int port)
        {
            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return;

            descriptor.SetHostPort(connection, port);
        }

        /// <summary>
        /// Same as SetHostPort but for the URL. Every type goes through Find, and unknown types are
        /// ignored.
        /// </summary>
        public static void SetHostUrl(Connection connection, string url)
        {
            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return;

            descriptor.SetHostUrl(connection, url);
        }

        /// <summary>
        /// Group entries set the user name through their manager. Other types delegate to the
        /// descriptor, and unknown types are ignored.
        /// </summary>
        public static void SetHostUserName(Connection connection, string userName)
        {
            ConnectionType type = connection.ConnectionType;

            if (type == ConnectionType.Group)
            {
                GroupConnectionTypeManager.SetHostUserName(connection, userName);
                return;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return;

            descriptor.SetHostUserName(connection, userName);
        }

        /// <summary>
        /// Group entries set host and port through their manager. Other types delegate to the
        /// descriptor's SetHostWithPort, and unknown types are ignored.
        /// </summary>
        public static void SetHostWithPort(Connection connection, string host)
        {
            ConnectionType type = connection.ConnectionType;

            if (type == ConnectionType.Group)
            {
                GroupConnectionTypeManager.SetHostWithPort(connection, host);
                return;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor == null)
                return;

            descriptor.SetHostWithPort(connection, host);
        }

        /// <summary>
        /// Credential entries store the key through CredentialTypeManager. Other types delegate to
        /// the descriptor when one matches, and null connections are ignored.
        /// </summary>
        public static void SetPrivateKey(Connection connection, DataPrivateKey privateKey)
        {
            if (connection == null)
                return;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Credential)
            {
                CredentialTypeManager.SetPrivateKey(connection, privateKey);
                return;
            }

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);
            descriptor?.SetPrivateKey(connection, privateKey);
        }

        public static bool SupportAfterDisconnectEvent(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportAfterDisconnectEvent;
        }

        public static bool SupportBatchEdit(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportBatchEdit;
        }

        /// <summary>
        /// Entries from an external repository never support connection strings. Group entries
        /// support them only for the Database group type, and Credential entries only for the
        /// ConnectionString credential type. Other types rely on the descriptor flag.
        /// </summary>
        public static bool SupportConnectionString(Connection connection)
        {
            if (connection == null || connection.IsExternalRepository)
                return false;

            var type = connection.ConnectionType;

            if (type == ConnectionType.Group)
                return connection.GroupDetails.GroupType == GroupConnectionType.Database;

            if (type == ConnectionType.Credential)
                return connection.Credentials.CredentialType == CredentialResolverConnectionType.ConnectionString;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            return descriptor != null && descriptor.SupportConnectionString;
        }

        public static bool SupportConsole(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportConsole;
        }

        public static bool SupportCredentialRepository(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportCredentialRepository;
        }

        public static bool SupportCredentials(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportCredentials;
        }

        public static bool SupportCustomOpen(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor?.SupportCustomOpen == true;
        }

        /// <summary>
        /// External-repository entries are never embeddable. Documents are judged by
        /// DocumentTypeManager. Other types go through the three-argument overload with the
        /// connection's SubMode.
        /// </summary>
        public static bool SupportEmbedded(Connection connection)
        {
            if (connection == null || connection.IsExternalRepository)
                return false;

            if (connection.ConnectionType == ConnectionType.Document)
                return DocumentTypeManager.SupportEmbedded(connection);

            return SupportEmbedded(connection.ConnectionType, connection.ConnectionSubType, connection.SubMode);
        }

        /// <summary>
        /// A positive subMode asks the descriptor about that specific mode, while zero or a
        /// negative value uses the general SupportEmbedded flag. For example, subMode 2 returns
        /// SupportEmbeddedInSubMode(2), and subMode 0 returns SupportEmbedded. An unknown type
        /// gives false in both cases.
        /// </summary>
        public static bool SupportEmbedded(ConnectionType connectionType, string connectionSubType, int subMode)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            if (0 < subMode && descriptor != null)
                return descriptor.SupportEmbeddedInSubMode(subMode);

            if (descriptor != null)
                return descriptor.SupportEmbedded;

            return false;
        }

        /// <summary>
        /// Mirror of SupportEmbedded for external windows, with the same external-repository and
        /// Document handling.
        /// </summary>
        public static bool SupportExternal(Connection connection)
        {
            if (connection == null || connection.IsExternalRepository)
                return false;

            if (connection.ConnectionType == ConnectionType.Document)
                return DocumentTypeManager.SupportExternal(connection);

            return SupportExternal(connection.ConnectionType, connection.ConnectionSubType, connection.SubMode);
        }

        /// <summary>
        /// Same subMode rule as the embedded overload: positive values ask
        /// SupportExternalInSubMode, and anything else uses the general SupportExternal flag.
        /// </summary>
        public static bool SupportExternal(ConnectionType connectionType, string connectionSubType, int subMode)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            if (0 < subMode && descriptor != null)
                return descriptor.SupportExternalInSubMode(subMode);

            if (descriptor != null)
                return descriptor.SupportExternal;

            return false;
        }

        public static bool SupportFullScreen(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportFullscreen;
        }

        public static bool SupportHostRepository(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportHostRepository;
        }

        /// <summary>
        /// The descriptor decides per connection, so the answer can depend on the connection's own
        /// settings and not only on its type.
        /// </summary>
        public static bool SupportLinkableVPN(Connection connection)
        {
            if (connection == null)
                return false;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            return descriptor != null && descriptor.SupportLinkableVPN(connection);
        }

        /// <summary>
        /// Reports a close-logging mode only for types that can be embedded at all. A descriptor
        /// without SupportEmbedded gives None even when its SupportLogCloseEmbedded is set.
        /// </summary>
        public static ConnectionLogCloseMode SupportLogCloseEmbedded(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            if (descriptor == null)
                return ConnectionLogCloseMode.None;

            if (!descriptor.SupportEmbedded)
                return ConnectionLogCloseMode.None;

            return descriptor.SupportLogCloseEmbedded;
        }

        /// <summary>
        /// Same gating as the embedded variant, here on SupportExternal.
        /// </summary>
        public static ConnectionLogCloseMode SupportLogCloseExternal(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            if (descriptor == null)
                return ConnectionLogCloseMode.None;

            if (!descriptor.SupportExternal)
                return ConnectionLogCloseMode.None;

            return descriptor.SupportLogCloseExternal;
        }

        public static bool SupportNavigateTo(Connection connection)
        {
            if (connection == null)
                return false;

            ConnectionTypeDescriptor descriptor = Find(connection.ConnectionType, connection.ConnectionSubType);

            return descriptor != null && descriptor.SupportNavigateTo;
        }

        public static bool SupportLogOff(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportLogoff;
        }

        public static bool SupportNetworkScan(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportNetworkScan;
        }

        public static bool SupportNoConsole(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportNoConsole;
        }

        public static bool SupportNoCredentialLogon(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportNoCredentialLogon;
        }

        /// <summary>
        /// True only when every connection's type supports logon without credentials. A null array
        /// gives false, while an empty array gives true because the loop finds nothing to reject.
        /// The first unsupported entry stops the scan.
        /// </summary>
        public static bool SupportNoCredentialLogon(Connection[] connections)
        {
            if (connections == null)
                return false;

            foreach (Connection connection in connections)
                if (!SupportNoCredentialLogon(connection.ConnectionType, connection.ConnectionSubType))
                    return false;

            return true;
        }

        public static bool SupportOpen(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportOpen;
        }

        public static bool SupportParentHypervisorHost(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportParentHypervisorHost;
        }

        public static bool SupportPing(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportPing;
        }

        public static bool SupportPreConnect(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportPreConnect;
        }

        public static bool SupportReconnectEmbedded(ConnectionType connectionType, string connectionSubType)
        {
            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportReconnectEmbedded;
        }

        /// <summary>
        /// A fixed table that consults no descriptor and ignores the sub type. Group and
        /// RDPConfigured are always allowed. ADConsole, PowerShell, PowerShellRemoteConsole,
        /// RDGatewayConsole and Gateway are allowed only when not external. Every other type is
        /// refused.
        /// </summary>
        public static bool SupportSecureGatewayUsage(ConnectionType connectionType, bool isExternal)
        {
            switch (connectionType)
            {
                case var f when f == ConnectionType.Group:
                case var g when g == ConnectionType.RDPConfigured:
                {
                    return true;
                }
                case var a when a == ConnectionType.ADConsole:
                case var b when b == ConnectionType.PowerShell:
                case var c when c == ConnectionType.PowerShellRemoteConsole:
                case var d when d == ConnectionType.RDGatewayConsole:
                case var e when e == ConnectionType.Gateway:
                {
                    return !isExternal;
                }
                default:
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gateway connections qualify only with the exact, case-sensitive sub type
        /// "LiveStreaming", so a Gateway with a null or differently cased sub type returns false
        /// before any lookup. Every other type relies on the descriptor flag.
        /// </summary>
        public static bool SupportSessionRecording(ConnectionType connectionType, string connectionSubType)
        {
            if (connectionType == ConnectionType.Gateway && connectionSubType != "LiveStreaming")
                return false;

            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportSessionRecording;
        }

        /// <summary>
        /// DataEntry and Group always report user settings. Other types use
        /// SupportConnectionOverrides, the same flag that decides whether CreateConnectionOverride
        /// returns a type-specific override.
        /// </summary>
        public static bool SupportUserSettings(ConnectionType connectionType, string connectionSubType)
        {
            if (connectionType == ConnectionType.DataEntry)
                return true;

            if (connectionType == ConnectionType.Group)
                return true;

            ConnectionTypeDescriptor descriptor = Find(connectionType, connectionSubType);

            return descriptor != null && descriptor.SupportConnectionOverrides;
        }
    }
}
