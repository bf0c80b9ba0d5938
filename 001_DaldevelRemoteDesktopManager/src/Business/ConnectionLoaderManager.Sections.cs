/*
 * Reads settings sections of an XML connection file into connection objects, using reflection to
 * map each element name to a public read/write property and a value kind.
 * InitializeSavedPropertyTypes first registers every type that has a three-argument reader in
 * s_readTypes, then fills static name-to-kind tables from each class's saved properties. These
 * tables are shared state, so that initialization must run before any reading. ReadGroupConnection
 * dispatches each element on the kind looked up in its table, while ReadSettings finds the
 * property at read time and converts the value through TryReadValue. Both loops track whether the
 * reader already sits on the next node, and they report and skip unknown elements and nested
 * sections.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    // What the loader's pieces call but none of them holds: the folder section's loop, the sections
    // no piece reads, the two credential blocks of a tool entry, and the tables of setting kinds
    // that no piece fills.
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Maps each element name GroupConnection is saved as to its value kind. It stays empty
        /// until InitializeSavedPropertyTypes fills it, so ReadGroupConnection run before
        /// initialization looks names up in an empty table.
        /// </summary>
        static readonly Dictionary<string, ConnectionLoaderPropertyType> s_groupConnectionProperties = new Dictionary<string, ConnectionLoaderPropertyType>();
        /// <summary>
        /// Holds each type that is the middle parameter of a private static (XmlReader, T, string)
        /// method of this class, and KindOf treats such types, and arrays of them, as Complex. A
        /// HashSet ignores repeated adds, so running initialization again leaves it unchanged.
        /// </summary>
        static readonly HashSet<Type> s_readTypes = new HashSet<Type>();

        /// <summary>
        /// The overloads choose a reader by the static type of the section. Their middle parameters
        /// also register these four types in s_readTypes, so properties of those types count as
        /// Complex. GroupConnection goes to the table-driven loop and the other three to the
        /// reflection-driven ReadSettings.
        /// </summary>
        static void ReadXml(XmlReader reader, GroupConnection connection, string endElementName) => ReadGroupConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, HostConnection connection, string endElementName) => ReadSettings(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, HpRGSConnection connection, string endElementName) => ReadSettings(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, HyperVConnection connection, string endElementName) => ReadSettings(reader, connection, endElementName);

        /// <summary>
        /// Reads the folder settings of an entry until the end tag named endElementName, each
        /// element going to the reader of its kind.
        /// </summary>
        private static void ReadGroupConnection(XmlReader reader, GroupConnection connection, string endElementName = "GroupConnection")
        {
            // A self-closing tag has no content and no end tag, so the loop would read past it
            // into the following nodes. Returning early leaves the reader on the empty element.
            if (reader.IsEmptyElement)
                return;

            var done = false;
            // True when the last step already moved the reader onto the next node, as
            // ReadElementContentAsString and Skip do. The loop condition must then not Read again,
            // or it would pass over a sibling element unseen.
            var advanced = false;

            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Set for every kind, the skip branch included, so the next pass inspects
                        // whatever node the per-kind reader or Skip left the reader on without
                        // calling Read first.
                        advanced = true;
                        switch (ConvertPropType(s_groupConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool:
                                ReadGroupConnectionBool(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.Enum:
                                ReadGroupConnectionEnum(connection, reader);
                                break;
                            case ConnectionLoaderPropertyType.String:
                                ReadGroupConnectionString(connection, reader);
                                break;
                            default:
                                WriteMessage(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    // Only the end tag matching endElementName stops the loop. End tags of other
                    // names, text and whitespace are passed over, and the reader is left on the
                    // matched end tag when the method returns.
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                            done = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads a section that has no readers of its own: each element sets the property it is
        /// saved from, converted as the other readers convert that kind of value. Elements of
        /// other kinds are reported and skipped.
        /// </summary>
        private static void ReadSettings(XmlReader reader, object section, string endElementName)
        {
            if (reader.IsEmptyElement)
                return;

            var done = false;
            var advanced = false;

            while (!done && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // The property is looked up on the section's runtime type each time, so a
                        // derived section also finds the saved properties it inherits, and no
                        // table is involved.
                        var property = FindSavedProperty(section.GetType(), reader.Name);

                        // Nested sections (Complex) and unsupported types make TryReadValue return
                        // false with the reader unmoved. They are reported and skipped whole, like
                        // unknown names, and Skip leaves the reader on the following node, hence
                        // advanced.
                        if (property == null || !TryReadValue(reader, property.PropertyType, out var value))
                        {
                            WriteMessage(reader.Name);
                            reader.Skip();
                            advanced = true;
                            break;
                        }

                        property.SetValue(section, value);
                        // A list is read up to its own end tag, or not moved when it is empty; any
                        // other value is read past its element.
                        advanced = property.PropertyType != typeof(string[]) && property.PropertyType != typeof(Guid[]);
                        break;
                    case XmlNodeType.EndElement:
                        if (reader.Name == endElementName)
                            done = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Picks a conversion by the kind KindOf gives the property type. Scalar kinds read the
        /// element's text with ReadElementContentAsString, which leaves the reader after the
        /// element's end tag, while the two list kinds hand the reader to their own readers.
        /// Complex and None fall to the default, which returns false, sets a null value and does
        /// not move the reader, so the caller can skip the element.
        /// </summary>
        static bool TryReadValue(XmlReader reader, Type type, out object value)
        {
            switch (KindOf(type))
            {
                case ConnectionLoaderPropertyType.Bool: value = ToBool(reader.ReadElementContentAsString()); return true;
                // Because a Type is passed, this calls the overload below, which returns a boxed
                // value of that exact enum type as SetValue needs.
                case ConnectionLoaderPropertyType.Enum: value = ReadEnum(type, reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.String: value = reader.ReadElementContentAsString(); return true;
                case ConnectionLoaderPropertyType.StringArray: value = ReadStringArray(reader); return true;
                case ConnectionLoaderPropertyType.Int: value = ReadInt(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.Long: value = ReadInt64(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.UInt: value = ReadUInt(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.Float: value = ReadSingle(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.Double: value = ReadDouble(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.Decimal: value = ReadDecimal(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.DateTime: value = ReadDate(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.NullableDateTime: value = ReadNullableDateTime(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.ByteArray: value = ReadBase64(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.Guid: value = ReadGuid(reader.ReadElementContentAsString()); return true;
                case ConnectionLoaderPropertyType.GuidArray: value = ReadGuidArray(reader); return true;
                default: value = null; return false;
            }
        }

        /// <summary>
        /// The same rule as ReadEnum: unknown or malformed text gives the enum's zero value.
        /// </summary>
        static object ReadEnum(Type type, string dataString)
        {
            try
            {
                // Enum.Parse accepts member names, comma-separated flag names and numeric text,
                // and this overload matches case-sensitively. For example "2" gives the value 2
                // even when no member has it, while text that names no member throws and falls to
                // the catch, as null text does.
                return Enum.Parse(type, dataString);
            }
            catch
            {
                // Enum.ToObject returns a boxed value of the enum type even when zero is not a
                // defined member.
                return Enum.ToObject(type, 0);
            }
        }

        /// <summary>
        /// Each wrapper passes its own element name as the end tag, so filling stops at the close
        /// of that credential block. With two parameters they are not registered in s_readTypes,
        /// but ReadCredentialModeInfo is, which makes CredentialModeInfo a Complex kind.
        /// </summary>
        static CredentialModeInfo ReadInILOCredentials(XmlReader reader, CredentialModeInfo mode) => ReadCredentialModeInfo(reader, mode, "ILOCredentials");
        static CredentialModeInfo ReadInSpiceworksCredentials(XmlReader reader, CredentialModeInfo mode) => ReadCredentialModeInfo(reader, mode, "SpiceworksCredentials");

        /// <summary>
        /// Like the other credential-mode readers: an empty element gives null, otherwise the
        /// given instance, or a new one, is filled up to the end tag named endElementName.
        /// </summary>
        static CredentialModeInfo ReadCredentialModeInfo(XmlReader reader, CredentialModeInfo mode, string endElementName)
        {
            // A self-closing element returns null even when an instance was passed in, so a caller
            // that assigns the result replaces that instance with null.
            if (reader.IsEmptyElement)
                return null;

            if (mode == null)
                mode = new CredentialModeInfo();

            LoadCredentialModeInfo(reader, mode, endElementName);

            return mode;
        }

        /// <summary>
        /// Fills the tables that no piece fills (the others hold another format's setting names),
        /// each with the settings of the type its loop reads, under the element names they are
        /// saved as. Runs after the pieces' tables are filled, so a name both list takes its kind
        /// from the type.
        /// </summary>
        static void InitializeSavedPropertyTypes()
        {
            // A nested setting is read only when the loader has a reader for its type (or for the
            // items of its list); the others are skipped whole.
            foreach (var method in typeof(ConnectionLoaderManager).GetMethods(BindingFlags.NonPublic | BindingFlags.Static))
            {
                // Sees private static methods in every partial piece of this class, since
                // reflection works on the whole class. The shape test matches the ReadXml
                // overloads, ReadGroupConnection, ReadCredentialModeInfo and ReadSettings.
                var parameters = method.GetParameters();

                // Because ReadSettings takes object, typeof(object) is registered too, so
                // properties of type object or object[] become Complex.
                if (parameters.Length == 3 && parameters[0].ParameterType == typeof(XmlReader) && parameters[2].ParameterType == typeof(string))
                    s_readTypes.Add(parameters[1].ParameterType);
            }

            // These calls must follow the loop above, because KindOf consults s_readTypes, and a
            // table filled first would record None where Complex belongs. GetProperties also
            // returns public properties inherited from base classes, so a table for a class
            // derived from Connection also holds the names its base saves.
            FillPropertyTypes(s_connectionProperties, typeof(Connection));
            FillPropertyTypes(s_activeDirectoryConsoleConnectionProperties, typeof(ActiveDirectoryConsoleConnection));
            FillPropertyTypes(s_addOnConnectionProperties, typeof(AddOnConnection));
            FillPropertyTypes(s_agentConnectionProperties, typeof(AgentConnection));
            FillPropertyTypes(s_awsConnectionProperties, typeof(AwsConnection));
            FillPropertyTypes(s_azureConsoleConnectionProperties, typeof(AzureConsoleConnection));
            FillPropertyTypes(s_azureStorageConnectionProperties, typeof(AzureStorageConnection));
            FillPropertyTypes(s_azureSubscriptionProperties, typeof(AzureSubscription));
            FillPropertyTypes(s_beyondTrustPasswordSafeConsoleConnectionProperties, typeof(BeyondTrustPasswordSafeConsoleConnection));
            FillPropertyTypes(s_boxNetConnectionProperties, typeof(BoxNetConnection));
            FillPropertyTypes(s_chromeRemoteDesktopConnectionProperties, typeof(ChromeRemoteDesktopConnection));
            FillPropertyTypes(s_citrixConnectionProperties, typeof(CitrixConnection));
            FillPropertyTypes(s_cmdConnectionProperties, typeof(CmdConnection));
            FillPropertyTypes(s_connectionEventsProperties, typeof(ConnectionEvents));
            FillPropertyTypes(s_connectionPermissionProperties, typeof(ConnectionPermission));
            FillPropertyTypes(s_connectionPlayListProperties, typeof(ConnectionPlayList));
            FillPropertyTypes(s_connectionPlayListItemProperties, typeof(ConnectionPlayListItem));
            FillPropertyTypes(_xmlConnectionProperty, typeof(ControlUpConnection));
            FillPropertyTypes(s_credentialModeInfoProperties, typeof(CredentialModeInfo));
            FillPropertyTypes(s_credentialsConnectionProperties, typeof(CredentialsConnection));
            FillPropertyTypes(s_customerConnectionProperties, typeof(CustomerConnection));
            FillPropertyTypes(s_damewareConnectionProperties, typeof(DamewareConnection));
            FillPropertyTypes(s_dataEntryConnectionProperties, typeof(DataEntryConnection));
            FillPropertyTypes(s_dataEntryConnectionTypeInfoProperties, typeof(DataEntryConnectionTypeInfo));
            FillPropertyTypes(s_dataReportParameterProperties, typeof(DataReportParameter));
            FillPropertyTypes(s_dataSourcePermissionProperties, typeof(DataSourcePermission));
            FillPropertyTypes(s_fileExplorerConnectionProperties, typeof(FileExplorerConnection));
            FillPropertyTypes(s_ftpConnectionProperties, typeof(FtpConnection));
            FillPropertyTypes(s_googleCloudConnectionProperties, typeof(GoogleCloudConnection));
            FillPropertyTypes(s_googleDriveConnectionProperties, typeof(GoogleDriveConnection));
            FillPropertyTypes(s_goToAssistConnectionProperties, typeof(GoToAssistConnection));
            // This is the table ReadGroupConnection dispatches on through ConvertPropType.
            FillPropertyTypes(s_groupConnectionProperties, typeof(GroupConnection));
            FillPropertyTypes(s_handbookStyleSheetProperties, typeof(HandbookStyleSheet));
            FillPropertyTypes(s_handbookTemplateProperties, typeof(HandbookTemplate));
            FillPropertyTypes(s_iDracConnectionProperties, typeof(IDracConnection));
            FillPropertyTypes(mapInventoryReportConnection, typeof(InventoryReportConnection));
            FillPropertyTypes(s_iTermConnectionProperties, typeof(ITermConnection));
            FillPropertyTypes(s_jumpCommandProperties, typeof(JumpCommand));
            FillPropertyTypes(s_jumpConnectionProperties, typeof(JumpConnection));
            FillPropertyTypes(s_jumpDesktopConnectionProperties, typeof(JumpDesktopConnection));
            FillPropertyTypes(s_logMeInConnectionProperties, typeof(LogMeInConnection));
            FillPropertyTypes(s_passwordListItemProperties, typeof(PasswordListItem));
            FillPropertyTypes(s_passwordHistoryProperties, typeof(PasswordHistory));
            FillPropertyTypes(s_portForwardProperties, typeof(PortForward));
            FillPropertyTypes(s_rootConnectionProperties, typeof(RootConnection));
            FillPropertyTypes(s_runAsConnectionProperties, typeof(RunAsConnection));
            FillPropertyTypes(s_s3ConnectionProperties, typeof(S3Connection));
            FillPropertyTypes(s_scpConnectionProperties, typeof(ScpConnection));
            FillPropertyTypes(s_screenConnectConnectionProperties, typeof(ScreenConnectConnection));
            FillPropertyTypes(s_scriptConnectionProperties, typeof(ScriptConnection));
            FillPropertyTypes(s_securityConnectionProperties, typeof(SecurityConnection));
            FillPropertyTypes(s_shortcutConnectionProperties, typeof(ShortcutConnection));
            FillPropertyTypes(s_skyDriveConnectionProperties, typeof(SkyDriveConnection));
            FillPropertyTypes(s_snmpReportConnectionProperties, typeof(SNMPReportConnection));
            FillPropertyTypes(s_spiceworksConnectionProperties, typeof(SpiceworksConnection));
            FillPropertyTypes(mSyncConnectionProperties, typeof(SyncConnection));
            FillPropertyTypes(mTeamViewerConnectionProperties, typeof(TeamViewerConnection));
            FillPropertyTypes(s_teamViewerConsoleConnectionProperties, typeof(TeamViewerConsoleConnection));
            FillPropertyTypes(s_templateConnectionProperties, typeof(TemplateConnection));
            FillPropertyTypes(s_terminalConnectionMacProperties, typeof(TerminalConnectionMac));
            FillPropertyTypes(s_toolConnectionProperties, typeof(ToolConnection));
            FillPropertyTypes(s_virtualBoxConnectionProperties, typeof(VirtualBoxConnection));
            FillPropertyTypes(s_virtualPCConnectionProperties, typeof(VirtualPCConnection));
            FillPropertyTypes(s_vmrcConnectionProperties, typeof(VMRCConnection));
            FillPropertyTypes(s_vmWareConnectionProperties, typeof(VMWareConnection));
            FillPropertyTypes(s_vncConnectionProperties, typeof(VNCConnection));
            FillPropertyTypes(s_vpnConnectionProperties, typeof(VPNConnection));
            FillPropertyTypes(s_vpnConnectionCommandProperties, typeof(VPNConnectionCommand));
            FillPropertyTypes(s_vpnConnectionMacProperties, typeof(VPNConnectionMac));
            FillPropertyTypes(s_waykConnectionProperties, typeof(WaykConnection));
            FillPropertyTypes(s_webConnectionProperties, typeof(WebConnection));
            FillPropertyTypes(s_webCustomAutoFillHtmlItemProperties, typeof(WebCustomAutoFillHtmlItem));
            FillPropertyTypes(s_webDavConnectionProperties, typeof(WebDavConnection));
            FillPropertyTypes(s_windowsVirtualPCConnectionProperties, typeof(WindowsVirtualPCConnection));
            FillPropertyTypes(s_xenServerConnectionProperties, typeof(XenServerConnection));
            FillPropertyTypes(s_xWindowConnectionProperties, typeof(XWindowConnection));
        }

        /// <summary>
        /// Writes by indexer, so an entry already under the same name is overwritten rather than
        /// raising a duplicate-key error. Properties that IsSaved rejects are left out, and types
        /// KindOf does not know are stored as None.
        /// </summary>
        static void FillPropertyTypes(Dictionary<string, ConnectionLoaderPropertyType> table, Type type)
        {
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!IsSaved(property))
                    continue;

                table[SavedName(property)] = KindOf(property.PropertyType);
            }
        }

        /// <summary>
        /// Scans linearly for each element read, comparing saved names exactly (ordinal,
        /// case-sensitive) and returning the first match. A null result is what ReadSettings treats
        /// as an unknown element, and there is no cache, so each element costs a fresh reflection
        /// pass.
        /// </summary>
        static PropertyInfo FindSavedProperty(Type type, string elementName)
        {
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (IsSaved(property) && SavedName(property) == elementName)
                    return property;
            }

            return null;
        }

        // The properties XmlSerializer writes: public, read and write, no index, not ignored.
        static bool IsSaved(PropertyInfo property) => property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 && property.GetSetMethod() != null && !property.IsDefined(typeof(XmlIgnoreAttribute), true);

        static string SavedName(PropertyInfo property)
        {
            // For example, [XmlElement("Host")] on a property Url saves it as "Host". A bare
            // [XmlElement], or one that gives only a type, leaves ElementName empty, and a
            // property with no attribute gives null, so both fall back to the property name.
            var element = property.GetCustomAttribute<XmlElementAttribute>(true);

            return string.IsNullOrEmpty(element?.ElementName) ? property.Name : element.ElementName;
        }

        /// <summary>
        /// Exact type matches come first, and byte[], string[] and Guid[] are caught before the
        /// array rule, so byte[] is ByteArray rather than looked up by its byte element. Nullable
        /// types other than DateTime?, such as int? or a nullable enum, match none of these tests
        /// because Nullable&lt;T&gt;.IsEnum is false and they differ from T, so they end as None
        /// unless registered.
        /// </summary>
        static ConnectionLoaderPropertyType KindOf(Type type)
        {
            if (type == typeof(string)) return ConnectionLoaderPropertyType.String;
            if (type == typeof(bool)) return ConnectionLoaderPropertyType.Bool;
            // IsEnum holds for every enum whatever its underlying type, and an enum type never
            // equals typeof(int), so an int-backed enum is Enum, not Int.
            if (type.IsEnum) return ConnectionLoaderPropertyType.Enum;
            if (type == typeof(int)) return ConnectionLoaderPropertyType.Int;
            if (type == typeof(long)) return ConnectionLoaderPropertyType.Long;
            if (type == typeof(uint)) return ConnectionLoaderPropertyType.UInt;
            if (type == typeof(float)) return ConnectionLoaderPropertyType.Float;
            if (type == typeof(double)) return ConnectionLoaderPropertyType.Double;
            if (type == typeof(decimal)) return ConnectionLoaderPropertyType.Decimal;
            if (type == typeof(DateTime)) return ConnectionLoaderPropertyType.DateTime;
            if (type == typeof(DateTime?)) return ConnectionLoaderPropertyType.NullableDateTime;
            if (type == typeof(Guid)) return ConnectionLoaderPropertyType.Guid;
            if (type == typeof(byte[])) return ConnectionLoaderPropertyType.ByteArray;
            if (type == typeof(string[])) return ConnectionLoaderPropertyType.StringArray;
            if (type == typeof(Guid[])) return ConnectionLoaderPropertyType.GuidArray;
            // For example, CredentialModeInfo[] has element type CredentialModeInfo, which
            // ReadCredentialModeInfo registers, so the array is Complex, while an array of an
            // unregistered class is None. Until InitializeSavedPropertyTypes fills s_readTypes,
            // this test never succeeds.
            if (s_readTypes.Contains(type.IsArray ? type.GetElementType() : type)) return ConnectionLoaderPropertyType.Complex;
            return ConnectionLoaderPropertyType.None;
        }
    }
}
