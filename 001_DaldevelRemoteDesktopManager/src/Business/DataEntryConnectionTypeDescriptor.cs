/*
 * Provides the shared base for data entry kinds. It derives each kind's identity (NameID from the
 * class name, TypeID from DataEntryConnectionTypeService) and matches kinds by type plus a
 * case-insensitive subtype. It builds a display type name listing the kinds a connection holds.
 * Its default exports (no HTML rows, a self-closing XML element, null CSV) are meant to be
 * overridden by subclasses such as the alarm and bank kinds. Subclasses add clipboard actions to
 * the protected list in their constructors, and the public property hands out a copy. Static
 * helpers build escaped XML nodes and run the shared clipboard-copy sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.Drawing;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class DataEntryConnectionTypeDescriptor : BaseConnectionTypeDescriptor, IConnectionTypeDescriptor
    {
        /// <summary>
        /// Owned by each instance and filled by subclass constructors; only this class and
        /// subclasses can change it.
        /// </summary>
        private readonly List<ConnectionCustomAction> clipboardCustomActionList = new List<ConnectionCustomAction>();

        /// <summary>The settings of the HTML overview the kinds add their parts to.</summary>
        protected static HtmlOverviewParameters Params { get; } = new HtmlOverviewParameters();

        protected DataEntryConnectionTypeDescriptor(string name, DataEntryConnectionType connectionType, string svgName)
            : base(name, connectionType, null, null, svgName)
        {
        }

        #region Properties
        #region Overrided Properties
        public override ImagePaletteType ImagePaletteType
        {
            get { return ImagePaletteType.Blue; }
        }

        public override string NameID
        {
            // Strips both fragments from the runtime class name:
            // DataEntryAlarmConnectionTypeDescriptor gives "Alarm" and
            // DataEntryBankConnectionTypeDescriptor gives "Bank".
            get { return this.GetType().Name.Replace("ConnectionTypeDescriptor", string.Empty).Replace("DataEntry", string.Empty); }
        }

        public override string TypeID
        {
            get { return DataEntryConnectionTypeService.GetTypeID(this.ConnectionType, SubType); }
        }
        #endregion
        #region Virtual Properties
        public virtual DataEntryCategory Category
        {
            get { return DataEntryCategory.Other; }
        }

        /// <summary>
        /// Returns a new array on every read, so callers cannot alter the registered list.
        /// </summary>
        public ConnectionCustomAction[] ClipboardCustomActions => this.ClipboardCustomActionList.ToArray();		  

        protected List<ConnectionCustomAction> ClipboardCustomActionList
        {
            get { return this.clipboardCustomActionList; }
        }

        public virtual string HelpDescription
        {
            get { return "This entry is used to store a '" + this.Name + "' data entry."; }
        }

        public virtual bool SupportExternal
        {
            get { return false; }
        }

        public DataEntryConnectionType ConnectionType
        {
            get { return (DataEntryConnectionType)TypeValue; } 
            protected set
            {
                this.TypeValue = value;
            }
        }

        public string HtmlStyleName
        {
            // Joins the enum name with the subtype; a null subtype adds nothing, so an Alarm kind
            // without a subtype gives "Alarm".
            get { return this.ConnectionType.ToString() + this.SubType; }
        }

        #endregion
        #endregion

        #region Overrided Methods
        public override bool IsOfType(object connectionType, string connectionSubType)
        {
            // A null type object maps to Default. Subtypes are compared after turning null into
            // empty and upper-casing, so null matches "" and "abc" matches "ABC".
            return this.ConnectionType == DataEntryConnectionTypeDescriptor.ToDataEntryConnectionType(connectionType) &&
                SubType.NullToEmpty().ToUpper() == connectionSubType.NullToEmpty().ToUpper();
        }

        public bool IsOfType(DataEntryConnectionType connectionType, string connectionSubType)
        {
            return this.ConnectionType == connectionType &&
    SubType.NullToEmpty().ToUpper() == connectionSubType.NullToEmpty().ToUpper();
        }

        public override string TypeName(Connection connection)
        {
            // With a null connection, or no kind resolvable by the service, the result is just
            // "Data". Otherwise the found kinds' names are joined with ", " in parentheses, and
            // type infos the service cannot find are skipped.
            string typeName = "Data";

            if (connection != null)
            {
                List<string> connTypes = new List<string>(connection.DataEntry.ConnectionTypeInfos.Length);
                foreach (DataEntryConnectionTypeInfo info in connection.DataEntry.ConnectionTypeInfos)
                {
                    var connType = DataEntryConnectionTypeService.Find(info.DataEntryConnectionType, info.SubConnectionType);
                    if (connType != null)
                    {
                        connTypes.Add(connType.Name);
                    }
                }
                if (connTypes.Count > 0)
                {
                    typeName += " (" + StringUtils.Concat(connTypes.ToArray(), ", ") + ")";
                }
            }

            return typeName;
        }
        #endregion
        #region Virtual Methods
        public virtual OverviewRow[] ExportToHtml(Connection connection, HtmlExportParameters parameters)
        {
            return Array.Empty<OverviewRow>();
        }

        public virtual string ExportToXml(Connection connection)
        {
            // The default XML is a self-closing element such as <Alarm/> for an Alarm kind without
            // a subtype.
            return string.Format("<{0}/>", this.HtmlStyleName);
        }

        public CredentialInfo GetCredentialInfo(Connection connection, HtmlExportMode exportMode, string userName, string domain, string password, DataEntryConnectionType dataEntryConnectionType)
        {
            var data = new CredentialInfo();
            // In Overview mode with the setting on, processed credentials win if they carry a user
            // name or password. Otherwise the passed-in user name, domain and password are
            // returned.
            if (exportMode == HtmlExportMode.Overview && Kernel.ConnectionService.DataSourceSettings.ResolveCredentialsInOverview)
            {
                data = CredentialTypeManager.GetProcessedCredentials(connection, dataEntryConnectionType);
                if (!String.IsNullOrEmpty(data.UserName) || !String.IsNullOrEmpty(data.Password))
                    return data;

                data.UserName = userName;
                data.Domain = domain;
                data.Password = password;
                return data;
            }

            // Outside that case, a General credential category yields an empty CredentialInfo. Any
            // other category reads the host user name, domain and password from
            // ConnectionTypeService.
            if (CredentialTypeManager.Find(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType).Category ==
                CredentialCategory.General)
                return data;

            data.UserName = ConnectionTypeService.GetHostUserName(connection, false);
            data.Domain = ConnectionTypeService.GetHostDomain(connection, false);
            data.Password = ConnectionTypeService.GetHostPassword(connection, false);
            return data;
        }

        public virtual string[] GetCsvColumns(Connection connection)
        {
            return null;
        }

        public virtual string[] GetCsvValues(Connection connection)
        {
            return null;
        }

        public virtual string HtmlExportProtectedData(string data, string password)
        {
            // Each call uses a fresh GUID as the span id, so several protected values on one page
            // get distinct ids. The decryptText click handler is given that id, and the data
            // attribute holds the encrypted text.
            return string.Format("<span id=\"{0}\" data=\"{1}\"><a class=\"encrypted\" onclick=\"javascript:decryptText('{0}')\">******</a></span>",
                Guid.NewGuid(), UnsafeEncryptionUtils.GibberishAesEncrypt(data, password));
        }
        #endregion
        #region Static methods
        public static DataEntryConnectionType ToDataEntryConnectionType(object connectionTypeValue)
        {
            // Null maps to Default. Any other value is unboxed directly, so an object that is not
            // this enum throws InvalidCastException.
            if (connectionTypeValue == null)
                return DataEntryConnectionType.Default;
            return (DataEntryConnectionType)connectionTypeValue;
        }
        #endregion
        #region Internal methods
        internal static string GetXmlNode(string name, string value)
        {
            // The name goes through XmlConvert.EncodeName and the value through XmlEncode; for
            // example GetXmlNode("BankName", v) gives <BankName>v</BankName> with v escaped.
            return string.Format("<{0}>{1}</{0}>", XmlConvert.EncodeName(name), value.XmlEncode());
        }

        protected static bool CopyToClipboardCustomData(object sender, Connection connection, string value, OpenSessionComment prompt = null)
        {
            ConnectionCustomAction action = sender as ConnectionCustomAction;
            if (action == null)
                return false;

            // The value is resolved through ActionService before copying. The copy is then
            // recorded with the action's text and optional prompt, and a toast names the action.
            string resolvedvalue = ActionService.ResolveSensitiveOrPassword(connection, value);
            
            ClipboardService.Copy(resolvedvalue);
            DataEntryConnectionTypeService.TouchCopyCustomData(connection, action.Text, prompt);
            Daldevel.Utils.Android.UIUtils.ShowToast(string.Format(MsgResources.CustomDataCopiedInTheClipboard, action.Text));
            return true;
        }

        internal DataEntryConnectionTypeInfo GetDataEntryConnectionTypeInfo(Connection connection)
        {
            // Matches on the kind only, ignoring subtype, and takes the first match; it returns
            // null when the connection does not hold this kind.
            return connection.DataEntry.ConnectionTypes.Where(ct => ct.DataEntryConnectionType == ConnectionType).FirstOrDefault();
        }

        #endregion
    }
}
