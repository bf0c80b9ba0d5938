/*
 * Describes one kind of remote connection: which features it supports, how its host and credential
 * fields are read and written, and how its entries are exported and opened. The constructors set
 * the default feature flags, and derived kinds adjust them in their own constructors. Most virtual
 * members return neutral values (empty string, zero, null, true) until a kind overrides them. The
 * HTML, XML and CSV exports write the common host and credential data, then call protected Custom
 * hooks so a kind can append its own fields. Running processes can be listed as opened
 * connections, and connectors come from a factory resolved at call time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Core;
using Core.Graphics;
using Daldevel.Utils;
using System.Globalization;
using System.ComponentModel;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The Support flags have protected setters, so only the descriptor itself or a derived kind
    /// can change them; any flag not set in the constructor below stays false.
    /// </summary>
    public abstract class ConnectionTypeDescriptor : BaseConnectionTypeDescriptor, IConnectionTypeDescriptor, ITypeDescriptor
    {
        /// <summary>
        /// Derived kinds fill this list through OpenedProcessActionList. OpenedProcessActions hands
        /// out a fresh array each time, so callers cannot change the list.
        /// </summary>
        private readonly List<IOpenedProcessAction> openedProcessActionList = new List<IOpenedProcessAction>();
        /// <summary>
        /// Filled through SessionActionList; SessionActions likewise returns a copy made with
        /// ToArray.
        /// </summary>
        private readonly List<ISessionAction> sessionActionList = new List<ISessionAction>();

        /// <summary>
        /// Sets Name and ConnectionType here as well as passing them to the base. It turns on open,
        /// external, credentials, credential repository and overrides. Every other Support flag
        /// starts false and SupportedApplications starts null.
        /// </summary>
        protected ConnectionTypeDescriptor(string name, ConnectionType connectionType, IImage smallImage, IImage largeImage, IImage xlargeImage)
            : base(name, connectionType, smallImage, largeImage, xlargeImage)
        {
            Name = name;
            ConnectionType = connectionType;
            // An empty subtype is what TypeID, HtmlStyleName and IsOfType combine or compare with.
            // Kinds that share a ConnectionType must set distinct subtypes to be told apart.
            SubType = string.Empty;
            ConnectionCategory = ConnectionCategory.RemoteConnection;

            SupportOpen = true;
            SupportExternal = true;
            SupportCredentials = true;
            SupportCredentialRepository = true;
            SupportConnectionOverrides = true;

            // Only the embedded close mode gets a value here; SupportLogCloseExternal keeps the
            // enum's default.
            SupportLogCloseEmbedded = ConnectionLogCloseMode.Automatic;
        }

        /// <summary>
        /// The same defaults, for the kinds drawn from a vector image instead of bitmaps.
        /// </summary>
        /// <summary>The form with no extra large image: the large one stands for it.</summary>
        protected ConnectionTypeDescriptor(string name, ConnectionType connectionType, IImage smallImage, IImage largeImage)
            : this(name, connectionType, smallImage, largeImage, largeImage)
        {
        }

        protected ConnectionTypeDescriptor(string name, ConnectionType connectionType, string svgName)
            : this(name, connectionType, null, null, null)
        {
            // Assigned after the chained constructor has run, so all the defaults above are
            // already in place; the three images are null for this form.
            SvgName = svgName;
        }

        #region Properties

        public ConnectionCategory ConnectionCategory { get; protected set; }
        public ConnectionRemoteConnectionCategory ConnectionSubCategory { get; protected set; }
        public ConnectionType ConnectionType { get; protected set; }
        public virtual string DefaultOS { get { return String.Empty; } }
        /// <summary>
        /// Placeholder text built from Name, shown until a kind overrides it.
        /// </summary>
        public virtual string HelpDescription { get { return "No help found for " + Name + " yet!"; } }
        /// <summary>
        /// Concatenates the enum name with the subtype; for example, RDPConfigured with an empty
        /// subtype gives "RDPConfigured". ExportToHtml and GetHtmlStyle both use this, so item
        /// markup and style share the same name.
        /// </summary>
        public string HtmlStyleName { get { return ConnectionType + SubType; } }

        public override bool IsSystem
        {
            get { return (this.ConnectionCategory == ConnectionCategory.System); }
        }

        public override string NameID
        {
            // Removes every "ConnectionType" occurrence from the runtime class name; for example,
            // a class named FooConnectionType yields "Foo".
            get { return GetType().Name.Replace("ConnectionType", String.Empty); }
        }

        public virtual IOpenedProcessAction[] OpenedProcessActions { get { return OpenedProcessActionList.ToArray(); } }
        public virtual ISessionAction[] SessionActions { get { return SessionActionList.ToArray(); } }
        /// <summary>
        /// With no subtemplates by default, FindSubTemplate returns null and ApplySubTemplate does
        /// nothing.
        /// </summary>
        public virtual ConnectionSubTemplateDescriptor[] SubTemplateDescriptors { get { return new ConnectionSubTemplateDescriptor[0]; } }

        public bool SupportAfterDisconnectEvent { get; protected set; }
        public bool SupportBatchEdit { get; protected set; }
        public bool SupportAutoDownloadFile { get; protected set; }
        public bool SupportBuiltIn { get; protected set; }
        public bool SupportConnectionOverrides { get; protected set; }
        public bool SupportConnectionString { get; protected set; }
        public bool SupportConsole { get; protected set; }
        public bool SupportCredentialRepository { get; protected set; }
        public bool SupportCredentials { get; protected set; }
        public bool SupportCustomOpen { get; protected set; }
        public bool SupportDualMonitor { get; protected set; }
        public string[] SupportedApplications { get; protected set; }
        public bool SupportEmbedded { get; protected set; }
        public bool SupportDuplicate { get; protected set; }
        public bool SupportExternal { get; protected set; }
        public bool SupportFullscreen { get; protected set; }
        public bool SupportHostRepository { get; protected set; }
        public ConnectionLogCloseMode SupportLogCloseEmbedded { get; protected set; }
        public ConnectionLogCloseMode SupportLogCloseExternal { get; protected set; }
        public bool SupportLogoff { get; protected set; }
        public bool SupportMonitorSelection { get; protected set; }
        public bool SupportNavigateTo { get; protected set; }
        public bool SupportKeepTabOpenedOnDisconnect { get; protected set; }
        public bool SupportNetworkScan { get; protected set; }
        public bool SupportNoConsole { get; protected set; }
        public bool SupportNoCredentialLogon { get; protected set; }
        public bool SupportOpen { get; protected set; }
        public bool SupportPAMCredential { get; protected set; }
        public bool SupportParentHypervisorHost { get; protected set; }
        public bool SupportPing { get; protected set; }
        public bool SupportPreConnect { get; protected set; }
        public bool SupportPublish { get; protected set; }
        public bool SupportPrivateKey { get; protected set; }
        public bool SupportReconnectEmbedded { get; protected set; }
        public bool SupportRunAs { get; protected set; }
        public bool SupportSessionRecording { get; protected set; }

        public override string TypeID
        {
            get
            {
                // The ID depends on both type and subtype, so two descriptors that differ only in
                // subtype get different IDs.
                return Kernel.ConnectionTypeService.GetTypeID(ConnectionType, SubType);
            }
        }

        /// <summary>
        /// Derived kinds add actions through these protected accessors, which expose the live lists
        /// rather than copies.
        /// </summary>
        protected List<IOpenedProcessAction> OpenedProcessActionList { get { return openedProcessActionList; } }
        protected List<ISessionAction> SessionActionList { get { return sessionActionList; } }

        #endregion


        #region Methodes

        /// <summary>
        /// Null or empty values add nothing to div, so optional fields leave no empty block.
        /// </summary>
        public static void AddHtmlBlock(string className, string labelValue, string value, StringBuilder div)
        {
            if ((value == null) || (value.Length == 0))
            {
                return;
            }

            div.Append(GetHtmlBlock(className, labelValue, value));
        }

        /// <summary>
        /// For example, ("host", "Host", "srv1") gives &lt;div
        /// class="host"&gt;Host:srv1&lt;/div&gt;.
        /// </summary>
        public static string GetHtmlBlock(string className, string labelValue, string value)
        {
            return String.Format("<div class=\"{0}\">{1}:{2}</div>", className, labelValue, value);
        }

        /// <summary>
        /// Null maps to RDPConfigured. Any other object is unboxed by the cast, which throws
        /// InvalidCastException if the boxed value cannot be unboxed to ConnectionType.
        /// </summary>
        public static ConnectionType ToConnectionType(object connectionTypeValue)
        {
            if (connectionTypeValue == null)
            {
                return ConnectionType.RDPConfigured;
            }

            return (ConnectionType)connectionTypeValue;
        }

        /// <summary>
        /// Empty hook that a kind can override to act after a session ends.
        /// </summary>
        public virtual void AfterClose(Connection connection)
        {
        }

        public void AfterConnect(Connection connection)
        {
            
        }

        /// <summary>
        /// An unknown or null ID matches no subtemplate, so the connection is left untouched and no
        /// error is raised.
        /// </summary>
        public void ApplySubTemplate(Connection connection, string subTemplateId)
        {
            ConnectionSubTemplateDescriptor subTemplateDescriptor = this.FindSubTemplate(subTemplateId);
            if (subTemplateDescriptor != null)
                subTemplateDescriptor.Apply(connection);
        }

        /// <summary>
        /// By default every entry may be opened; a kind overrides this to refuse entries it cannot
        /// open.
        /// </summary>
        public virtual bool CanOpen(Connection connection)
        {
            return true;
        }

        /// <summary>
        /// Whether the entry's session may be ended by killing its process; a kind that runs no
        /// process of its own answers false.
        /// </summary>
        public virtual bool CanCloseWithKillProcess(Connection connection)
        {
            return false;
        }
        
        /// <summary>
        /// Returns a new instance on each call, so callers never share an override object.
        /// </summary>
        public virtual BaseConnectionOverride CreateConnectionOverride()
        {

            return new BaseConnectionOverride();
        }

        /// <summary>
        /// Resolves the factory on every call, then delegates to the protected virtual overload.
        /// Kinds change connector choice by overriding that overload, not this method.
        /// </summary>
        public BaseConnector CreateConnector(Connection connection, OpenConnectionMode openConnectionMode)
        {
            IConnectorFactory connectorFactory = ServiceContainer.Resolve<IConnectorFactory>();
            return CreateConnector(connectorFactory, connection, openConnectionMode);
        }

        /// <summary>
        /// Builds one item block. It writes the host row if a host exists, then the credential rows
        /// when SupportCredentials is set, then the kind's custom rows, then closes the block. The
        /// host and credentials come from this descriptor's own virtual getters, so the base class
        /// writes no host or credential rows until a kind overrides them.
        /// </summary>
        public virtual string ExportToHtml(Connection connection, HtmlExportParameters parameters)
        {
            StringBuilder html = new StringBuilder();
            string connectionTypeStyleName = HtmlStyleName;
            // The style name can differ per entry; it is derived from the entry and the type style
            // name.
            string connectionStyleName = Kernel.HtmlExportService.GetImageStyleName(connection, connectionTypeStyleName);

            // Everything ExportToHtmlCustom appends later falls between this start and the
            // matching end, so custom rows stay inside the item block.
            Kernel.HtmlExportService.WriteItemContentStart(connectionTypeStyleName, connectionStyleName, true, html);

            string host = GetHost(connection);
            if (!string.IsNullOrEmpty(host))
            {
                html.Append(Kernel.HtmlExportService.GetLabelValueRow("lbl_Host", Properties.UIResources.lblHost, host, true));
            }

            if (this.SupportCredentials == true)
            {
                string userName = GetHostUserName(connection);
                if (!string.IsNullOrEmpty(userName))
                {
                    html.Append(Kernel.HtmlExportService.GetLabelValueRow("lbl_Username", Properties.UIResources.lblUserName, userName, true));
                }

                string hostDomain = GetHostDomain(connection);
                if (!string.IsNullOrEmpty(hostDomain))
                {
                    html.Append(Kernel.HtmlExportService.GetLabelValueRow("lbl_Domain", Properties.UIResources.lblDomain, hostDomain, true));
                }

                // The password row appears only when the caller asks for passwords.
                if (parameters.IncludeConnectionPassword == true)
                {
                    string password = GetHostPassword(connection);
                    if (string.IsNullOrEmpty(password) == false)
                    {
                        // Stays empty unless revealing is both not disabled and allowed. In that
                        // case a row labelled Password is still written, but it holds no value.
                        string protectedBlock = string.Empty;
                        if (Kernel.SecurityService.RevealPasswordDisabled == false)
                        {
                            if (Kernel.SecurityService.AllowRevealPassword == true)
                            {
                                protectedBlock = Kernel.HtmlExportService.GetProtectedBlock(password, parameters);
                            }
                        }

                        html.Append(Kernel.HtmlExportService.GetLabelValueRow("lbl_Password", Properties.UIResources.lblPassword, protectedBlock, false));
                    }
                    else if (!string.IsNullOrEmpty(userName))
                    {
                        html.Append(Kernel.HtmlExportService.GetLabelValueRow("lbl_Password", Properties.UIResources.lblPassword, "", false));
                    }
                }
            }

            ExportToHtmlCustom(connection, parameters, html);

            Kernel.HtmlExportService.WriteItemContentEnd(true, html);

            return html.ToString();
        }

        /// <summary>
        /// Unlike ExportToHtml and GetCsvValues, this reads host and credentials through
        /// Kernel.ConnectionTypeService with resolving set to false rather than through this
        /// class's virtual getters.
        /// </summary>
        public virtual string ExportToXml(Connection connection)
        {
            StringBuilder xml = new StringBuilder();

            Kernel.ImportExportService.AddXmlNode(xml, "lbl_Host", Kernel.ConnectionTypeService.GetHost(connection), true);
            xml.AppendLine();

            if (this.SupportCredentials == true)
            {
                string userName = Kernel.ConnectionTypeService.GetHostUserName(connection, false);
                string domain = Kernel.ConnectionTypeService.GetHostDomain(connection, false);
                string password = Kernel.ConnectionTypeService.GetHostPassword(connection, false);

                // The credential section is written when any one of user name, domain or password
                // is non-empty. Once written, it includes both the user name and domain nodes even
                // if one is empty.
                if (!String.IsNullOrEmpty(userName) || !String.IsNullOrEmpty(domain) || !String.IsNullOrEmpty(password))
                {
                    xml.AppendLine("");
                    Kernel.ImportExportService.AddXmlNode(xml, "lbl_Username", Kernel.ConnectionTypeService.GetHostUserName(connection, false), true);
                    Kernel.ImportExportService.AddXmlNode(xml, "lbl_Domain", Kernel.ConnectionTypeService.GetHostDomain(connection, false), true);
                    // The password node is added only when revealing is not disabled and is
                    // allowed; otherwise the section has user name and domain only.
                    if (Kernel.SecurityService.RevealPasswordDisabled == false)
                    {
                        if (Kernel.SecurityService.AllowRevealPassword == true)
                        {
                            Kernel.ImportExportService.AddXmlNode(xml, "lbl_Password", Kernel.ConnectionTypeService.GetHostPassword(connection, false), true);
                        }
                    }
                    xml.AppendLine("");
                }

            }

            // Custom nodes are appended after the common ones.
            ExportToXmlCustom(connection, xml);

            return xml.ToString();
        }

        /// <summary>
        /// Returns the first descriptor whose ID equals subTemplateId under ordinal, case-sensitive
        /// string equality. It returns null for no match or when SubTemplateDescriptors is null or
        /// empty. The property is virtual and read twice, so an override that builds a new array
        /// builds it twice.
        /// </summary>
        public ConnectionSubTemplateDescriptor FindSubTemplate(string subTemplateId)
        {
            if (ArrayUtils.IsNullOrEmpty(SubTemplateDescriptors))
                return null;

            foreach (ConnectionSubTemplateDescriptor subTemplateDescriptor in SubTemplateDescriptors)
            {
                if (subTemplateDescriptor.SubTemplateID == subTemplateId)
                {
                    return subTemplateDescriptor;
                }
            }

            return null;
        }

        public virtual DataConnectionString GetConnectionString(Connection connection)
        {
            return null;
        }

        public virtual string[] GetCsvColumns(Connection connection)
        {
            // The five base columns come first in a fixed order that GetCsvValues mirrors. Custom
            // hooks must add columns and values in the same order, or the rows shift out of line.
            var columns = new List<string>(
                new[]
                    {
                        "lbl_Host",
                        "lbl_HostPort",
                        "lbl_Username",
                        "lbl_Domain",
                        "lbl_Password"
                    });

            GetCsvColumnsCustom(connection, columns);

            return columns.ToArray();
        }

        public virtual string[] GetCsvValues(Connection connection, bool allowPassword)
        {
            string host = GetHost(connection);
            // Zero or negative ports become an empty field; for example, 3389 gives "3389",
            // formatted with the invariant culture so no grouping separator appears.
            string hostPort = connection.HostPort > 0 ? connection.HostPort.ToString(CultureInfo.InvariantCulture) : string.Empty;

            string userName = "";
            string domain = "";
            string password = "";

            // Without credential support, user name, domain and password stay empty strings, so a
            // row still has five base values to match the five base columns.
            if (this.SupportCredentials == true)
            {
                userName = GetHostUserName(connection);
                domain = GetHostDomain(connection);

                if (allowPassword == true)
                {
                    // The password is read only when the caller allows it; otherwise its column is
                    // left empty.
                    password = GetHostPassword(connection);
                }
            }
            var values = new List<string>(new[] { host, hostPort, userName, domain, password });
            GetCsvValuesCustom(connection, values);

            return values.ToArray();
        }

        public virtual string GetCustomFilter(Connection connection)
        {
            return string.Empty;
        }

        public virtual int GetDefaultPort(Connection connection)
        {
            return 0;
        }

        public virtual string GetHost(Connection connection)
        {
            return string.Empty;
        }

        public virtual string GetHostDomain(Connection connection)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Falls back to the plain host, as do GetHostFull (through GetHostWithPort),
        /// GetHostWithPort and GetParameter. Overriding GetHost alone therefore changes all of
        /// them.
        /// </summary>
        public virtual string GetHostExtended(Connection connection)
        {
            return GetHost(connection);
        }

        public virtual string GetHostFull(Connection connection)
        {
            return GetHostWithPort(connection);
        }

        /// <summary>
        /// The resolving flag is ignored here; only overrides can use it.
        /// </summary>
        public virtual string GetHostPassword(Connection connection, bool resolving = true)
        {
            return string.Empty;
        }

        public virtual int GetHostPort(Connection connection)
        {
            return 0;
        }

        /// <summary>
        /// Reads the entry field directly, with no null check on connection.
        /// </summary>
        public virtual string GetHostUrl(Connection connection)
        {
            return connection.WebBrowserUrl;
        }

        public virtual string GetHostUrlMain(Connection connection)
        {
            return connection.WebBrowserUrlMain;
        }

        public virtual string GetHostUserName(Connection connection)
        {
            return string.Empty;
        }

        public virtual string GetHostWithPort(Connection connection)
        {
            return GetHost(connection);
        }

        /// <summary>
        /// Uses the large image for the current subtype, so each subtype can show its own icon in
        /// the exported style.
        /// </summary>
        public virtual string GetHtmlStyle(HtmlExportMode mode)
        {
            IImage largeImage = GetLargeImage(this.SubType);
            return Kernel.HtmlExportService.GetDefaultHtmlStyle(largeImage, HtmlStyleName, mode);
        }

        public virtual string[] GetMissingAddOnID(Connection connection)
        {
            return null;
        }

        public virtual OpenedConnection[] GetOpenedConnections()
        {
            return new OpenedConnection[0];
        }

        public virtual string GetParameter(Connection connection)
        {
            return GetHost(connection);
        }

        public virtual Connection GetParentHypervisorHost(Connection connection)
        {
            return null;
        }

        public virtual DataPrivateKey GetPrivateKey(Connection connection)
        {
            return null;
        }

        /// <summary>
        /// Builds a two-column table named "key" with five fixed rows: description, name, ID, group
        /// and type name. Kinds can override this to supply their own rows.
        /// </summary>
        public virtual DataTable GetProperties(Connection connection)
        {
            DataTable table = new DataTable("key");
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("value", typeof(string));

            table.Rows.Add("Description", connection.Description);
            table.Rows.Add("Name", connection.Name);
            table.Rows.Add("ID", connection.ID);
            table.Rows.Add("Group", connection.Group);
            table.Rows.Add("Connection Type", this.ConnectionTypeName);

            return table;
        }

        public virtual string GetUrl(Connection connection)
        {
            return string.Empty;
        }

        /// <summary>
        /// Matching ignores case by upper-casing both sides and checks for a substring of Name
        /// first, then of any keyword. For example, "rd" matches a Name of "RDP". An empty filter
        /// matches every descriptor, and a null filter throws on ToUpper.
        /// </summary>
        public virtual bool IsFiltered(string filter)
        {
            filter = filter.ToUpper();
            if (this.Name.ToUpper().Contains(filter))
            {
                return true;
            }

            return Keywords.Any(item => item.ToUpper().Contains(filter));
        }

        /// <summary>
        /// True only when GetMissingAddOnID returns a non-empty array; the base returns null, so by
        /// default nothing is missing.
        /// </summary>
        public bool IsMissing(Connection connection)
        {
            return !ArrayUtils.IsNullOrEmpty(GetMissingAddOnID(connection));
        }
        
        public override bool IsOfType(object connectionType, string connectionSubType)
        {
            // Goes through ToConnectionType, so a null type is compared as RDPConfigured.
            return IsOfType(ConnectionTypeDescriptor.ToConnectionType(connectionType), connectionSubType);
        }

        /// <summary>
        /// The type must match exactly. The subtypes are then compared after NullToEmpty and
        /// upper-casing, so for example "ssh" equals "SSH" and null equals an empty subtype.
        /// </summary>
        public virtual bool IsOfType(ConnectionType connectionType, string connectionSubType)
        {
            if (this.ConnectionType == connectionType)
            {
                return (StringUtils.NullToEmpty(this.SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper());
            }

            return false;
        }
        
        /// <summary>
        /// Returning true lets a custom open go ahead; an override returns false to stop it.
        /// </summary>
        public virtual bool PrepareCustomOpen(Connection connection)
        {
            return true;
        }

        public virtual void PreparePrivateKey(Connection connection)
        {
        }

        public virtual void SetConnectionString(Connection connection, DataConnectionString connectionString)
        {
        }

        public virtual void SetHost(Connection connection, string host)
        {
        }

        /// <summary>
        /// A null connection is ignored; otherwise the domain is stored on the entry.
        /// </summary>
        public virtual void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;
            connection.SetDomain(domain);
        }

        /// <summary>
        /// SetHostFull goes to SetHostWithPort and then to SetHost, which is empty here. Setting
        /// the host therefore changes nothing until a kind overrides SetHost or one of the steps
        /// above it.
        /// </summary>
        public virtual void SetHostFull(Connection connection, string host)
        {
            SetHostWithPort(connection, host);
        }

        /// <summary>
        /// Returns false for a null connection; otherwise it returns whatever the entry's
        /// SetPassword reports.
        /// </summary>
        public virtual bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;
            return connection.SetPassword(password);
        }

        public virtual void SetHostPort(Connection connection, int port)
        {
        }

        /// <summary>
        /// Writes straight to the entry with no null check, unlike the domain, password and user
        /// name setters.
        /// </summary>
        public virtual void SetHostUrl(Connection connection, string url)
        {
            connection.WebBrowserUrl = url;
        }

        /// <summary>
        /// A null connection is ignored, and the result of SetUserName is not passed back to the
        /// caller.
        /// </summary>
        public virtual void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;
            bool success = connection.SetUserName(userName);
        }

        public virtual void SetHostWithPort(Connection connection, string host)
        {
            SetHost(connection, host);
        }

        public virtual void SetPrivateKey(Connection connection, DataPrivateKey dataPrivateKey)
        {
        }
        
        /// <summary>
        /// The sub-mode is ignored here, so the answer is simply SupportEmbedded;
        /// SupportExternalInSubMode works the same way with SupportExternal.
        /// </summary>
        public virtual bool SupportEmbeddedInSubMode(int subMode)
        {
            return SupportEmbedded;
        }

        public virtual bool SupportExternalInSubMode(int subMode)
        {
            return SupportExternal;
        }

        /// <summary>
        /// A kind that supports a pre-connect step can be linked to a VPN by default.
        /// </summary>
        public virtual bool SupportLinkableVPN(Connection connection)
        {
            return SupportPreConnect;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Returns the same entry unchanged; an override may return a different Connection to be
        /// used for connecting.
        /// </summary>
        public virtual Connection TransformBeforeConnect(Connection connection)
        {
            return connection;
        }

        /// <summary>
        /// Looks the key entry up through PrivateConnectionService. If the entry is found and has a
        /// non-empty override user name, that name replaces connection.HostUserName. If the entry
        /// is not found or its override is empty, the connection is left unchanged.
        /// </summary>
        protected void ApplyPersonalPrivateKeyOverrideUsername(Connection connection, string privateKeyConnectionId)
        {
            Connection privateKeyConnection = Kernel.PrivateConnectionService.FindConnection(privateKeyConnectionId);
            if (privateKeyConnection == null)
            {
                return;
            }

            if (!String.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverrideUsername))
            {
                connection.HostUserName = privateKeyConnection.Credentials.PrivateKeyOverrideUsername;
            }
        }

        /// <summary>
        /// Same steps as the personal variant above, but the key entry is looked up through
        /// Kernel.ConnectionService.
        /// </summary>
        protected void ApplyPrivateKeyOverrideUsername(Connection connection, string privateKeyConnectionId)
        {
            Connection privateKeyConnection = Kernel.ConnectionService.FindConnection(privateKeyConnectionId);
            if (privateKeyConnection == null)
            {
                return;
            }

            if (!String.IsNullOrEmpty(privateKeyConnection.Credentials.PrivateKeyOverrideUsername))
            {
                connection.HostUserName = privateKeyConnection.Credentials.PrivateKeyOverrideUsername;
            }
        }

        /// <summary>
        /// Ignores the connection and mode and asks the factory for the connector that matches this
        /// descriptor. Overrides can use SelectConnector to choose between embedded and external
        /// connectors.
        /// </summary>
        protected virtual BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
        {
            return connectorFactory.ConnectorForConnectionTypeDescriptor(this, false);
        }

        /// <summary>
        /// Runs inside the open item block, after the common rows and before the block is closed.
        /// </summary>
        protected virtual void ExportToHtmlCustom(Connection connection, HtmlExportParameters parameters, StringBuilder div)
        {
        }

        protected virtual void ExportToXmlCustom(Connection connection, StringBuilder xml)
        {
        }

        /// <summary>
        /// Columns added here must be matched, in the same order, by values added in
        /// GetCsvValuesCustom.
        /// </summary>
        protected virtual void GetCsvColumnsCustom(Connection connection, List<string> columns)
        {
        }

        protected virtual void GetCsvValuesCustom(Connection connection, List<string> values)
        {
        }

        /// <summary>
        /// Tags each result with this descriptor's current subtype.
        /// </summary>
        protected OpenedConnection[] GetOpenedConnectionsFromProcess(string processName)
        {
            return GetOpenedConnectionsFromProcess(Process.GetProcessesByName(processName), this.SubType);
        }

        /// <summary>
        /// Results are concatenated in the order the names are given; names with no running process
        /// add nothing.
        /// </summary>
        protected OpenedConnection[] GetOpenedConnectionsFromProcess(string[] processNames)
        {
            List<OpenedConnection> matches = new List<OpenedConnection>();

            foreach (string processName in processNames)
            {
                var openedConnections = GetOpenedConnectionsFromProcess(Process.GetProcessesByName(processName), SubType);
                if (!ArrayUtils.IsNullOrEmpty(openedConnections))
                {
                    matches.AddRange(openedConnections);
                }
            }

            return matches.ToArray();
        }

        /// <summary>
        /// Turns each process into an external opened connection titled with its main window title.
        /// The entry ID is Guid.Empty, so no saved entry is linked to it.
        /// </summary>
        protected OpenedConnection[] GetOpenedConnectionsFromProcess(Process[] processes, string connectionSubType)
        {
            if (ArrayUtils.IsNullOrEmpty(processes))
            {
                return new OpenedConnection[0];
            }

            var openedConnections = new List<OpenedConnection>();

            foreach (Process process in processes)
            {
                try
                {
                    // Used when the start time cannot be read and a Win32Exception is raised, so
                    // the process is still listed.
                    DateTime startTime = DateTime.Now;

                    try
                    {
                        startTime = process.StartTime;
                    }
                    catch (Win32Exception)
                    {
                    }

                    openedConnections.Add(new OpenedConnectionProcess(Guid.Empty, ConnectionType, connectionSubType,
                     process.MainWindowTitle, OpenedMode.External, startTime, process));
                }
                catch (Win32Exception)
                {
                }
            }

            return openedConnections.ToArray();
        }

        /// <summary>
        /// An explicit Embedded or External mode decides the connector. Any other mode falls back
        /// to the entry's OpenEmbedded setting; for example, OpenEmbedded set to false gives the
        /// external connector.
        /// </summary>
        protected BaseConnector SelectConnector(Connection connection, OpenConnectionMode openConnectionMode, BaseConnector externalConnector, BaseConnector embeddedConnector)
        {
            if (openConnectionMode == OpenConnectionMode.Embedded)
                return embeddedConnector;
            if (openConnectionMode == OpenConnectionMode.External)
                return externalConnector;
            if (connection.OpenEmbedded)
                return embeddedConnector;
            return externalConnector;
        }

        #endregion
    }
}
