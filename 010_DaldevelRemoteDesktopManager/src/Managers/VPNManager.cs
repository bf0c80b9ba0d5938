/*
 * Opens and closes VPN connections for entries by dispatching to per-type descriptors and openers
 * that are registered once in the static constructor or later by add-ons. When a VPN opens,
 * OpenVPN prepares credentials, may assign a random local port, calls the matching opener, and
 * then records shared static state: a per-group reference count and a one-minute timer that offers
 * to close the VPN. The two CloseVPN overloads use that same state in reverse: they decrement or
 * remove the group record, call the opener's Close, and dispose the matching timers. The remaining
 * static helpers resolve VPN settings inherited from parent groups, look up descriptors by
 * application and subtype, and build ping parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Business.VPNOpeners;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class VPNManager
    {
        
        /// <summary>
        /// Asks the user, once the configured number of minutes has passed, whether to close one
        /// opened VPN. The timer is created disabled and only counts once StartTimer is called,
        /// which OpenVPN does right after adding the instance to the shared auto-close list.
        /// </summary>
        private sealed class AutoClose
        {
            private
                
                System.Timers.Timer m_timer;
            private
                
                 int m_ticksCount;
            private
                
                 Daldevel.RemoteDesktopManager.Business.Connection m_connection;
        
            public
                
                AutoClose(Daldevel.RemoteDesktopManager.Business.Connection connection)
            {
                m_timer = new System.Timers.Timer();
                m_timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Tick);
                // The interval is 60000 ms, so each tick is one minute and TicksCount holds whole
                // elapsed minutes.
                m_timer.Interval = 60000;
                m_timer.Enabled = false;
                m_connection = connection;
            }
        
            public
                
                 int TicksCount
            {
                get
                {
                    return this.m_ticksCount;
                }
                set
                {
                    this.m_ticksCount = value;
                }
            }
            public
                
                 Daldevel.RemoteDesktopManager.Business.Connection Connection
            {
                get
                {
                    return this.m_connection;
                }
                private set
                {
                    this.m_connection = value;
                }
            }
        
            /// <summary>
            /// Stops and releases the timer and drops the connection. CloseVPN calls this after
            /// taking the instance out of the shared list, and Timer_Tick calls it on Cancel.
            /// </summary>
            public
                
                 void Dispose()
            {
                m_timer.Enabled = false;
                m_timer.Dispose();
                m_timer = null;
                m_connection = null;
            }
        
            public
                
                 void StartTimer()
            {
                if (m_timer != null)
                    m_timer.Enabled = true;
            }
        
            /// <summary>
            /// Runs on each one-minute elapse. It counts the minute and, once the count reaches the
            /// entry's CloseConnectionAfterTime, stops the timer before asking the user, so no
            /// further ticks arrive while the dialog is open.
            /// </summary>
            private
                
                 void Timer_Tick(System.Object sender, System.EventArgs e)
            {
                this.TicksCount += 1;

                // Example: with CloseConnectionAfterTime set to 30, ticks 1 through 29 only count,
                // and the 30th tick (about 30 minutes after opening) shows the confirmation.
                if (this.Connection.VPN.CloseConnectionAfterTime <= this.TicksCount)
                {
                    m_timer.Enabled = false;

                    try
                    {
                        // A dialog result other than OK, None or Cancel matches no case. The timer
                        // then stays disabled and the instance stays in the list until a CloseVPN
                        // call for the same entry removes it.
                        switch (UIService.ShowVPNAutocloseConfirmation(this.Connection))
                        {
                            case System.Windows.Forms.DialogResult.OK:
                                
                                // Force-closes so that group reference counting cannot keep the
                                // VPN open. CloseVPN also finds this instance by connection ID in
                                // the shared list, removes it and disposes it.
                                VPNManager.CloseVPN(this.Connection, true);
                                break;
                            // Starts the countdown over. Another full CloseConnectionAfterTime
                            // minutes pass before the question is asked again.
                            case System.Windows.Forms.DialogResult.None:
                                
                                this.TicksCount = 0;
                                m_timer.Enabled = true;
                                break;
                            // The user chose to keep the VPN open. The instance leaves the shared
                            // list and is disposed, so no further prompts come for this opening.
                            case System.Windows.Forms.DialogResult.Cancel:
                                
                                VPNManager.m_connectionToCloseWithOpenedConnections.Remove(this);
                                this.Dispose();
                                break;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        LogManager.LogSilentError(ex, true);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reference count for VPNs that share a group name. The first opening in a group creates
        /// the record with Count 1 and stores its VpnResult. Each later opening or ping match adds
        /// 1, and each non-forced close subtracts 1 until the last one really closes the VPN.
        /// </summary>
        private sealed class GroupedVPNCount
        {
            private System.Int32 m_count;
            private System.String m_groupName;

            private Daldevel.RemoteDesktopManager.Business.VpnResult m_vpnResult;

            public GroupedVPNCount(System.String groupName, Daldevel.RemoteDesktopManager.Business.VpnResult vpnResult)
            {
                this.GroupName = groupName;
                this.Count = 1;
                this.VpnResult = vpnResult;
            }

            public Int32 Count
            {
                get { return this.m_count; }
                set { this.m_count = value; }
            }

            public String GroupName
            {
                get
                {
                    return this.m_groupName;
                }
                private set
                {
                    this.m_groupName = value;
                }
            }

            public Daldevel.RemoteDesktopManager.Business.VpnResult VpnResult
            {
                get
                {
                    return this.m_vpnResult;
                }
                private set
                {
                    this.m_vpnResult = value;
                }
            }
        }
        
        /// <summary>
        /// The base wait in ApplyVPNConnectionOption. Any per-entry or option wait time, in
        /// seconds, is added to it after conversion to milliseconds.
        /// </summary>
        private const int STANDARD_WAIT_TIME = 5000;//                In miliseconds

        /// <summary>
        /// Registration order decides lookup priority. Find and GetVPNOpener return the first
        /// match, so an add-on registered later with the same application and subtype as a built-in
        /// type is never chosen.
        /// </summary>
        private static readonly List<VPNTypeDescriptor> m_descriptors = new List<VPNTypeDescriptor>();
        private static readonly List<VPNOpener> m_openers = new List<VPNOpener>();
        /// <summary>
        /// One AutoClose per opening whose CloseConnectionAfterTime is above zero. Entries are
        /// removed by matching the connection ID in CloseVPN or by the Cancel answer.
        /// </summary>
        private static readonly List<AutoClose> m_connectionToCloseWithOpenedConnections = new List<AutoClose>();
        /// <summary>
        /// At most one record per group name, because AddVPNGroupConnection only adds one when
        /// FindGroupedVpnConnection returns null.
        /// </summary>
        private static readonly List<GroupedVPNCount> m_groupedVpnConnections = new List<GroupedVPNCount>();
        /// <summary>
        /// These two lists are exposed through public properties that return the live instance and
        /// allow it to be replaced wholesale. Callers therefore share and mutate the same list.
        /// </summary>
        private static List<KeyValuePair<System.Guid, Daldevel.RemoteDesktopManager.Business.Connection>> m_openedVpnConnectionsWithLinkedDataSourceIDs = new List<KeyValuePair<System.Guid, Daldevel.RemoteDesktopManager.Business.Connection>>();
        private static List<System.Guid> m_vpnOpenedOnFirstConnectDataSourceIDs = new List<System.Guid>();
        
        /// <summary>
        /// Nesting depth for BeginUpdate/EndUpdate. EndUpdate keeps it from going below zero.
        /// </summary>
        private static Int32 m_lockUpdate = 0;
        
        /// <summary>
        /// Registers the built-in VPN types in a fixed order. Each registration also adds the
        /// type's opener when the descriptor creates one, so the opener list follows the same
        /// order.
        /// </summary>
        static VPNManager()
        {
            VPNManager.AddDescriptor(new ExistingSessionVPNTypeDescriptor());
            VPNManager.AddDescriptor(new ExistingGatewayVPNTypeDescriptor());
            VPNManager.AddDescriptor(new JumpHostVPNTypeDescriptor());
            VPNManager.AddDescriptor(new ExistingSSHVPNTypeDescriptor());
            VPNManager.AddDescriptor(new MicrosoftVPNTypeDescriptor());
            VPNManager.AddDescriptor(new CustomVPNTypeDescriptor());
            VPNManager.AddDescriptor(new CiscoVPNTypeDescriptor());
            VPNManager.AddDescriptor(new SonicWallVPNTypeDescriptor());
            VPNManager.AddDescriptor(new AppleVPNTypeDescriptor());
            VPNManager.AddDescriptor(new NativeSshVPNTypeDescriptor());
            VPNManager.AddDescriptor(new DaldevelGatewayVPNTypeDescriptor());
            VPNManager.AddDescriptor(new InheritedVPNTypeDescriptor());
        }
        
        /// <summary>
        /// Returns a snapshot array, so callers enumerating it are not affected by add-ons
        /// registered afterwards.
        /// </summary>
        public static VPNTypeDescriptor[] Descriptors
        {
            get
            {
                return VPNManager.m_descriptors.ToArray();
            }
        }
        
        public static List<KeyValuePair<System.Guid, Daldevel.RemoteDesktopManager.Business.Connection>> OpenedVpnConnectionsWithLinkedDataSourceIDs
        {
            get { return VPNManager.m_openedVpnConnectionsWithLinkedDataSourceIDs; }
            set { VPNManager.m_openedVpnConnectionsWithLinkedDataSourceIDs = value; }
        }
        
        public static List<System.Guid> VpnOpenedOnFirstConnectDataSourceIDs
        {
            get { return VPNManager.m_vpnOpenedOnFirstConnectDataSourceIDs; }
            set { VPNManager.m_vpnOpenedOnFirstConnectDataSourceIDs = value; }
        }
        
        /// <summary>
        /// A descriptor is always listed, even when it has no opener. Such a type can be found and
        /// described, but OpenVPN and CloseVPN return null or false for it because GetVPNOpener
        /// finds nothing.
        /// </summary>
        private static void AddDescriptor(VPNTypeDescriptor descriptor)
        {
            VPNManager.m_descriptors.Add(descriptor);

            VPNOpener opener = descriptor.CreateOpener();

            if (opener != null)
            {
                VPNManager.m_openers.Add(opener);
            }
        }
        
        /// <summary>
        /// Lets a caller whose ping finds that a VPN of the same group is already open reuse that
        /// opening. It bumps the group count and returns the stored result. It returns null when
        /// the entry has no group name or no record exists, in which case nothing is counted.
        /// </summary>
        public static Daldevel.RemoteDesktopManager.Business.VpnResult AddVPNGroupInfoAfterPing(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            if(connection == null || string.IsNullOrEmpty(connection.VPN.VPNGroupName))
            {
                return null;
            }

            var groupedVpnConnection = VPNManager.FindGroupedVpnConnection(connection.VPN.VPNGroupName);

            if(groupedVpnConnection == null)
            {
                return null;
            }

            groupedVpnConnection.Count = groupedVpnConnection.Count +1;

            return groupedVpnConnection.VpnResult;
        }
        
        /// <summary>
        /// An inherited Mode takes precedence. When Mode is inherited, only ApplyInheritedVPNMode
        /// runs, even if Application is also inherited.
        /// </summary>
        public static void ApplyInheritedVPN(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            if(connection.VPN.Mode == Daldevel.RemoteDesktopManager.VPNMode.Inherited)
            {
                VPNManager.ApplyInheritedVPNMode(connection);
            }
            else if(connection.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.Inherited)
            {
                VPNManager.ApplyInheritedVPNApplication(connection);
            }
        }
        
        /// <summary>
        /// Replaces the entry's VPN settings with a clone of the first qualifying group's settings.
        /// Then it puts back the entry's own Mode, CloseMode and group name, and its credential
        /// reference when one is set. Only the application-side settings are thus taken from the
        /// group.
        /// </summary>
        public static void ApplyInheritedVPNApplication(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            if(connection.VPN.Application != Daldevel.RemoteDesktopManager.VPNApplication.Inherited)
            {
                return;
            }

            //                Find all inherited groups
            var groups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);
            // Keeps a reference to the entry's own VPN object because connection.VPN is reassigned
            // inside the loop. If no group qualifies, connection.VPN remains this same object and
            // the copies below are self-assignments.
            Daldevel.RemoteDesktopManager.Business.VPNConnection vpn = connection.VPN;

            //                Find the first non inherited connection
            for (Int32 i = groups.Length - 1; i >= 0; i -= 1)
            {
                // Walks the array from its last element toward its first. Groups whose Mode or
                // Application is itself inherited are skipped, so the clone never carries an
                // inherited value.
                Daldevel.RemoteDesktopManager.Business.Connection group = groups[i];

                if (group.VPN.Mode == Daldevel.RemoteDesktopManager.VPNMode.Inherited || group.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.Inherited)
                {
                    continue;
                }

                //                Apply Application and Mode, it cannot be Inherited
                connection.VPN = group.VPN.Clone();

                // SSH and jump-host VPNs depend on the group's terminal or proxy-tunnel settings
                // as well, so those are cloned together with the VPN block.
                if (group.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.SSH)
                {
                    connection.Terminal = group.Terminal.Clone();
                }
                if(group.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.JumpHost)
                {
                    connection.ProxyTunnel = group.ProxyTunnel.Clone();
                }

                break;
            }

            // Restores the entry's own values over the cloned group settings.
            connection.VPN.Mode = vpn.Mode;
            connection.VPN.CloseMode = vpn.CloseMode;
            connection.VPN.VPNGroupName = vpn.VPNGroupName;

            //                Apply only if an inherited credential is find
            if (!string.IsNullOrEmpty(vpn.VPNCredentialConnectionID))
            {
                connection.VPN.VPNCredentialConnectionID = vpn.VPNCredentialConnectionID;
            }

            //Search if this connection has it's credentials inherited
            var inheritedConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.VPN.VPNCredentialConnectionID);

            // When the credential reference points to a known entry, its host user name, domain
            // and password overwrite the VPN credentials. If the lookup finds nothing, the
            // credentials from the clone or the entry stay.
            if (inheritedConnection != null)
            {
                connection.VPN.UserName = inheritedConnection.HostUserName;
                connection.VPN.Domain = inheritedConnection.HostDomain;
                connection.VPN.Password = inheritedConnection.HostPassword;
            }
        }
        
        /// <summary>
        /// Same group search as ApplyInheritedVPNApplication. Unlike that method, the entry keeps
        /// the group's Mode, CloseMode and group name from the clone, and only the credential
        /// reference is restored from the entry's own settings.
        /// </summary>
        public static void ApplyInheritedVPNMode(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            if (connection.VPN.Mode != Daldevel.RemoteDesktopManager.VPNMode.Inherited)
            {
                return;
            }

            //                Find all inherited groups
            var groups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);
            Daldevel.RemoteDesktopManager.Business.VPNConnection vpn = connection.VPN;

            //                Find the first non inherited connection
            for (Int32 i = groups.Length - 1; i >= 0; i -= 1)
            {
                Daldevel.RemoteDesktopManager.Business.Connection group = groups[i];

                if (group.VPN.Mode == Daldevel.RemoteDesktopManager.VPNMode.Inherited || group.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.Inherited)
                {
                    continue;
                }

                //                Apply Application and Mode, it cannot be Inherited
                connection.VPN = group.VPN.Clone();

                if(group.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.SSH)
                {
                    connection.Terminal = group.Terminal.Clone();
                }
                if(group.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.JumpHost)
                {
                    connection.ProxyTunnel = group.ProxyTunnel.Clone();
                }

                break;
            }

            //                Apply only if an inherited credential is find
            if (!string.IsNullOrEmpty(vpn.VPNCredentialConnectionID))
            {
                connection.VPN.VPNCredentialConnectionID = vpn.VPNCredentialConnectionID;
            }

            //Search if this connection has it's credentials inherited
            var inheritedConnection = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.VPN.VPNCredentialConnectionID);

            if (inheritedConnection != null)
            {
                connection.VPN.UserName = inheritedConnection.HostUserName;
                connection.VPN.Domain = inheritedConnection.HostDomain;
                connection.VPN.Password = inheritedConnection.HostPassword;
            }
        }
        
        /// <summary>
        /// Collects distinct, non-empty VPN group names in first-seen order. Example: entries with
        /// group names "A", "", "A", "B" give ["A", "B"]. A null or empty input gives an empty
        /// array.
        /// </summary>
        public static string[] GetAllVPNGroupName(Daldevel.RemoteDesktopManager.Business.Connection[] connections)
        {
            if (ArrayUtils.IsNullOrEmpty(connections))
            {
                return new string[0];
            }

            List<string> groupNames = new List<string>();

            foreach (Daldevel.RemoteDesktopManager.Business.Connection connection in connections)
            {
                string groupName = connection.VPN.VPNGroupName;

                // String == is an ordinal, case-sensitive comparison, so "Office" and "office" are
                // kept as two names.
                if (string.IsNullOrEmpty(groupName) || groupNames.Exists(name => name == groupName))
                {
                    continue;
                }

                groupNames.Add(groupName);
            }

            return groupNames.ToArray();
        }
        
        /// <summary>
        /// Resolves which VPN type applies when the application or mode is inherited. When neither
        /// is inherited, the given descriptor is returned unchanged.
        /// </summary>
        public static VPNTypeDescriptor GetInheritedVPNDescriptor(Daldevel.RemoteDesktopManager.Business.Connection connection, Boolean isApplicationInherited, Boolean isConnectModeInherited, VPNTypeDescriptor originalTypeDescriptor)
        {
            if (!isApplicationInherited && !isConnectModeInherited)
            {
                return originalTypeDescriptor;
            }

            // Fallback result when no group in the chain supplies a concrete VPN type that matches
            // a registered descriptor.
            var returnValue = new MicrosoftVPNTypeDescriptor();

            //Find all inherited groups
            Daldevel.RemoteDesktopManager.Business.Connection[] groups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);

            for (Int32 i = groups.Length - 1; i >= 0; i -= 1)
            {
                Daldevel.RemoteDesktopManager.Business.Connection group = groups[i];

                // A managed session skips groups whose Group value equals its own. Groups with an
                // inherited application or mode cannot decide the type and are passed over.
                if (group == null || ( connection.ConnectionType == ConnectionType.ManagedSession && group.Group == connection.Group)|| group.VPN.Application == Daldevel.RemoteDesktopManager.VPNApplication.Inherited)
                {
                    continue;
                }

                if (group.VPN.Mode == Daldevel.RemoteDesktopManager.VPNMode.Inherited)
                {
                    continue;
                }

                // The first registered descriptor whose application and subtype equal the group's
                // is returned. Here subtypes are compared directly, without the null-to-empty
                // folding that Find applies.
                foreach (VPNTypeDescriptor td in VPNManager.Descriptors)
                {
                    if (td.Application != group.VPN.Application)
                    {
                        continue;
                    }
                    else if (td.ApplicationSubType != group.VPN.ApplicationSubType)
                    {
                        continue;
                    }

                    return td;
                }
            }

            return returnValue;
        }
        
        /// <summary>
        /// Gathers the currently opened connections reported by every registered descriptor, in
        /// registration order. Descriptors that report null or none add nothing.
        /// </summary>
        public static Daldevel.RemoteDesktopManager.Business.OpenedConnection[] GetOpenedConnections()
        {
            List<Daldevel.RemoteDesktopManager.Business.OpenedConnection> returnValue = new List<Daldevel.RemoteDesktopManager.Business.OpenedConnection>();

            foreach (VPNTypeDescriptor td in VPNManager.m_descriptors)
            {
                Daldevel.RemoteDesktopManager.Business.OpenedConnection[] openedConnections = td.GetOpenedConnections();

                if (ArrayUtils.IsNullOrEmpty(openedConnections))
                {
                    continue;
                }

                returnValue.AddRange(openedConnections);
            }

            return returnValue.ToArray();
        }
        
        /// <summary>
        /// A type is excluded when either the application options or the current data source
        /// settings exclude it. The data source check is skipped when no settings are loaded.
        /// </summary>
        public static Boolean IsExcludedType(VPNTypeDescriptor descriptor)
        {
            //                Check the options for exluded types
            if (OptionManager.Options.IsExludedType(descriptor.TypeID))
            {
                return true;
            }

            //                Check the current datasource
            if (!(ConnectionManager.DataSourceSettings == null))
            {
                if (ConnectionManager.DataSourceSettings.IsExludedType(descriptor.TypeID))
                {
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// OpenVPN reads the certificate authority, the certificate and the key that its settings
        /// name or hold; false when one of them is named but neither held nor on the device.
        /// Entries whose VPN settings are not OpenVPN's pass.
        /// </summary>
        public static Boolean KeyAndCertificateCheck(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            var settings = connection?.VPN?.AddOn?.Properties;
            // A cheap text test avoids parsing any add-on settings that are not an OpenVPN
            // configuration.
            if (String.IsNullOrEmpty(settings) || !settings.Contains("<RemoteDesktopManager.AddOn.OpenVPNConfiguration"))
                return true;

            var configuration = global::RemoteDesktopManager.AddOn.OpenVPNConfiguration.FromXml(settings);
            return IsKeyOrCertificatePresent(configuration.CAFileName, configuration.CAFileData)
                && IsKeyOrCertificatePresent(configuration.CertFileName, configuration.CertFileData)
                && IsKeyOrCertificatePresent(configuration.KeyFileName, configuration.KeyFileData);
        }

        /// <summary>
        /// Example: empty data with file name "ca.crt" passes only if that path exists on disk.
        /// Non-empty data passes whatever the name, and no name at all passes.
        /// </summary>
        private static Boolean IsKeyOrCertificatePresent(String fileName, Byte[] data)
        {
            return (data != null && data.Length > 0) || String.IsNullOrEmpty(fileName) || System.IO.File.Exists(fileName);
        }

        public static Boolean IsLinkableVPN(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            return ConnectionTypeManager.SupportLinkableVPN(connection);
        }
        
        /// <summary>
        /// Looks up the descriptor for the entry's VPN type. An unregistered type counts as not
        /// opened.
        /// </summary>
        public static Boolean IsOpened(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            VPNTypeDescriptor descriptor = VPNManager.Find(connection.VPN.Application, connection.VPN.ApplicationSubType);

            if (descriptor == null)
            {
                return false;
            }

            return descriptor.IsOpened(connection);
        }
        
        /// <summary>
        /// An unregistered application and subtype pair is reported as unsupported without asking
        /// SupportService.
        /// </summary>
        public static Boolean IsSupported(Business.VPNConnection connection)
        {
            VPNTypeDescriptor descriptor = VPNManager.Find(connection.Application, connection.ApplicationSubType);

            if (descriptor == null)
            {
                return false;
            }

            return SupportService.IsSupported(descriptor);
        }
        
        public static Boolean IsSupported(VPNApplication type, System.String subType)
        {
            VPNTypeDescriptor descriptor = VPNManager.Find(type, subType);

            if (descriptor == null)
            {
                return false;
            }

            return SupportService.IsSupported(descriptor);
        }
        
        /// <summary>
        /// Order matters here. Credentials are resolved and a dynamic port is written into the
        /// entry before opener.Open, so the opener sees both. Group counting, the wait, the
        /// auto-close timer and the port fields on the result are all applied after a successful
        /// open.
        /// </summary>
        public static Business.VpnResult OpenVPN(Daldevel.RemoteDesktopManager.Business.Connection connection, Daldevel.RemoteDesktopManager.Business.OpenConnectionParameter parameter = null)
        {
            if (connection == null)
            {
                return null;
            }

            Business.VPNConnection vpn = connection.VPN;

            // Resolves the VPN's credentials from the referenced credential entry or private vault
            // search before the opener reads them.
            CredentialTypeManager.PrepareCredentials(connection, connection.VPN.VPNCredentialConnectionID, CredentialRepositoryDestination.VPN, connection.VPN.PrivateVaultSearchString, CredentialResolveMode.Template, null, null);

            LogManager.LogDebug("Resolve Credential", DebugLevel.Info, false);

            //                Get a VPN opener for the connection type
            Daldevel.RemoteDesktopManager.Business.VPNOpeners.VPNOpener opener = VPNManager.GetVPNOpener(vpn.Application, vpn.ApplicationSubType);

            if (opener == null)
            {
                LogManager.LogDebug("Opener not found", DebugLevel.Info, false);
                
                return null;
            }

            LogManager.LogDebug("Opener found", DebugLevel.Info, false);

            DefaultBoolean forceLocalhost = DefaultBoolean.False;

            // Returns -1 when no dynamic port is used. The value is only copied onto the result
            // further down.
            Int32 port = VPNManager.AddDynamicPort(connection, vpn, ref forceLocalhost);

            LogManager.LogDebug("Open VPN", DebugLevel.Info, false);            

            Daldevel.RemoteDesktopManager.Business.VpnResult result = opener.Open(connection, parameter);

            if (result != null)
            {
                LogManager.LogDebug("Opened VPN", DebugLevel.Info, false);

                // A result that is not opened, or one already flagged Ready, is returned here. In
                // both cases no offline switch, group count, wait or auto-close timer is applied,
                // and DynamicPort and ForceLocalhost are left unset.
                if(!result.Opened || result.Ready)
                {
                    LogManager.LogDebug("VPN not ready, not opened", DebugLevel.Info, false);
                    return result;
                }

                if (vpn.GoOfflineOnConnect)
                {
                    LogManager.LogDebug("Going Offline", DebugLevel.Info, false);
                    OfflineManager.GoOffline(EngineCurrencyManager.DataSourceEngine, true);
                    LogManager.LogDebug("Offline Mode Changed", DebugLevel.Info, false);
                }

                LogManager.LogVPNOpened(connection);

                // Only named groups are counted, so CloseVPN can later keep the VPN up while other
                // members of the group still use it.
                if (!string.IsNullOrEmpty(vpn.VPNGroupName))
                {
                    AddVPNGroupConnection(connection, result);
                }   

                LogManager.LogDebug("Opened VPN connection closing schedule logging", DebugLevel.Info, false);

                // Blocks with a waiting dialog, per ApplyVPNConnectionOption, before the caller
                // goes on to open the session through the VPN.
                VPNManager.ApplyVPNConnectionOption(connection);

                //                Add connection to the list to close after time
                if (vpn.CloseConnectionAfterTime > 0)
                {
                    // The timer is started only after the instance is in the shared list, so
                    // CloseVPN can find and dispose it by connection ID.
                    AutoClose autoClose = new AutoClose(connection);
                    VPNManager.m_connectionToCloseWithOpenedConnections.Add(autoClose);
                    autoClose.StartTimer();
                }

                result.DynamicPort = port;
                result.ForceLocalhost = forceLocalhost;
            }

            LogManager.LogDebug("Timer Started", DebugLevel.Info, false);

            return result;
        }
        
        /// <summary>
        /// Rejects add-ons without an ID. Accepted add-ons are appended after the built-in types,
        /// so they only win lookups for application and subtype pairs that no earlier descriptor
        /// uses.
        /// </summary>
        public static AddOnVPNTypeDescriptor RegisterAddOn(IVPNAddOn vpnAddOn, Boolean isAddOn)
        {
            if (vpnAddOn == null || vpnAddOn.AddOnID == System.Guid.Empty)
            {
                return null;
            }

            AddOnVPNTypeDescriptor descriptor = new AddOnVPNTypeDescriptor(vpnAddOn);
            descriptor.IsAddOn = isAddOn;
            VPNManager.AddDescriptor(descriptor);

            return descriptor;
        }
        
        /// <summary>
        /// Converts milliseconds to whole seconds by integer division. For example, 15000 shows 15
        /// seconds and 1500 shows 1.
        /// </summary>
        public static void ShowWaitVPN(System.Int32 waitTime, String customMessage = null)
        {
            UIService.ShowWaitingForVPN(waitTime / 1000, customMessage);
        }
        
        public static Boolean SupportCredentials(VPNApplication vpnApplication, String applicationSubType)
        {
            VPNTypeDescriptor descriptor = VPNManager.Find(vpnApplication, applicationSubType);

            if (descriptor == null)
            {
                return false;
            }

            return descriptor.SupportCredentials;
        }
        
        /// <summary>
        /// Starts from the entry's own ping parameters. A custom VPN host replaces the host, and a
        /// custom port above zero replaces the port and also switches the method to Ping. The
        /// packet count always comes from the options.
        /// </summary>
        public static IsOnlineParameter ToVPNIsOnlineParameter(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            if (connection == null)
            {
                return null;
            }

            IsOnlineParameter parameter = connection.ToIsOnlineParameter();

            if (!string.IsNullOrEmpty(connection.VPN.PingCustomHost))
            {
                parameter.Host = connection.VPN.PingCustomHost;
            }

            if (connection.VPN.PingCustomPort > 0)
            {
                parameter.Port = connection.VPN.PingCustomPort;
                parameter.Method = PingConnectionMethod.Ping;
            }

            parameter.PacketCount = OptionManager.Options.IsOnlineVPNPacketCount;

            return parameter;
        }

        /// <summary>
        /// Creates the group record with Count 1 on the first opening in a group. Later openings
        /// add 1, and the first stored VpnResult is kept.
        /// </summary>
        private static void AddVPNGroupConnection(Business.Connection connection, Business.VpnResult result)
        {
            var groupName = connection.VPN.VPNGroupName;

            //                Find if the Service is in the group
            var groupedVpnConnection = VPNManager.FindGroupedVpnConnection(groupName);

            if (groupedVpnConnection == null)
            {
                VPNManager.m_groupedVpnConnections.Add(new GroupedVPNCount(groupName, result));
            }
            else
            {
                groupedVpnConnection.Count = groupedVpnConnection.Count + 1;
            }
        }
        
        /// <summary>
        /// Makes the caller wait after a VPN opens, but only for the Time and Default wait types.
        /// It does nothing for no VPN, gateways, and existing sessions or SSH whose referenced
        /// session is itself a VPN type.
        /// </summary>
        private static void ApplyVPNConnectionOption(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {
            if (connection == null)
            {
                return;
            }

            Business.VPNConnection vpn = connection.VPN;

            if (vpn.VPNConnectionWaitType != VPNConnectionWaitType.Time && vpn.VPNConnectionWaitType != VPNConnectionWaitType.Default)
            {
                return;
            }

            if (vpn.Application == VPNApplication.None || vpn.Application == VPNApplication.Gateway)
            {
                return;
            }

            if ((vpn.Application == VPNApplication.ExistingSession || vpn.Application == VPNApplication.ExistingSSH) && ConnectionManager.IsVPNType(vpn.ExistingSessionID, true))
            {
                return;
            }

            // Example: base 5000 ms with ExistingSessionWaitTime 10 gives 15000 ms. With -1, the
            // option's seconds are used instead, so an option of 3 gives 8000 ms. A value of 0
            // keeps the 5000 ms base.
            int time = VPNManager.STANDARD_WAIT_TIME;

            if (vpn.ExistingSessionWaitTime > -1)
            {
                if (vpn.ExistingSessionWaitTime > 0)
                {
                    time += vpn.ExistingSessionWaitTime * 1000;
                }
            }
            else if (vpn.ExistingSessionWaitTime == -1)
            {
                if (OptionManager.Options.VPNExistingSessionWaitTime > 0)
                {
                    time += OptionManager.Options.VPNExistingSessionWaitTime * 1000;
                }
            }

            // Waits longer than one second go through the waiting dialog, which receives the time
            // in seconds.
            if (time > 1000)
            {
                VPNManager.ShowWaitVPN(time, vpn.WaitVPNCustomMessage);
                return;
            }

            UIService.Sleep(time);
        }

        /// <summary>
        /// Closes the VPN described by an earlier open result. With a group name, a non-forced call
        /// only decrements the count while more than one user remains, and only the last user, or a
        /// forced call, removes the record and really closes. Example: two openings in group "X"
        /// give Count 2. The first close lowers it to 1 and returns true, and the second removes
        /// the record and calls the opener.
        /// </summary>
        public static Boolean CloseVPN(Business.VpnResult vpnResult, bool forceClose = false)
        {
            var openner = VPNManager.GetVPNOpener(vpnResult.Application, vpnResult.ApplicationSubType);
            if (openner == null)
                return false;

            var connection = vpnResult.VPNConnection;

            GroupedVPNCount groupFound = null;

            Boolean isVpnGroupNameNullOrEmpty = connection == null || string.IsNullOrEmpty(connection.VPN.VPNGroupName);

            if (!isVpnGroupNameNullOrEmpty)
            {
                groupFound = VPNManager.FindGroupedVpnConnection(connection.VPN.VPNGroupName);

                if (groupFound == null)
                {
                    // No record for the group means no counted opening remains, so a non-forced
                    // close reports success without touching the VPN.
                    if (!forceClose)
                        return true;
                }
                
                if (groupFound != null && groupFound.Count > 1)
                {
                    if (!forceClose)
                    {
                        groupFound.Count = groupFound.Count - 1;
                        return true;
                    }
                }

                VPNManager.m_groupedVpnConnections.Remove(groupFound);

            }

            ApplyVPNConnectionCloseOptions(connection);

            Boolean result = openner.Close(vpnResult.Name, connection);

            if (!result)
            {
                return false;
            }

            LogManager.LogVPNClosed(vpnResult.Owner, connection);
            AutoClose aclose;

            // Iterates backwards because items are removed during the loop. Auto-close timers are
            // matched against the result's owner ID, and the matching only runs when the result
            // carries a VPN connection.
            for (Int32 i = VPNManager.m_connectionToCloseWithOpenedConnections.Count - 1; i >= 0; i -= 1)
            {
                aclose = VPNManager.m_connectionToCloseWithOpenedConnections[i];

                if (connection != null)
                {
                    if (aclose.Connection.ID == vpnResult.Owner.ID)
                    {
                        VPNManager.m_connectionToCloseWithOpenedConnections.Remove(aclose);
                        aclose.Dispose();
                    }
                }
            }
            
            // Unlike the connection overload, this one goes back online immediately, without the
            // configured delay.
            if (OfflineManager.IsOffline)
            {   
                if (connection != null && connection.VPN.GoOnlineOnDisconnect)
                {
                    OfflineManager.GoOnline(null);
                }
            }

            ApplyVPNCloseOptions();

            return result;
        }

        private static void ApplyVPNConnectionCloseOptions(Daldevel.RemoteDesktopManager.Business.Connection connection)
        {

        }        
        
        /// <summary>
        /// Same group counting as the result overload, but the VPN type, name and owner all come
        /// from the entry itself. The group record is updated or removed before the opener is
        /// looked up, and an unregistered type then returns false.
        /// </summary>
        public static Boolean CloseVPN(Business.Connection connection, bool forceClose = false)
        {
            if(connection == null)
            {
                return false;
            }

            Business.VPNConnection vpn = connection.VPN;

            GroupedVPNCount group = null;

            if(!string.IsNullOrEmpty(vpn.VPNGroupName))
            {
                group = VPNManager.FindGroupedVpnConnection(vpn.VPNGroupName);

                if(group == null)
                {
                    if (!forceClose)
                        return true;
                }

                if(group != null && group.Count > 1)
                {
                    if(!forceClose)
                    { 
                        group.Count = group.Count - 1;
                        return true;
                    }
                }

                VPNManager.m_groupedVpnConnections.Remove(group);
            }

            VPNOpener opener = VPNManager.GetVPNOpener(vpn.Application, vpn.ApplicationSubType);

            if(opener == null)
            {
                return false;
            }

            ApplyVPNConnectionCloseOptions(connection);

            Boolean result = opener.Close(vpn.VPNName, connection);

            if(!result)
            {
                return false;
            }

            LogManager.LogVPNClosed(connection, connection);
            AutoClose aclose;

            // Iterates backwards so that removing an item does not skip the next one. Every
            // auto-close timer for this entry ID is removed and disposed.
            for(Int32 i = VPNManager.m_connectionToCloseWithOpenedConnections.Count - 1; i >= 0; i -= 1)
            {
                aclose = VPNManager.m_connectionToCloseWithOpenedConnections[i];
                if(aclose.Connection.ID == connection.ID)
                {
                    VPNManager.m_connectionToCloseWithOpenedConnections.Remove(aclose);
                    aclose.Dispose();
                }
            }

            if(OfflineManager.IsOffline)
            {
                if(vpn.GoOnlineOnDisconnect)
                {
                    // Goes back online after GoOnlineOnDisconnectDelay seconds, for example 5
                    // gives 5000 ms. The continuation runs on a worker thread, so the call is
                    // passed through ThreadManager.Invoke.
                    Task.Delay(vpn.GoOnlineOnDisconnectDelay * 1000).ContinueWith((t) => ThreadManager.Invoke(() => OfflineManager.GoOnline(null), false));
                }
            }

            ApplyVPNCloseOptions();

            return result;
        }
        
        private static void ApplyVPNCloseOptions()
        {

        }
        
        /// <summary>
        /// Calls nest. Each BeginUpdate needs one matching EndUpdate to bring the counter back to
        /// zero.
        /// </summary>
        public static void BeginUpdate()
        {
            VPNManager.m_lockUpdate = VPNManager.m_lockUpdate +1;
        }
        
        /// <summary>
        /// Clamped at zero. For example, at depth 0 an extra EndUpdate gives -1, which is reset to
        /// 0 instead of leaving a negative depth.
        /// </summary>
        public static void EndUpdate()
        {        
            VPNManager.m_lockUpdate = VPNManager.m_lockUpdate -1;

            if (VPNManager.m_lockUpdate < 1)
            {
                VPNManager.m_lockUpdate = 0;
            }
        }
        
        /// <summary>
        /// Returns the first registered descriptor for the pair. A null and an empty subtype
        /// compare equal, so a type registered with no subtype matches a request with "" and the
        /// reverse.
        /// </summary>
        public static VPNTypeDescriptor Find(VPNApplication vpnApplication, System.String applicationSubType)
        {
            foreach (VPNTypeDescriptor descriptor in VPNManager.m_descriptors)
            {
                if (descriptor.Application != vpnApplication)
                {
                    continue;
                }
                else if (StringUtils.NullToEmpty(descriptor.ApplicationSubType) != StringUtils.NullToEmpty(applicationSubType))
                {
                    continue;
                }

                return descriptor;
            }

            return null;
        }

        /// <summary>
        /// Exact, case-sensitive name match against the group records. It returns null when the
        /// name has no record.
        /// </summary>
        private static GroupedVPNCount FindGroupedVpnConnection(string vpnGroupeName)
        {
            foreach (var groupedVpnConnection in VPNManager.m_groupedVpnConnections)
            {
                if (groupedVpnConnection.GroupName != vpnGroupeName)
                {
                    continue;
                }

                return groupedVpnConnection;
            }

            return null;
        }
        
        /// <summary>
        /// Returns the random local port written into the entry, or -1 when dynamic ports are off,
        /// the type is unregistered or does not support them, or no port is available.
        /// </summary>
        private static Int32 AddDynamicPort(Business.Connection connection, Daldevel.RemoteDesktopManager.Business.VPNConnection vpn, ref DefaultBoolean forceLocalhost)
        {
            var useDynamicPort = connection.VPN.UseDynamicPort;
            if (!useDynamicPort)
            {
                return -1;
            }

            VPNTypeDescriptor descriptor = VPNManager.Find(vpn.Application, vpn.ApplicationSubType);

            if (descriptor == null)
            {
                return -1;
            }


            if (descriptor.SupportDynamicPort)
            {
                Int32 port = PortManager.RandomPort();

                if (port <= 0)
                {
                    return -1;
                }

                // The VPN side is told the port first. Then the entry's own connection type, if
                // one is found, is pointed at the same port so the session connects through the
                // forwarded port.
                descriptor.SetDynamicPort(connection, port);

                Business.ConnectionTypeDescriptor typeDescriptor = ConnectionTypeManager.Find(connection);

                if (typeDescriptor != null)
                {
                    // && binds tighter than ||, so this forces localhost when the entry says True,
                    // or when it says Default and the options say True.
                    if (vpn.ForceLocalhostWithDynamicPort == DefaultBoolean.True || vpn.ForceLocalhostWithDynamicPort == DefaultBoolean.Default && OptionManager.Options.ForceLocalhostWithDynamicPort == DefaultBoolean.True)
                    {
                        forceLocalhost = DefaultBoolean.True;
                    }

                    typeDescriptor.SetHostPort(connection, port);
                }                

                return port;
            }

            return -1;
        }
        
        /// <summary>
        /// Same lookup rule as Find, applied to the opener list, which holds only descriptors that
        /// created an opener. An unregistered pair, or one without an opener, returns null, and
        /// callers treat that as failure.
        /// </summary>
        private static VPNOpener GetVPNOpener(Daldevel.RemoteDesktopManager.VPNApplication type, string subType)
        {
            foreach (VPNOpener opener in VPNManager.m_openers)
            {
                if (opener == null)
                {
                    continue;
                }
                else if (StringUtils.NullToEmpty(opener.ApplicationSubType) != StringUtils.NullToEmpty(subType))
                {
                    continue;
                }
                else if (opener.Application != type)
                {
                    continue;
                }

                return opener;
            }

            return null;
        }
    }
}
