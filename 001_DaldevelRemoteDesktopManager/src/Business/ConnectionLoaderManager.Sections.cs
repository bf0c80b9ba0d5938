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
        static readonly Dictionary<string, ConnectionLoaderPropertyType> s_groupConnectionProperties = new Dictionary<string, ConnectionLoaderPropertyType>();
        static readonly HashSet<Type> s_readTypes = new HashSet<Type>();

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
                        var property = FindSavedProperty(section.GetType(), reader.Name);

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

        static bool TryReadValue(XmlReader reader, Type type, out object value)
        {
            switch (KindOf(type))
            {
                case ConnectionLoaderPropertyType.Bool: value = ToBool(reader.ReadElementContentAsString()); return true;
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
                return Enum.Parse(type, dataString);
            }
            catch
            {
                return Enum.ToObject(type, 0);
            }
        }

        static CredentialModeInfo ReadInILOCredentials(XmlReader reader, CredentialModeInfo mode) => ReadCredentialModeInfo(reader, mode, "ILOCredentials");
        static CredentialModeInfo ReadInSpiceworksCredentials(XmlReader reader, CredentialModeInfo mode) => ReadCredentialModeInfo(reader, mode, "SpiceworksCredentials");

        /// <summary>
        /// Like the other credential-mode readers: an empty element gives null, otherwise the
        /// given instance, or a new one, is filled up to the end tag named endElementName.
        /// </summary>
        static CredentialModeInfo ReadCredentialModeInfo(XmlReader reader, CredentialModeInfo mode, string endElementName)
        {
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
                var parameters = method.GetParameters();

                if (parameters.Length == 3 && parameters[0].ParameterType == typeof(XmlReader) && parameters[2].ParameterType == typeof(string))
                    s_readTypes.Add(parameters[1].ParameterType);
            }

            FillPropertyTypes(cc7141265a91bcee04676f36f59b72df1, typeof(Connection));
            FillPropertyTypes(cacd45690ed411f4cc339f43a1759ffcb, typeof(ActiveDirectoryConsoleConnection));
            FillPropertyTypes(c99dbade154be8e42646feb90e9dadca8, typeof(AddOnConnection));
            FillPropertyTypes(c665d8e2bf610c751c1cbeee978340834, typeof(AgentConnection));
            FillPropertyTypes(c86ee06090206c0a8151566f044a8deb0, typeof(AwsConnection));
            FillPropertyTypes(ce04bebd7e658a710339e873047c879e7, typeof(AzureConsoleConnection));
            FillPropertyTypes(c0c251cb4bc330dcd696e1ccc24e249f5, typeof(AzureStorageConnection));
            FillPropertyTypes(cbfce7a9e9f83765dba96f657ab604824, typeof(AzureSubscription));
            FillPropertyTypes(c3c85b4ac78212ea4936969d5302869f9, typeof(BeyondTrustPasswordSafeConsoleConnection));
            FillPropertyTypes(cb81a3073b362dba4d44f64189172d56b, typeof(BoxNetConnection));
            FillPropertyTypes(c77513da4ff501656d012e3011848fcd0, typeof(ChromeRemoteDesktopConnection));
            FillPropertyTypes(cd280dd59163593600bfca0452d10ed89, typeof(CitrixConnection));
            FillPropertyTypes(c73108012a968f998d3ce3378c0276e92, typeof(CmdConnection));
            FillPropertyTypes(c6ae166d4c6d6b881b6e9c22b3e30ed05, typeof(ConnectionEvents));
            FillPropertyTypes(cb71ec1040023b3f0a333282e4815fae1, typeof(ConnectionPermission));
            FillPropertyTypes(c0e29811549226899521f13824a28d841, typeof(ConnectionPlayList));
            FillPropertyTypes(cc65cc9ab8f0296935280974c0d51c447, typeof(ConnectionPlayListItem));
            FillPropertyTypes(_xmlConnectionProperty, typeof(ControlUpConnection));
            FillPropertyTypes(c727626ebc066040665c012a944f2beb8, typeof(CredentialModeInfo));
            FillPropertyTypes(cda6662a07ee7e5f727b1258960d8abf2, typeof(CredentialsConnection));
            FillPropertyTypes(c67a2243d1d08d16e7177e59b17541500, typeof(CustomerConnection));
            FillPropertyTypes(ca6f2073d39708b9869b4159de41d220b, typeof(DamewareConnection));
            FillPropertyTypes(c6a8dbfc45f4ee3253d40292651bfb43e, typeof(DataEntryConnection));
            FillPropertyTypes(ce948c9c6887218f1b273c27fcb1e38b2, typeof(DataEntryConnectionTypeInfo));
            FillPropertyTypes(c6aee8cdca6e3c30ecc452f496e8290d5, typeof(DataReportParameter));
            FillPropertyTypes(c499c494e8f4a2c38709e167d28dfce07, typeof(DataSourcePermission));
            FillPropertyTypes(cc9382f6e74610ebfbc2a2bd9872e8fbe, typeof(FileExplorerConnection));
            FillPropertyTypes(cd53f0df0e13646144205538c63a61169, typeof(FtpConnection));
            FillPropertyTypes(c4050520d1891d8949797acd39879b89f, typeof(GoogleCloudConnection));
            FillPropertyTypes(cc89d23915c5c290ab944a207ae8e490b, typeof(GoogleDriveConnection));
            FillPropertyTypes(cf2f4372905650da1bb56024a02ab01a8, typeof(GoToAssistConnection));
            FillPropertyTypes(s_groupConnectionProperties, typeof(GroupConnection));
            FillPropertyTypes(c1cf1eed1d1d95e6e16ed11b464d7b472, typeof(HandbookStyleSheet));
            FillPropertyTypes(cc061ef0a696200b8b70dd7dc1f57fcda, typeof(HandbookTemplate));
            FillPropertyTypes(c542f8489990b1fa243a82426841e8912, typeof(IDracConnection));
            FillPropertyTypes(mapInventoryReportConnection, typeof(InventoryReportConnection));
            FillPropertyTypes(cdf2a37f0e12e7e47e46d5f3a9176b6c2, typeof(ITermConnection));
            FillPropertyTypes(c33f47c8adc95d7143f9d313085a4b5af, typeof(JumpCommand));
            FillPropertyTypes(c53b07eeed9251eed3caf7778550b8838, typeof(JumpConnection));
            FillPropertyTypes(c19973cd888730ef422a5105b203a8ded, typeof(JumpDesktopConnection));
            FillPropertyTypes(c3a2c7f11aa1c2ffed98f96df14a3f8df, typeof(LogMeInConnection));
            FillPropertyTypes(c2ed9bc1fca60d45d411fcd3141b51f01, typeof(PasswordListItem));
            FillPropertyTypes(c7eed21a044449846d16e3949dc11962b, typeof(PasswordHistory));
            FillPropertyTypes(cc06e5adecbae87caf6889cecd70486c4, typeof(PortForward));
            FillPropertyTypes(c667c75bde0d28ed03404195c1603062a, typeof(RootConnection));
            FillPropertyTypes(c4be9174cc3e841e977f30bc212b3421d, typeof(RunAsConnection));
            FillPropertyTypes(c8a784350944bd51fb98bc7ec3b4d3d61, typeof(S3Connection));
            FillPropertyTypes(cf0044fbd91b8c8e381a20b6ec11c50c7, typeof(ScpConnection));
            FillPropertyTypes(s_screenConnectConnectionProperties, typeof(ScreenConnectConnection));
            FillPropertyTypes(s_scriptConnectionProperties, typeof(ScriptConnection));
            FillPropertyTypes(s_securityConnectionProperties, typeof(SecurityConnection));
            FillPropertyTypes(s_shortcutConnectionProperties, typeof(ShortcutConnection));
            FillPropertyTypes(c559c10d30e3b51a3547fec2fa0e1adaa, typeof(SkyDriveConnection));
            FillPropertyTypes(cdbf9f47637f6057486b28e17cb3206ee, typeof(SNMPReportConnection));
            FillPropertyTypes(c8056502692e4f6d99559aac178a98e2c, typeof(SpiceworksConnection));
            FillPropertyTypes(mSyncConnectionProperties, typeof(SyncConnection));
            FillPropertyTypes(mTeamViewerConnectionProperties, typeof(TeamViewerConnection));
            FillPropertyTypes(cb3e5b9dd1f73121867c85b4f7d9fbbea, typeof(TeamViewerConsoleConnection));
            FillPropertyTypes(cf775f203b1737a30d6b28902b208ee43, typeof(TemplateConnection));
            FillPropertyTypes(c5abfcd6168cf0d059bf8007fb3cfe63b, typeof(TerminalConnectionMac));
            FillPropertyTypes(c31015a0cb6d1490ca2b2a373cd4affaa, typeof(ToolConnection));
            FillPropertyTypes(c5768421b564f04e6d38e1fcb57db5279, typeof(VirtualBoxConnection));
            FillPropertyTypes(c2922617fe9dc44174383a6df88906104, typeof(VirtualPCConnection));
            FillPropertyTypes(c5e1d033e9ea741d2d30b872dfb9d2b2f, typeof(VMRCConnection));
            FillPropertyTypes(c29579ab07f5260866860c265d8c8b8aa, typeof(VMWareConnection));
            FillPropertyTypes(cf9b8f553fd6c1c7b37d91fd42582b13c, typeof(VNCConnection));
            FillPropertyTypes(ce660cfffacd21afeec3b0a91a1049de3, typeof(VPNConnection));
            FillPropertyTypes(c2eba5341bccf06c1f26c2af38a2b06b0, typeof(VPNConnectionCommand));
            FillPropertyTypes(cc1ebd2a2883a8459784ee1901af7d828, typeof(VPNConnectionMac));
            FillPropertyTypes(c3c99e8ea1adc080d551ae8f5ede60e9b, typeof(WaykConnection));
            FillPropertyTypes(c04384db595b683feb82325c435fd19a2, typeof(WebConnection));
            FillPropertyTypes(cb81e91085d9c3b14fa42b625788b4e59, typeof(WebCustomAutoFillHtmlItem));
            FillPropertyTypes(c360ff8458b695634f3732024bc6d48cb, typeof(WebDavConnection));
            FillPropertyTypes(c2966a2739435ab59efe9280e34c40409, typeof(WindowsVirtualPCConnection));
            FillPropertyTypes(ce0df85450ab0f97632695a6ab46d6c3b, typeof(XenServerConnection));
            FillPropertyTypes(c5fd84a789654371680a9af75020082e9, typeof(XWindowConnection));
        }

        static void FillPropertyTypes(Dictionary<string, ConnectionLoaderPropertyType> table, Type type)
        {
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!IsSaved(property))
                    continue;

                table[SavedName(property)] = KindOf(property.PropertyType);
            }
        }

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
            var element = property.GetCustomAttribute<XmlElementAttribute>(true);

            return string.IsNullOrEmpty(element?.ElementName) ? property.Name : element.ElementName;
        }

        static ConnectionLoaderPropertyType KindOf(Type type)
        {
            if (type == typeof(string)) return ConnectionLoaderPropertyType.String;
            if (type == typeof(bool)) return ConnectionLoaderPropertyType.Bool;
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
            if (s_readTypes.Contains(type.IsArray ? type.GetElementType() : type)) return ConnectionLoaderPropertyType.Complex;
            return ConnectionLoaderPropertyType.None;
        }
    }
}
