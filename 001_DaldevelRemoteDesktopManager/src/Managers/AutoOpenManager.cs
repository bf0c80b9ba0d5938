/*
 * Holds one pending request in static properties and carries it out when Process is called.
 * Requests can close or open connections by ID, edit them or show their passwords, open a single
 * given connection, set a filter, data source or department, quick-connect from a template, and
 * focus the dashboard. Callers set the properties first and then call Process. Process handles
 * each part whose value is set, in a fixed order, and then calls Clean. Before opening,
 * CopyConnection applies the host, port, tab title, credential and custom-field values to the
 * result of connection.Copy().
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class AutoOpenManager
    {
        /// <summary>
        /// Chooses what Process does with each entry of ConnectionIDs. Open and None both open the
        /// connection, Edit edits it and ViewPassword shows its password. Any other value only
        /// triggers the pause. Clean does not reset this value, so it carries over into the next
        /// call unless it is set again.
        /// </summary>
        private static ProtocolHandlerAction action;
        public static ProtocolHandlerAction Action
        {
            get { return action; }
            set { action = value; }
        }

        /// <summary>
        /// When true, Process only closes the connections in ConnectionIDs and returns. Filter,
        /// Connection, the template and the rest of the request are ignored.
        /// </summary>
        private static bool closeMain;
        public static bool Close
        {
            get { return closeMain; }
            set { closeMain = value; }
        }

        private static bool closeOnDisconnect;
        public static bool CloseOnDisconnnect
        {
            get { return closeOnDisconnect; }
            set { closeOnDisconnect = value; }
        }

        /// <summary>
        /// A single connection that Process opens first, after passing it through CopyConnection.
        /// It always opens in OpenConnectionMode.Default, whatever OpenConnectionMode holds.
        /// </summary>
        private static Connection connection;
        public static Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        /// <summary>
        /// Used both to open and to close connections. Guid.Empty entries are skipped in both
        /// paths, and null or an empty array means no IDs.
        /// </summary>
        private static Guid[] connectionIDs;
        public static Guid[] ConnectionIDs
        {
            get { return connectionIDs; }
            set { connectionIDs = value; }
        }

        /// <summary>
        /// The five custom field values are applied only when they contain non-whitespace
        /// characters (IsNullOrWhiteSpace). The other overrides use IsNullOrEmpty, so a value of "
        /// " here is ignored, while HostName = "  " would still be written.
        /// </summary>
        private static string customField1;
        public static string CustomField1
        {
            get { return customField1; }
            set { customField1 = value; }
        }

        private static string customField2;
        public static string CustomField2
        {
            get { return customField2; }
            set { customField2 = value; }
        }

        private static string customField3;
        public static string CustomField3
        {
            get { return customField3; }
            set { customField3 = value; }
        }

        private static string customField4;
        public static string CustomField4
        {
            get { return customField4; }
            set { customField4 = value; }
        }

        private static string customField5;
        public static string CustomField5
        {
            get { return customField5; }
            set { customField5 = value; }
        }

        private static string credentialID;
        public static string CredentialID
        {
            get { return credentialID; }
            set { credentialID = value; }
        }

        /// <summary>
        /// Guid.Empty means no data source was requested. The value is compared to
        /// DefaultDataSourceId as a string, so it is only reselected when it differs from the
        /// default.
        /// </summary>
        private static Guid dataSourceID;
        public static Guid DataSourceID
        {
            get { return dataSourceID; }
            set { dataSourceID = value; }
        }

        /// <summary>
        /// Applied only when the command-line department filter is still null or empty, so a
        /// department that is already set is never replaced.
        /// </summary>
        private static string department;
        public static string Department
        {
            get { return department; }
            set { department = value; }
        }

        private static string domain;
        public static string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        private static string dynamicCredentialID;
        public static string DynamicCredentialID
        {
            get { return dynamicCredentialID; }
            set { dynamicCredentialID = value; }
        }

        /// <summary>
        /// Clean does not reset this, so a filter left from an earlier call is applied again on the
        /// next Process unless it is changed.
        /// </summary>
        private static string filter;
        public static string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        /// <summary>
        /// Required whenever TemplateID is set. Otherwise a non-empty value replaces HostFull on
        /// the copied connection.
        /// </summary>
        private static string hostName;
        public static string HostName
        {
            get { return hostName; }
            set { hostName = value; }
        }

        private static Connection[] linkedConnections;
        public static Connection[] LinkedConnections
        {
            get { return linkedConnections; }
            set { linkedConnections = value; }
        }

        /// <summary>
        /// Used only for connections opened by ID with an Open or None action. Clean sets it back
        /// to Default.
        /// </summary>
        private static OpenConnectionMode openConnectionMode;
        public static OpenConnectionMode OpenConnectionMode
        {
            get { return openConnectionMode; }
            set { openConnectionMode = value; }
        }

        /// <summary>
        /// Kept as a SecureString and converted to a plain string only when CopyConnection writes
        /// it into HostPassword. It is passed unchanged to the quick-connect parameter.
        /// </summary>
        static SecureString password;
        public static SecureString Password
        {
            get { return password; }
            set { password = value; }
        }

        private static Guid playListMacroConnectionID;
        public static Guid PlayListMacroConnectionID
        {
            get { return playListMacroConnectionID; }
            set { playListMacroConnectionID = value; }
        }

        /// <summary>
        /// 0 means no override, because CopyConnection only writes ports greater than 0. The same
        /// value goes to quick connect as given.
        /// </summary>
        private static int port;
        public static int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Text form of Port. The getter always formats with the invariant culture.
        /// </summary>
        public static string PortText
        {
            get { return port.ToString(CultureInfo.InvariantCulture); }
            set
            {
                // Null or empty text leaves the current port unchanged. Text that Convert.ToInt32
                // cannot parse, or that overflows an int, sets the port to 0 and so removes the
                // override. For example, "3389" gives 3389, "abc" gives 0, and "" keeps the
                // previous value.
                if (string.IsNullOrEmpty(value) == false)
                {
                    try
                    {
                        port = Convert.ToInt32(value);
                    }
                    catch
                    {
                        port = 0;
                    }
                }
            }
        }

        private static string rdGateway;
        public static string RDGateway
        {
            get { return rdGateway; }
            set { rdGateway = value; }
        }

        private static string repository;
        public static string Repository
        {
            get { return repository; }
            set { repository = value; }
        }

        /// <summary>
        /// Read at the end of Process, where Dashboard focuses the dashboard. Clean does not reset
        /// it.
        /// </summary>
        private static TabPageFocusType tabPage;
        public static TabPageFocusType TabPage
        {
            get { return tabPage; }
            set { tabPage = value; }
        }

        private static string tabPageText;
        public static string TabPageText
        {
            get
            {
                // For Custom, returns the stored text. Any other value returns the enum name, such
                // as "Dashboard" or "None".
                switch (TabPage)
                {
                    case TabPageFocusType.Custom:
                        return tabPageText;
                    default:
                        return TabPage.ToString();
                }
            }
            set
            {
                // null sets None and returns before the text is stored, so the old tabPageText
                // stays in the field. An exact, case-sensitive "Dashboard" sets Dashboard without
                // storing the text. Any other string, including "dashboard", sets Custom and
                // stores the string.
                switch (value)
                {
                    case null:
                        TabPage = TabPageFocusType.None;
                        return;
                    default:
                        if (string.Equals(value, TabPageFocusType.Dashboard.ToString(), StringComparison.Ordinal))
                        {
                            TabPage = TabPageFocusType.Dashboard;
                            return;
                        }
                        TabPage = TabPageFocusType.Custom;
                        break;
                }
                tabPageText = value;
            }
        }

        private static string tabTitle;
        public static string TabTitle
        {
            get { return tabTitle; }
            set { tabTitle = value; }
        }

        private static string templateID;
        public static string TemplateID
        {
            get { return templateID; }
            set { templateID = value; }
        }

        private static string user;
        public static string UserName
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// The steps run in this order: close only, filter, the single connection, data source,
        /// department, connections by ID, template quick connect, dashboard focus, then Clean. The
        /// filter and the data source are set before the ID lookups, which run against the data
        /// source engine.
        /// </summary>
        public static void Process()
        {
            if (AutoOpenManager.Close)
            {
                CloseConnections();
                return;
            }

            if (string.IsNullOrEmpty(AutoOpenManager.Filter) == false)
            {
                FilterManager.Filter = AutoOpenManager.Filter;
                Kernel.UIService.ApplyFilter();
            }

            if (AutoOpenManager.Connection != null)
            {
                EngineCurrencyManager.OpenConnection(CopyConnection(AutoOpenManager.Connection), OpenConnectionMode.Default);
            }

            if (AutoOpenManager.DataSourceID != Guid.Empty)
            {
                // The data source list is refreshed only when a main form exists. The selection
                // itself is made either way.
                if (AutoOpenManager.DataSourceID.ToString() != EngineCurrencyManager.DefaultDataSourceId)
                {
                    if (Kernel.UIService.HasMainForm)
                    {
                        Kernel.UIService.RefreshDataSources();
                    }
                    Kernel.ActionService.SelectDataSource(AutoOpenManager.DataSourceID);
                }
            }

            if (string.IsNullOrEmpty(AutoOpenManager.Department) == false)
            {
                if (ArrayUtils.IsNullOrEmpty(EngineCurrencyManager.DataSourceEngine.Filters.DepartmentCommandLine))
                {
                    EngineCurrencyManager.DataSourceEngine.Filters.DepartmentCommandLine = new string[] { AutoOpenManager.Department };
                    if (Kernel.UIService.HasMainForm)
                    {
                        // Rebuilds the connection view and reapplies the filter so the new
                        // department filter shows at once. This is skipped when there is no main
                        // form.
                        Kernel.UIService.RefreshAllConnectionView(true, false);
                        Kernel.UIService.ApplyFilter();
                    }
                }
            }

            if (ArrayUtils.IsNullOrEmpty(AutoOpenManager.ConnectionIDs) == false)
            {
                // ID requests run only while the engine reports it is connected. Otherwise they
                // are skipped, and Clean at the end discards them.
                if (EngineCurrencyManager.IsConnected)
                {
                    for (int i = 0; i < AutoOpenManager.ConnectionIDs.Length; i++)
                    {
                        if (AutoOpenManager.ConnectionIDs[i] != System.Guid.Empty)
                        {
                            // Each connection is looked up by ID and passed through
                            // CopyConnection, so the same host, credential and field overrides
                            // apply to every ID in the list. If the lookup yields null, null is
                            // passed on to the action service.
                            var connection = CopyConnection(EngineCurrencyManager.DataSourceEngine.FindConnection(AutoOpenManager.ConnectionIDs[i]));

                            switch (AutoOpenManager.Action)
                            {
                                case ProtocolHandlerAction.Open:
                                case ProtocolHandlerAction.None:
                                    Kernel.ActionService.OpenConnection(connection, AutoOpenManager.OpenConnectionMode);
                                    break;
                                case ProtocolHandlerAction.Edit:
                                    Kernel.ActionService.EditConnection(connection, OpenConnectionMode.Default, ConnectionDataSourceDestination.DataSource);
                                    break;
                                case ProtocolHandlerAction.ViewPassword:
                                    Kernel.ActionService.ViewPassword(connection);
                                    break;
                            }
                            // A 50 ms pause through the UI service follows each non-empty ID
                            // before the next one is handled.
                            Kernel.UIService.Sleep(50);
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(AutoOpenManager.TemplateID) == false)
            {
                // Without a host name, the error is shown and the request is cleared. The method
                // then returns, so the dashboard focus step is skipped as well.
                if (string.IsNullOrEmpty(AutoOpenManager.HostName))
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.HostNameRequiredWithTemplate, false);
                    Clean();
                    return;
                }

                // The quick connect is built straight from the stored values and does not go
                // through CopyConnection. Custom fields and OpenConnectionMode are therefore not
                // used here.
                Kernel.QuickConnectService.QuickConnect(new QuickConnectParameter
                {
                    CredentialID = AutoOpenManager.CredentialID,
                    Port = AutoOpenManager.Port,
                    QuickConnectType = AutoOpenManager.TemplateID,
                    DynamicCredentialID = AutoOpenManager.DynamicCredentialID,
                    Password = AutoOpenManager.Password,
                    HostName = AutoOpenManager.HostName,
                    UserName = AutoOpenManager.UserName,
                    TabTitle = AutoOpenManager.TabTitle,
                    RDGateway = AutoOpenManager.RDGateway,
                    Domain = AutoOpenManager.Domain,
                });
            }

            if (AutoOpenManager.TabPage == TabPageFocusType.Dashboard)
            {
                Kernel.EmbeddedViewService.FocusDashboard();
            }
            Clean();
        }

        /// <summary>
        /// Closes each non-empty ID through the opened-connection service, with a 50 ms pause after
        /// each one, and then clears the request. Unlike the open path, it does not check
        /// EngineCurrencyManager.IsConnected.
        /// </summary>
        private static void CloseConnections()
        {
            if (ArrayUtils.IsNullOrEmpty(AutoOpenManager.ConnectionIDs) == false)
            {
                foreach (var connectionID in AutoOpenManager.ConnectionIDs)
                {
                    if (connectionID != Guid.Empty)
                    {
                        Kernel.OpenedConnectionService.Close(connectionID);
                        Kernel.UIService.Sleep(50);
                    }
                }
            }
            Clean();
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns connection.Copy() with every non-empty
        /// override written onto the copy. Unset overrides leave the copied values as they are. For
        /// example, with only Port = 3390 set, the copy differs from the source only in HostPort.
        /// </summary>
        private static Connection CopyConnection(Connection connection)
        {
            if (connection == null)
            {
                return null;
            }
            var retour = connection.Copy();
            if (string.IsNullOrEmpty(AutoOpenManager.HostName) == false)
            {
                retour.HostFull = AutoOpenManager.HostName;
            }

            if (AutoOpenManager.Port > 0)
            {
                retour.HostPort = AutoOpenManager.Port;
            }

            if (string.IsNullOrEmpty(AutoOpenManager.TabTitle) == false)
            {
                retour.TabTitle = AutoOpenManager.TabTitle;
            }
            // UserName, Domain and Password each clear CredentialConnectionID, so any explicit
            // credential part takes the place of a linked credential. For example, with only
            // Domain = "corp", CredentialConnectionID becomes empty, HostDomain becomes "corp" and
            // HostUserName keeps its copied value.
            if (string.IsNullOrEmpty(AutoOpenManager.UserName) == false)
            {
                retour.CredentialConnectionID = string.Empty;
                retour.HostUserName = AutoOpenManager.UserName;
            }
            if (string.IsNullOrEmpty(AutoOpenManager.Domain) == false)
            {
                retour.CredentialConnectionID = string.Empty;
                retour.HostDomain = AutoOpenManager.Domain;
            }
            // This check uses the StringUtils overload that takes a SecureString, so a null or
            // zero-length password is skipped.
            if (StringUtils.IsNullOrEmpty(AutoOpenManager.Password) == false)
            {
                retour.CredentialConnectionID = string.Empty;
                retour.HostPassword = StringUtils.FromSecureString(AutoOpenManager.Password);
            }
            if (string.IsNullOrWhiteSpace(AutoOpenManager.CustomField1) == false)
            {
                retour.MetaInformation.CustomField1Value = AutoOpenManager.CustomField1;
            }
            if (string.IsNullOrWhiteSpace(AutoOpenManager.CustomField2) == false)
            {
                retour.MetaInformation.CustomField2Value = AutoOpenManager.CustomField2;
            }
            if (string.IsNullOrWhiteSpace(AutoOpenManager.CustomField3) == false)
            {
                retour.MetaInformation.CustomField3Value = AutoOpenManager.CustomField3;
            }
            if (string.IsNullOrWhiteSpace(AutoOpenManager.CustomField4) == false)
            {
                retour.MetaInformation.CustomField4Value = AutoOpenManager.CustomField4;
            }
            if (string.IsNullOrWhiteSpace(AutoOpenManager.CustomField5) == false)
            {
                retour.MetaInformation.CustomField5Value = AutoOpenManager.CustomField5;
            }

            return retour;
        }


        /// <summary>
        /// Resets strings to string.Empty rather than null, ConnectionIDs to an empty array, Guids
        /// to Guid.Empty, Port to 0 and Password to null, so the checks in Process treat them all
        /// as unset. Action, Filter, TabPage, the tab page text and CloseOnDisconnnect are not
        /// touched here and keep their values.
        /// </summary>
        private static void Clean()
        {
            AutoOpenManager.Close = false;
            AutoOpenManager.Connection = null;
            AutoOpenManager.ConnectionIDs = new Guid[] { };
            AutoOpenManager.CredentialID = string.Empty;
            AutoOpenManager.CustomField1 = string.Empty;
            AutoOpenManager.CustomField2 = string.Empty;
            AutoOpenManager.CustomField3 = string.Empty;
            AutoOpenManager.CustomField4 = string.Empty;
            AutoOpenManager.CustomField5 = string.Empty;
            AutoOpenManager.Department = string.Empty;
            AutoOpenManager.Domain = string.Empty;
            AutoOpenManager.DynamicCredentialID = string.Empty;
            AutoOpenManager.HostName = string.Empty;
            AutoOpenManager.LinkedConnections = null;
            AutoOpenManager.PlayListMacroConnectionID = Guid.Empty;
            AutoOpenManager.UserName = string.Empty;
            AutoOpenManager.DataSourceID = Guid.Empty;
            AutoOpenManager.OpenConnectionMode = OpenConnectionMode.Default;
            AutoOpenManager.Password = null;
            AutoOpenManager.Port = 0;
            AutoOpenManager.RDGateway = string.Empty;
            AutoOpenManager.Repository = string.Empty;
            AutoOpenManager.TabTitle = string.Empty;
            AutoOpenManager.TemplateID = string.Empty;
        }
    }
}
