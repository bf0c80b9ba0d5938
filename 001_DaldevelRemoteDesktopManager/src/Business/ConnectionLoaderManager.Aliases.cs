/*
 * Gives the connection loader many extra names for a small set of its own conversions,
 * setting-kind lookups, log calls and section and list readers. Every method here is a one-line
 * expression body that passes its arguments on in the same order to one target and returns that
 * target's result; the exception is SetPortForwardProperty, which also supplies a fixed end
 * element name. None holds state, so the order in which they are called does not matter here.
 * Methods that share a name, such as the many ReadXml forms, are told apart by overload resolution
 * on parameter count and on the static types of the arguments. With no access modifier, every
 * method is private to ConnectionLoaderManager and its nested helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    // The loader's pieces come from several generators, and each calls the same few conversions,
    // table lookups and log calls under names of its own. Each such name hands on to the one
    // written in ConnectionLoaderManager.cs.
    public static partial class ConnectionLoaderManager
    {
        #region Yes/no text

        /// <summary>
        /// Each name in this group takes the raw text of one setting and returns ToBool's bool for
        /// it. What null, empty or unexpected text gives is decided in ToBool alone, so a change
        /// there reaches every name here at once.
        /// </summary>
        static bool StringToBool(string dataString) => ToBool(dataString);
        static bool ParseStringToBool(string dataString) => ToBool(dataString);
        static bool ParseToBoolean(string dataString) => ToBool(dataString);
        static bool ParseBool(string dataString) => ToBool(dataString);
        static bool ParseBoolean(string dataString) => ToBool(dataString);
        static bool ReadContentAsBool(string dataString) => ToBool(dataString);
        static bool BooleanFromString(string dataString) => ToBool(dataString);
        static bool PropertyValueIsTrue(string dataString) => ToBool(dataString);
        /// <summary>
        /// There is no out parameter and no success flag here, despite the TryParse in the name.
        /// The caller gets ToBool's value directly, so a failed parse behaves however ToBool
        /// behaves.
        /// </summary>
        static bool BooleanTryParse(string dataString) => ToBool(dataString);
        static bool ParseBoolFromString(string dataString) => ToBool(dataString);
        static bool ConvertToBool(string dataString) => ToBool(dataString);
        static bool GetBoolValue(string dataString) => ToBool(dataString);
        /// <summary>
        /// Forwards exactly like its neighbours. The leading underscore changes nothing in how the
        /// text is read.
        /// </summary>
        static bool _ParseBool(string dataString) => ToBool(dataString);
        static bool TextToBool(string dataString) => ToBool(dataString);
        static bool ConvertStringToBool(string dataString) => ToBool(dataString);
        static bool GetBool(string dataString) => ToBool(dataString);
        static bool ReadInBool(string dataString) => ToBool(dataString);
        /// <summary>
        /// Declared with this, so inside the class it can also be called as text.ToBoolean().
        /// Having no access modifier, it is private, so that extension form works only within
        /// ConnectionLoaderManager. The value is still ToBool's.
        /// </summary>
        static bool ToBoolean(this string dataString) => ToBool(dataString);
        static bool ReadBoolean(string dataString) => ToBool(dataString);
        /// <summary>
        /// This is the one-string ReadBool. Calls that pass a connection and a reader bind to the
        /// two-argument ReadBool overloads further down, which read a setting through the reader
        /// instead of converting text.
        /// </summary>
        static bool ReadBool(string dataString) => ToBool(dataString);

        #endregion

        #region Choice text

        /// <summary>
        /// Generic forwarder for choice text: the caller fixes T, as in ParseEnum&lt;T&gt;(text) or
        /// text.ParseEnum&lt;T&gt;(), and gets whatever ReadEnum&lt;T&gt; returns for that text.
        /// Like ToBoolean, this is a private extension method.
        /// </summary>
        static T ParseEnum<T>(this string dataString) => ReadEnum<T>(dataString);
        static T StringToEnum<T>(string dataString) => ReadEnum<T>(dataString);
        static T ParseStringToEnum<T>(string dataString) => ReadEnum<T>(dataString);
        /// <summary>
        /// A second private extension form, called as text.ToEnum&lt;T&gt;(). It ends at the same
        /// ReadEnum&lt;T&gt; as ParseEnum&lt;T&gt;.
        /// </summary>
        static T ToEnum<T>(this string dataString) => ReadEnum<T>(dataString);
        /// <summary>
        /// As with BooleanTryParse, there is no out parameter: the result of ReadEnum&lt;T&gt; is
        /// returned as it is, and a failure is handled however ReadEnum&lt;T&gt; handles it.
        /// </summary>
        static T EnumTryParse<T>(string dataString) => ReadEnum<T>(dataString);
        static T ParseEnumFromString<T>(string dataString) => ReadEnum<T>(dataString);
        static T GetEnumValue<T>(string dataString) => ReadEnum<T>(dataString);
        static T _ParseEnum<T>(string dataString) => ReadEnum<T>(dataString);
        static T ParseEnumValue<T>(string dataString) => ReadEnum<T>(dataString);
        static T ReadContentAsEnum<T>(string dataString) => ReadEnum<T>(dataString);
        /// <summary>
        /// The broad name FromString&lt;T&gt; still handles only choice text, because it forwards
        /// to ReadEnum&lt;T&gt;. It is separate from the three-argument FromXml readers below,
        /// which take a reader.
        /// </summary>
        static T FromString<T>(string dataString) => ReadEnum<T>(dataString);
        static T ReadEnumFromString<T>(string dataString) => ReadEnum<T>(dataString);
        static T GetEnumForPropName<T>(string dataString) => ReadEnum<T>(dataString);
        static T ConvertEnum<T>(string dataString) => ReadEnum<T>(dataString);
        /// <summary>
        /// Another spelling routed to ReadEnum&lt;T&gt;. The casing of the name has no effect on
        /// the call.
        /// </summary>
        static T ReadIN<T>(string dataString) => ReadEnum<T>(dataString);
        static T TextToEnum<T>(string dataString) => ReadEnum<T>(dataString);
        static T GetEnum<T>(string dataString) => ReadEnum<T>(dataString);
        static T ConvertStringToEnum<T>(string dataString) => ReadEnum<T>(dataString);

        #endregion

        #region Numbers, identifiers, dates and data

        /// <summary>
        /// Each int name in this group returns ReadInt's value for the text. Sign, range, empty
        /// text and overflow are therefore handled by ReadInt; none of these names adds a check or
        /// a default of its own.
        /// </summary>
        static int ParseInt(string dataString) => ReadInt(dataString);
        static int ParseInteger(string dataString) => ReadInt(dataString);
        static int StringToInt(string dataString) => ReadInt(dataString);
        static int StringToInt2(string dataString) => ReadInt(dataString);
        static int ParseStringToInt(string dataString) => ReadInt(dataString);
        static int ParseToInt(string dataString) => ReadInt(dataString);
        static int ToInt(string dataString) => ReadInt(dataString);
        /// <summary>
        /// No out parameter here either: ReadInt's int is returned directly, whatever the text.
        /// </summary>
        static int IntegerTryParse(string dataString) => ReadInt(dataString);
        static int ParseInt32FromString(string dataString) => ReadInt(dataString);
        static int ConvertToInt(string dataString) => ReadInt(dataString);
        static int GetIntValue(string dataString) => ReadInt(dataString);
        static int _ParseInt(string dataString) => ReadInt(dataString);
        static int IntegerFromString(string dataString) => ReadInt(dataString);
        static int ReadInInt(string dataString) => ReadInt(dataString);
        static int ConvertInt(string dataString) => ReadInt(dataString);
        static int TextToInt(string dataString) => ReadInt(dataString);
        /// <summary>
        /// The return type is int, not a time value: the text is read as a plain integer by
        /// ReadInt, and any meaning as a duration is left to the caller.
        /// </summary>
        static int GetTimeFromString(string dataString) => ReadInt(dataString);
        /// <summary>
        /// Returns an int from ReadInt, not a TimeSpan, so callers must treat the result as a
        /// number.
        /// </summary>
        static int StringToTimeSpan(string dataString) => ReadInt(dataString);
        static int ParseBoxVerboseLevel(string dataString) => ReadInt(dataString);
        static int GetInt(string dataString) => ReadInt(dataString);
        static int ConvertStringToInt(string dataString) => ReadInt(dataString);
        /// <summary>
        /// This Parse takes exactly one string and returns ReadInt's int. A call such as
        /// Parse(text) with a string argument binds here, and not to ParseInt, ParseEnum&lt;T&gt;
        /// or other similarly named methods.
        /// </summary>
        static int Parse(string dataString) => ReadInt(dataString);
        /// <summary>
        /// A private extension form, text.ToInt32(), routed to the same ReadInt.
        /// </summary>
        static int ToInt32(this string dataString) => ReadInt(dataString);
        /// <summary>
        /// Among the names in this group, only StringToLong goes to ReadInt64 and returns a long.
        /// Text holding a value outside the int range has to use this name rather than the ReadInt
        /// ones.
        /// </summary>
        static long StringToLong(string dataString) => ReadInt64(dataString);
        /// <summary>
        /// Passes the text to ReadUInt and returns its uint. In this method, that number reading is
        /// the whole conversion.
        /// </summary>
        static uint ConvertEncoding(string dataString) => ReadUInt(dataString);
        /// <summary>
        /// All three Guid names hand the text to ReadGuid. Its rules for empty or badly formed text
        /// apply to each of them alike.
        /// </summary>
        static Guid ParseGuid(string dataString) => ReadGuid(dataString);
        static Guid StringToGuid(string dataString) => ReadGuid(dataString);
        static Guid ParseGuidFromString(string dataString) => ReadGuid(dataString);
        /// <summary>
        /// Two date names return DateTime? through ReadNullableDateTime, so their result type
        /// allows null. ConvertStringToDateTime returns a plain DateTime through ReadDate. A caller
        /// picks between them by whether it needs to represent a missing date.
        /// </summary>
        static DateTime? ParseDateTime(string dataString) => ReadNullableDateTime(dataString);
        static DateTime ConvertStringToDateTime(string dataString) => ReadDate(dataString);
        /// <summary>
        /// Despite its name, this takes only a string and returns the bytes from ReadBase64. It is
        /// not a section reader, and it does not clash with the Citrix readers below that take a
        /// CitrixConnection and an XmlReader.
        /// </summary>
        static byte[] LoadCitrixConnection(string dataString) => ReadBase64(dataString);
        static DateTime? ParseInternalDateTimeFromString(string dataString) => ReadNullableDateTime(dataString);
        /// <summary>
        /// Returns ReadBase64's bytes as they are; no step in this method changes them.
        /// </summary>
        static byte[] DecompressBytes(string dataString) => ReadBase64(dataString);
        static byte[] GetByteArrayValue(string dataString) => ReadBase64(dataString);
        static byte[] BytesFromString(string dataString) => ReadBase64(dataString);
        static byte[] ReadByteArray(string dataString) => ReadBase64(dataString);
        /// <summary>
        /// The last of six byte names, all ending at ReadBase64.
        /// </summary>
        static byte[] Base64ToBytes(string dataString) => ReadBase64(dataString);

        #endregion

        #region Setting-kind tables

        /// <summary>
        /// Each name in this group looks up propName in a table, supplied by the caller, that maps
        /// setting names to ConnectionLoaderPropertyType. The lookup goes through ConvertPropType,
        /// so what an absent name, a null table or a null name gives is decided there. The table is
        /// passed on unchanged, so different callers can look names up against tables of their own.
        /// </summary>
        static ConnectionLoaderPropertyType TryGetPropertyType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType GetPropertyType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType GetConstant(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType GetKey(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType PropertiesTypes(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        /// <summary>
        /// This GetType takes a table and a name, so it is a separate overload from
        /// object.GetType(), which takes none. A call with those two arguments binds here.
        /// </summary>
        static ConnectionLoaderPropertyType GetType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType GetPropertyKind(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType GetPropertyTypeByName(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        /// <summary>
        /// A call written GetValueOrDefault(table, name) inside the class binds to this static
        /// method. Any default for a missing name is therefore whatever ConvertPropType returns.
        /// </summary>
        static ConnectionLoaderPropertyType GetValueOrDefault(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType GetPropertyMappingType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType GetLoaderPropertyType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType LookUpPropertyType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        /// <summary>
        /// A private extension on the name table, called as table.GetValue(name). It returns the
        /// same ConvertPropType answer as the other names in this group.
        /// </summary>
        static ConnectionLoaderPropertyType GetValue(this Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);
        static ConnectionLoaderPropertyType _GetXmlElementType(Dictionary<string, ConnectionLoaderPropertyType> dictionary, string propName) => ConvertPropType(dictionary, propName);

        #endregion

        #region Unknown settings

        /// <summary>
        /// Every name in this group takes a message the caller has already built and passes it to
        /// WriteMessage. Nothing here adds a prefix, a level or filtering, so an error, a trace and
        /// an unknown-setting note are all written the same way.
        /// </summary>
        static void LogUnknownProperty(string message) => WriteMessage(message);
        static void LogUnknownElement(string message) => WriteMessage(message);
        static void LogConnectionLoaderError(string message) => WriteMessage(message);
        static void DebugFallbackMethod(string message) => WriteMessage(message);
        static void UnknownNode(string message) => WriteMessage(message);
        static void LogProp(string message) => WriteMessage(message);
        static void LogUnknownSetting(string message) => WriteMessage(message);
        static void OnLoadUnkown(string message) => WriteMessage(message);
        static void _WriteUnmatchedXmlElementName(string message) => WriteMessage(message);
        static void LogUnhandledElement(string message) => WriteMessage(message);
        static void OnMissingConnectionProperty(string message) => WriteMessage(message);
        static void NotHandled(string message) => WriteMessage(message);
        static void warningUnknownPropertyType(string message) => WriteMessage(message);
        /// <summary>
        /// Despite the word Execution, this runs nothing but the message write.
        /// </summary>
        static void OnFallBackPropertiesExecution(string message) => WriteMessage(message);
        static void LogUnknown(string message) => WriteMessage(message);
        static void InspectionUnhandledElement(string message) => WriteMessage(message);
        static void LogUnsupportedProperty(string message) => WriteMessage(message);
        static void LogUnhandledProperty(string message) => WriteMessage(message);
        static void TraceInvalidPropertyType(string message) => WriteMessage(message);
        /// <summary>
        /// Despite the word Exception in its name, nothing is thrown; the message is only written.
        /// </summary>
        static void WithExceptionNodeUnknown(string message) => WriteMessage(message);
        static void TraceUnknownProperty(string message) => WriteMessage(message);
        static void TraceConnectionLoaderProperties(string message) => WriteMessage(message);
        /// <summary>
        /// The last logging name. Like the rest of the group, it returns nothing and has no effect
        /// beyond WriteMessage.
        /// </summary>
        static void raiseMessageLogger(string message) => WriteMessage(message);

        #endregion

        #region Sections

        // The section readers that the entry's section dispatch calls as ReadXml.
        static void ReadXml(XmlReader reader, ActiveDirectoryConsoleConnection connection, string endElementName) => LoadEntryConnectionMemberActiveDirectoryConsoleConnection(reader, connection, endElementName);
        /// <summary>
        /// Each ReadXml overload takes the reader, the object to fill and the name of the closing
        /// element that ends the section, and forwards all three to that type's own reader. The
        /// compiler picks the overload from the static type of the second argument, so the
        /// variable's declared type at the call site, not the object's runtime type, decides which
        /// reader runs. Because these return nothing, anything read has to land in the object
        /// passed in.
        /// </summary>
        static void ReadXml(XmlReader reader, AgentConnection connection, string endElementName) => LoadEntryConnectionMemberAgentConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, AwsConnection connection, string endElementName) => LoadEntryConnectionMemberAwsConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, AzureConsoleConnection connection, string endElementName) => LoadEntryConnectionMemberAzureConsoleConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, AzureStorageConnection connection, string endElementName) => ReadAzureStorageConnectionXML(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, BeyondTrustPasswordSafeConsoleConnection connection, string endElementName) => LoadBeyondTrustPasswordSafe(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, BoxNetConnection connection, string endElementName) => LoadBoxNetConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ChromeRemoteDesktopConnection connection, string endElementName) => LoadChromeRemoteDesktopConnection(reader, connection, endElementName);
        /// <summary>
        /// The Citrix and Cmd sections both call a method named Load. Each call binds to the Load
        /// overload for its own connection type, not to the Load in the list group below, which
        /// takes a WebCustomAutoFillHtmlItem.
        /// </summary>
        static void ReadXml(XmlReader reader, CitrixConnection connection, string endElementName) => Load(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, CmdConnection connection, string endElementName) => Load(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ControlUpConnection connection, string endElementName) => LoadControlUpConnectionXml(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, CredentialsConnection connection, string endElementName) => LoadCredentialsConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, CustomerConnection connection, string endElementName) => LoadCustomerConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, DamewareConnection connection, string endElementName) => LoadDameWareConnection(reader, connection, endElementName);
        /// <summary>
        /// This call passes a DataEntryConnection. The LoadDataEntryConnection declared in the list
        /// group takes a DataEntryConnectionTypeInfo instead, so this call does not go there.
        /// </summary>
        static void ReadXml(XmlReader reader, DataEntryConnection connection, string endElementName) => LoadDataEntryConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, DataReportConnection connection, string endElementName) => LoadDataReportConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, DeskRollConnection connection, string endElementName) => DeserializeDeskRollConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, DocumentConnection connection, string endElementName) => DeserializeDocumentConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, DropBoxConnection connection, string endElementName) => DeserializeDropBoxConnection(reader, connection, endElementName);
        /// <summary>
        /// The parameter is named connection, but here it holds a ConnectionEvents object, read
        /// through the same three-argument shape.
        /// </summary>
        static void ReadXml(XmlReader reader, ConnectionEvents connection, string endElementName) => _FromXml_ConnectionEvents(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, FileExplorerConnection connection, string endElementName) => ReadFileExplorerManagedConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, FtpConnection connection, string endElementName) => ReadFtpConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, GoogleCloudConnection connection, string endElementName) => ReadGoogleCloudConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, GoogleDriveConnection connection, string endElementName) => ReadGoogleDriveConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, GoToAssistConnection connection, string endElementName) => ReadGoToAssistConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, IDracConnection connection, string endElementName) => LoadIDracConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ILOConnection connection, string endElementName) => ReadILOConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, IntelConnection connection, string endElementName) => WithStartNodeIntelConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, InventoryReportConnection connection, string endElementName) => WithStartNodeInventoryReportConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ITermConnection connection, string endElementName) => ITermConnectionDeserializer(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, JumpConnection connection, string endElementName) => JumpConnectionDeserializer(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, JumpCommand connection, string endElementName) => JumpCommandDeserializer(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, JumpDesktopConnection connection, string endElementName) => JumpDesktopConnectionDeserializer(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, LogMeInConnection connection, string endElementName) => ParseLogMeInConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ConnectionMetaInformation connection, string endElementName) => LoadConnectionMetaInformation(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, PCAnywhereConnection connection, string endElementName) => LoadPCAnywhereConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, PlayListConnection connection, string endElementName) => LoadPlayListConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, PowerShellConnection connection, string endElementName) => LoadPowerShellConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ProxyServerConnection connection, string endElementName) => LoadProxyServerConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ProxyTunnelConnection connection, string endElementName) => ImportProxyTunnelConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ProxyTunnelConnectionMac connection, string endElementName) => ImportProxyTunnelConnectionMac(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, PuttyConnection connection, string endElementName) => ReadPuttyConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, RadminConnection connection, string endElementName) => ReadRadminConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, RDCommanderConnection connection, string endElementName) => ReadRDCommanderConnection(reader, connection, endElementName);
        /// <summary>
        /// Five section types, RDP through Root, share the target name
        /// ConvertXmlToConnectionLoaderObject. Each call binds to the overload for its own type,
        /// not to the overloads of the same name in the list group, which take style sheets,
        /// templates and permissions.
        /// </summary>
        static void ReadXml(XmlReader reader, RDPConnection connection, string endElementName) => ConvertXmlToConnectionLoaderObject(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, RemoteAssistanceConnection connection, string endElementName) => ConvertXmlToConnectionLoaderObject(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, RemoteCommandConnection connection, string endElementName) => ConvertXmlToConnectionLoaderObject(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ReportToolConnection connection, string endElementName) => ConvertXmlToConnectionLoaderObject(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, RootConnection connection, string endElementName) => ConvertXmlToConnectionLoaderObject(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, RunAsConnection connection, string endElementName) => ReadRunAsConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, S3Connection connection, string endElementName) => ReadS3Connection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ScpConnection connection, string endElementName) => ReadScpConnection(reader, connection, endElementName);
        /// <summary>
        /// The ScreenConnect, Script, Security and Shortcut sections all call FromXml, and argument
        /// type tells them apart. The FromXml in the list group, which takes a
        /// ConnectionPermission, is a separate overload.
        /// </summary>
        static void ReadXml(XmlReader reader, ScreenConnectConnection connection, string endElementName) => FromXml(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ScriptConnection connection, string endElementName) => FromXml(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, SecurityConnection connection, string endElementName) => FromXml(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ShortcutConnection connection, string endElementName) => FromXml(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, SkyDriveConnection connection, string endElementName) => ReadSkydriveConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, SNMPReportConnection connection, string endElementName) => ReadSNMPReportConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, SpiceworksConnection connection, string endElementName) => ReadSpiceworksConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, SplunkConnection connection, string endElementName) => _LoadSplunkConnectionFromXml(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, StatsConnection connection, string endElementName) => _LoadStatsConnectionFromXml(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, SyncConnection connection, string endElementName) => LoadSyncConnectionFromReader(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, TeamViewerConnection connection, string endElementName) => LoadTeamViewerConnectionFromReader(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, TeamViewerConsoleConnection connection, string endElementName) => ParseTeamViewerConnectionAttributes(reader, connection, endElementName);
        /// <summary>
        /// A TemplateConnection section goes to ParseCommonAttributes.
        /// </summary>
        static void ReadXml(XmlReader reader, TemplateConnection connection, string endElementName) => ParseCommonAttributes(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, TerminalConnection connection, string endElementName) => SetTerminalConnectionProperty(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, TerminalServerConnection connection, string endElementName) => SetTerminalServerConnectionProperty(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, TerminalConnectionMac connection, string endElementName) => ParseTerminalConnectionMac(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, ToolConnection connection, string endElementName) => ReadInToolConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, VirtualBoxConnection connection, string endElementName) => ReadInVirtualBoxConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, VirtualPCConnection connection, string endElementName) => ReadInVirtualPCConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, VMRCConnection connection, string endElementName) => ReadInVMRCConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, VMWareConnection connection, string endElementName) => ReadInVMWareConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, VNCConnection connection, string endElementName) => ReadVNCConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, VPNConnection connection, string endElementName) => ParseElements_VPNConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, VPNConnectionMac connection, string endElementName) => LoadVPNConnectionMacProperties(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, WaykConnection connection, string endElementName) => LoadWaykConnectionProperties(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, WebConnection connection, string endElementName) => ReadWebConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, WebDavConnection connection, string endElementName) => ReadWebDavConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, WindowsVirtualPCConnection connection, string endElementName) => ReadWindowsVirtualPCConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, XenServerConnection connection, string endElementName) => ReadXenServerConnection(reader, connection, endElementName);
        static void ReadXml(XmlReader reader, XWindowConnection connection, string endElementName) => ReadXWindowConnection(reader, connection, endElementName);
        /// <summary>
        /// Unlike the other ReadXml overloads, this one takes no end element name and returns an
        /// AddOnConnection. The value comes from ParseAddOn_AddOnConnection, so whether it is the
        /// same object that was passed in is up to that method.
        /// </summary>
        static AddOnConnection ReadXml(XmlReader reader, AddOnConnection addOnConnection) => ParseAddOn_AddOnConnection(reader, addOnConnection);
        static AddOnConnection ParseComplex_AddOnConnection(XmlReader reader, AddOnConnection addOnConnection) => ParseAddOn_AddOnConnection(reader, addOnConnection);
        /// <summary>
        /// Despite its name, this takes and returns an AddOnConnection through the same returning
        /// AddOn parse as the two names above.
        /// </summary>
        static AddOnConnection LoadLegacyVPNConnectionCommandMac(XmlReader reader, AddOnConnection addOnConnection) => ParseAddOn_AddOnConnection(reader, addOnConnection);
        /// <summary>
        /// Three void names fill an AddOnConnection section up to endElementName through
        /// LoadEntryConnectionMemberAddOnConnection. This is the section form; the returning AddOn
        /// forms above take no end name.
        /// </summary>
        static void SetAddOnProperties(XmlReader reader, AddOnConnection connection, string endElementName) => LoadEntryConnectionMemberAddOnConnection(reader, connection, endElementName);
        static void MultiReadMultiProperties(XmlReader reader, AddOnConnection connection, string endElementName) => LoadEntryConnectionMemberAddOnConnection(reader, connection, endElementName);
        static void ParseElements_AddOnConnection(XmlReader reader, AddOnConnection connection, string endElementName) => LoadEntryConnectionMemberAddOnConnection(reader, connection, endElementName);
        /// <summary>
        /// Returns the child connections as an array from LoadChildConnection. Only the reader is
        /// passed, so that method decides where the list ends.
        /// </summary>
        static Connection[] ReadXmlChildrenConnections(XmlReader reader) => LoadChildConnection(reader);

        #endregion

        #region Setting readers

        // The entry loops call the readers of each kind of setting under names of their own; each
        // hands on to the piece that reads that kind.
        static void SetProperties(XmlReader reader, Connection connection, string endElementName) => LoadEntryConnectionMemberBeforeV10(reader, connection, endElementName);
        /// <summary>
        /// Both this name and the three-argument SetProperties above read a general Connection
        /// section through the same LoadEntryConnectionMemberBeforeV10.
        /// </summary>
        static void ConnectionDeserializer(XmlReader reader, Connection connection, string endElementName) => LoadEntryConnectionMemberBeforeV10(reader, connection, endElementName);
        /// <summary>
        /// This two-argument ReadBool takes the connection first and the reader second, so it never
        /// clashes with the one-string ReadBool. Its SetProperties call also has two arguments in
        /// that order, so it binds to a two-argument overload, not to the three-argument
        /// SetProperties above.
        /// </summary>
        static void ReadBool(Connection connection, XmlReader reader) => SetProperties(connection, reader);
        /// <summary>
        /// The byte-array setting of a general Connection is handed to SetTemplateProperties, and
        /// that target decides how the value is read.
        /// </summary>
        static void ReadByteArray(Connection connection, XmlReader reader) => SetTemplateProperties(connection, reader);
        /// <summary>
        /// This non-generic ReadEnum reads through a reader, and the generic one-string
        /// ReadEnum&lt;T&gt; that the choice-text names call converts text. They share a name but
        /// differ in parameters and generic arity.
        /// </summary>
        static void ReadEnum(Connection connection, XmlReader reader) => ReadEnumProperty(connection, reader);
        /// <summary>
        /// Likewise, ReadInt with a connection and a reader is a different overload from the
        /// one-string ReadInt behind the number names.
        /// </summary>
        static void ReadInt(Connection connection, XmlReader reader) => ReadIntProperty(connection, reader);
        static void ReadGuid(Connection connection, XmlReader reader) => ReadGuidProperty(connection, reader);
        static void ReadComplex(Connection connection, XmlReader reader) => ReadXmlConnection(connection, reader);
        static void ReadString(Connection connection, XmlReader reader) => ReadStringProperty(connection, reader);

        /// <summary>
        /// DeskRoll has its own ReadBool, ReadEnum and ReadInt. A call whose connection argument is
        /// typed DeskRollConnection binds to these, because an exact parameter match is preferred
        /// over any conversion to Connection.
        /// </summary>
        static void ReadBool(DeskRollConnection connection, XmlReader reader) => LoadDeskRollConnectionBoolProperty(connection, reader);
        static void ReadEnum(DeskRollConnection connection, XmlReader reader) => LoadDeskRollConnectionEnumProperty(connection, reader);
        static void ReadInt(DeskRollConnection connection, XmlReader reader) => LoadDeskRollConnectionIntProperty(connection, reader);
        static void ReadFileExplorerManagedConnectionElementBoolean(FileExplorerConnection connection, XmlReader reader) => _FromXmlSub_FileExplorerConnection_Bool(connection, reader);
        static void ReadGoogleCloudConnectionBool(GoogleCloudConnection connection, XmlReader reader) => ReadGoogleCloudConnectionElementBoolean(connection, reader);
        /// <summary>
        /// For ITerm connections, each value kind has a name ending in Shared that goes to a
        /// WithXNodeITermConnection target.
        /// </summary>
        static void BoolDeserializerShared(ITermConnection connection, XmlReader reader) => WithBoolNodeITermConnection(connection, reader);
        static void EnumDeserializerShared(ITermConnection connection, XmlReader reader) => WithEnumNodeITermConnection(connection, reader);
        static void IntDeserializerShared(ITermConnection connection, XmlReader reader) => WithIntNodeITermConnection(connection, reader);
        /// <summary>
        /// This goes to WithStringNodeITermConnection; that target, not the UInt32 in the name,
        /// sets how the value is read.
        /// </summary>
        static void UInt32DeserializerShared(ITermConnection connection, XmlReader reader) => WithStringNodeITermConnection(connection, reader);
        /// <summary>
        /// Seven Set names take a ConnectionMetaInformation first, one for each kind, and each goes
        /// to its own Fill reader.
        /// </summary>
        static void SetBool(ConnectionMetaInformation information, XmlReader reader) => FillValueForInformations(information, reader);
        static void SetEnum(ConnectionMetaInformation information, XmlReader reader) => FillEnumValueForInformations(information, reader);
        static void SetInt(ConnectionMetaInformation information, XmlReader reader) => FillValueForInformationsDevice(information, reader);
        static void SetNullableDateTime(ConnectionMetaInformation information, XmlReader reader) => FillValuefForInformationsDate(information, reader);
        static void SetComplex(ConnectionMetaInformation information, XmlReader reader) => FillValuefForInformationsClassArray(information, reader);
        static void SetStringArray(ConnectionMetaInformation information, XmlReader reader) => FillValuefForInformationsArray(information, reader);
        static void SetString(ConnectionMetaInformation information, XmlReader reader) => FillOtherValueForInformations(information, reader);
        /// <summary>
        /// These ProxyTunnel names call SetEnum, SetInt and SetString with a ProxyTunnelConnection.
        /// Overload resolution sends each call to the Set overload that best accepts that argument
        /// type, which is chosen separately from the ConnectionMetaInformation forms above.
        /// </summary>
        static void ImportProxyTunnelConnectionForEnumTypes(ProxyTunnelConnection connection, XmlReader reader) => SetEnum(connection, reader);
        static void ImportProxyTunnelConnectionForIntTypes(ProxyTunnelConnection connection, XmlReader reader) => SetInt(connection, reader);
        static void ImportProxyTunnelConnectionForStringTypes(ProxyTunnelConnection connection, XmlReader reader) => SetString(connection, reader);
        static void ReadPuttyConnectionBool(PuttyConnection connection, XmlReader reader) => ImportPuttyConnectionPlatformProperty(connection, reader);
        static void ReadPuttyConnectionByteArray(PuttyConnection connection, XmlReader reader) => ImportPuttyConnectionPlatformPropertyForByteArrayTypes(connection, reader);
        /// <summary>
        /// Float settings for PuTTY go to the reader named for double values.
        /// </summary>
        static void ReadPuttyConnectionFloat(PuttyConnection connection, XmlReader reader) => ImportPuttyConnectionForDoubleTypes(connection, reader);
        static void ReadPuttyConnectionEnum(PuttyConnection connection, XmlReader reader) => ImportPuttyConnectionForEnumTypes(connection, reader);
        static void ReadPuttyConnectionInt(PuttyConnection connection, XmlReader reader) => ImportPuttyConnectionForIntTypes(connection, reader);
        /// <summary>
        /// The numbered RDP names 2 to 5 map, in order, to the boolean, enum, integer and string
        /// RDP readers.
        /// </summary>
        static void SetPropertiesRDPConnection2(RDPConnection connection, XmlReader reader) => ReadRdpBooleanProperty(connection, reader);
        static void SetPropertiesRDPConnection3(RDPConnection connection, XmlReader reader) => ReadRdpEnumProperty(connection, reader);
        static void SetPropertiesRDPConnection4(RDPConnection connection, XmlReader reader) => ReadRdpIntegerProperty(connection, reader);
        static void SetPropertiesRDPConnection5(RDPConnection connection, XmlReader reader) => ReadRdpStringProperty(connection, reader);
        /// <summary>
        /// This two-parameter ReadBoolean coexists with the one-string ReadBoolean in the yes/no
        /// group; parameter count separates them.
        /// </summary>
        static void ReadBoolean(RunAsConnection connection, XmlReader reader) => SetPropertiesRunAsConnection(connection, reader);
        /// <summary>
        /// ScreenConnect's bool and enum names call ReadBoolean and ReadEnum with a
        /// ScreenConnectConnection. The overload taken is the best match for that argument type,
        /// found by the usual overload resolution.
        /// </summary>
        static void LoadScreenConnectConnectionPropertyBool(ScreenConnectConnection connection, XmlReader reader) => ReadBoolean(connection, reader);
        static void LoadScreenConnectConnectionPropertyEnum(ScreenConnectConnection connection, XmlReader reader) => ReadEnum(connection, reader);
        static void OnLoadBoolElement(SkyDriveConnection connection, XmlReader reader) => LoadSkyDriveConnectionPropertyBool(connection, reader);
        static void OnLoadEnumElement(SkyDriveConnection connection, XmlReader reader) => LoadSkyDriveConnectionPropertyEnum(connection, reader);
        /// <summary>
        /// SkyDrive's int name goes to the UInt32 reader, so integer settings follow that reader's
        /// rules.
        /// </summary>
        static void OnLoadIntElement(SkyDriveConnection connection, XmlReader reader) => LoadSkyDriveConnectionPropertyUInt32(connection, reader);
        static void OnLoadStringElement(SkyDriveConnection connection, XmlReader reader) => LoadSkyDriveConnectionPropertyStrings(connection, reader);
        static void ReadSpiceworksConnectionBool(SpiceworksConnection connection, XmlReader reader) => OnLoadSpiceworksBoolElement(connection, reader);
        static void ReadSpiceworksConnectionEnum(SpiceworksConnection connection, XmlReader reader) => OnLoadSpiceworksEnumElement(connection, reader);
        static void ReadSpiceworksConnectionInt(SpiceworksConnection connection, XmlReader reader) => OnLoadSpiceworksIntElement(connection, reader);
        /// <summary>
        /// Splunk's three element names, one each for bool, enum and int, go to the matching
        /// ReadSplunkConnection readers.
        /// </summary>
        static void _LoadBoolXmlElementToObject(SplunkConnection connection, XmlReader reader) => ReadSplunkConnectionBool(connection, reader);
        static void _LoadEnumXmlElementToObject(SplunkConnection connection, XmlReader reader) => ReadSplunkConnectionEnum(connection, reader);
        static void _LoadIntXmlElementToObject(SplunkConnection connection, XmlReader reader) => ReadSplunkConnectionInt(connection, reader);
        /// <summary>
        /// Sync has four kinds; the plain _LoadSyncFromReader takes the string settings.
        /// </summary>
        static void ReadSyncConnectionBool(SyncConnection connection, XmlReader reader) => _LoadSyncBoolFromReader(connection, reader);
        static void ReadSyncConnectionEnum(SyncConnection connection, XmlReader reader) => _LoadSyncEnumFromReader(connection, reader);
        static void ReadSyncConnectionInt(SyncConnection connection, XmlReader reader) => _LoadSyncIntFromReader(connection, reader);
        static void ReadSyncConnectionString(SyncConnection connection, XmlReader reader) => _LoadSyncFromReader(connection, reader);
        /// <summary>
        /// TeamViewer console settings have five kinds. The complex kind goes to
        /// ReadTeamViewerConnectionArray.
        /// </summary>
        static void ParseBoolConnectionAttributes(TeamViewerConsoleConnection connection, XmlReader reader) => ReadTeamViewerConsoleConnectionBool(connection, reader);
        static void ParseEnumConnectionAttributes(TeamViewerConsoleConnection connection, XmlReader reader) => ReadTeamViewerConsoleConnectionEnum(connection, reader);
        static void ParseIntConnectionAttributes(TeamViewerConsoleConnection connection, XmlReader reader) => ReadTeamViewerConsoleConnectionInt(connection, reader);
        static void ParseComplexConnectionAttributes(TeamViewerConsoleConnection connection, XmlReader reader) => ReadTeamViewerConnectionArray(connection, reader);
        static void ParseStringConnectionAttributes(TeamViewerConsoleConnection connection, XmlReader reader) => ReadTeamViewerConsoleConnectionString(connection, reader);
        static void SetTerminalConnectionPropertyBool(TerminalConnection connection, XmlReader reader) => ParseGenericTerminalConnectionAttributes(connection, reader);
        /// <summary>
        /// This call passes a TerminalConnection, so it does not bind to the
        /// TeamViewerConsoleConnection overload of ParseEnumConnectionAttributes declared above.
        /// </summary>
        static void SetTerminalConnectionPropertyEnum(TerminalConnection connection, XmlReader reader) => ParseEnumConnectionAttributes(connection, reader);
        /// <summary>
        /// TerminalConnectionMac: bool goes to AfterLoading, enum to ExtendedPropertyLoading and
        /// int to ExtendedPropertyDoubleLoading.
        /// </summary>
        static void ParseBoolean(TerminalConnectionMac connection, XmlReader reader) => AfterLoading(connection, reader);
        static void ParseTerminalEnum(TerminalConnectionMac connection, XmlReader reader) => ExtendedPropertyLoading(connection, reader);
        static void ParseTerminalInt(TerminalConnectionMac connection, XmlReader reader) => ExtendedPropertyDoubleLoading(connection, reader);
        /// <summary>
        /// ToolConnection has only a bool and an enum name here.
        /// </summary>
        static void ReadInBool(ToolConnection connection, XmlReader reader) => ParseToolConnectionBool(connection, reader);
        static void ReadInEnum(ToolConnection connection, XmlReader reader) => ParseToolConnectionEnum(connection, reader);
        /// <summary>
        /// VPNConnection has bool and byte-array names, routed to the numbered
        /// ReadVPNConnectionProperties readers.
        /// </summary>
        static void elementCallback_VPNConnection_Bool(VPNConnection connection, XmlReader reader) => ReadVPNConnectionProperties2(connection, reader);
        static void elementCallback_VPNConnection_ByteArray(VPNConnection connection, XmlReader reader) => ReadVPNConnectionProperties3(connection, reader);
        /// <summary>
        /// VPNConnectionMac's five kinds each go to a Decode method. Byte arrays go to
        /// DecodeBinaryBlob.
        /// </summary>
        static void LoadVPNConnectionMacBool(VPNConnectionMac connection, XmlReader reader) => DecodeElements(connection, reader);
        static void LoadVPNConnectionMacBytearray(VPNConnectionMac connection, XmlReader reader) => DecodeBinaryBlob(connection, reader);
        static void LoadVPNConnectionMacEnum(VPNConnectionMac connection, XmlReader reader) => DecodeEnums(connection, reader);
        static void LoadVPNConnectionMacInt(VPNConnectionMac connection, XmlReader reader) => DecodeIntegerNumbers(connection, reader);
        static void LoadVPNConnectionMacString(VPNConnectionMac connection, XmlReader reader) => DecodeStrings(connection, reader);
        /// <summary>
        /// WebConnection's bool, enum and int properties each go to the matching LoadWebConnection
        /// reader.
        /// </summary>
        static void ReadWebConnectionBoolProperty(WebConnection connection, XmlReader reader) => LoadWebConnectionBool(connection, reader);
        static void ReadWebConnectionEnumProperty(WebConnection connection, XmlReader reader) => LoadWebConnectionEnum(connection, reader);
        static void ReadWebConnectionIntProperty(WebConnection connection, XmlReader reader) => LoadWebConnectionInt(connection, reader);
        /// <summary>
        /// XenServer has string and int names only.
        /// </summary>
        static void ReadXenServerConnectionString(XenServerConnection connection, XmlReader reader) => ReadXenServerConnectionStringProperty(connection, reader);
        static void ReadXenServerConnectionInt(XenServerConnection connection, XmlReader reader) => ReadXenServerConnectionIntProperty(connection, reader);
        /// <summary>
        /// Play-list settings take a ConnectionPlayList, not a connection. Their byte-array setting
        /// goes to the image reader.
        /// </summary>
        static void LoadConnectionPlayListPropertyEnum(ConnectionPlayList playList, XmlReader reader) => SetConnectionPlayListEnum(playList, reader);
        static void LoadConnectionPlayListPropertyInt(ConnectionPlayList playList, XmlReader reader) => SetConnectionPlayListInt(playList, reader);
        static void LoadConnectionPlayListPropertyByteArray(ConnectionPlayList playList, XmlReader reader) => SetConnectionPlayListImage(playList, reader);
        /// <summary>
        /// The VPN command object has bool and enum names only.
        /// </summary>
        static void FillVPNConnectionCommandBool(VPNConnectionCommand command, XmlReader reader) => LoadVPNConnectionCommandPropertyBool(command, reader);
        static void FillVPNConnectionCommandEnum(VPNConnectionCommand command, XmlReader reader) => LoadVPNConnectionCommandPropertyEnum(command, reader);
        /// <summary>
        /// AzureStorage has a single bool name here.
        /// </summary>
        static void ReadAzureStorageConnectionBoolPropertyXML(AzureStorageConnection connection, XmlReader reader) => ReadAzureStorageConnectionBool(connection, reader);
        /// <summary>
        /// BeyondTrust console settings have five kinds. The complex kind is read by the List
        /// reader.
        /// </summary>
        static void LoadBoolProperty(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader) => ReadBeyondTrustPasswordSafeConsoleConnectionBoolPropertyXML(connection, reader);
        static void LoadEnumProperty(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader) => ReadBeyondTrustPasswordSafeConsoleConnectionEnumPropertyXML(connection, reader);
        static void LoadIntProperty(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader) => ReadBeyondTrustPasswordSafeConsoleConnectionNumberPropertyXML(connection, reader);
        static void LoadComplexProperty(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader) => ReadBeyondTrustPasswordSafeConsoleConnectionListPropertyXML(connection, reader);
        static void LoadStringProperty(BeyondTrustPasswordSafeConsoleConnection connection, XmlReader reader) => ReadBeyondTrustPasswordSafeConsoleConnectionStringPropertyXML(connection, reader);
        /// <summary>
        /// Citrix's bool, byte-array and enum names map, in that order, to the internal readers
        /// numbered none, 2 and 3.
        /// </summary>
        static void LoadCitrixConnectionBoolNode(CitrixConnection connection, XmlReader reader) => LoadCitrixConnectionInternal(connection, reader);
        static void LoadCitrixConnectionByteArrayNode(CitrixConnection connection, XmlReader reader) => LoadCitrixConnectionInternal2(connection, reader);
        static void LoadCitrixConnectionEnumNode(CitrixConnection connection, XmlReader reader) => LoadCitrixConnectionInternal3(connection, reader);
        /// <summary>
        /// Intel has only a bool name here.
        /// </summary>
        static void WithBoolNodeIntelConnection(IntelConnection connection, XmlReader reader) => ReadIntelConnectionBoolProperty(connection, reader);
        /// <summary>
        /// DataEntry has five kind names, each mapped to the target shown on its line. The target's
        /// own handling, not the kind in the alias, decides how the value is read.
        /// </summary>
        static void LoadDataEntryConnectionBoolProperty(DataEntryConnection connection, XmlReader reader) => LoadDataEntryStringProperty(connection, reader);
        static void LoadDataEntryConnectionDateTimeProperty(DataEntryConnection connection, XmlReader reader) => LoadDataEntryDateTimeProperty(connection, reader);
        static void LoadDataEntryConnectionEnumProperty(DataEntryConnection connection, XmlReader reader) => LoadEnumElement(connection, reader);
        static void LoadDataEntryConnectionIntProperty(DataEntryConnection connection, XmlReader reader) => LoadTimeSpan(connection, reader);
        static void LoadDataEntryConnectionStringProperty(DataEntryConnection connection, XmlReader reader) => EnumerateSubReaderDataEntryConnection(connection, reader);
        /// <summary>
        /// Credentials use six kind names. Decimal goes to the nullable-int reader, long to
        /// ReadCredentialsConnectionLong and string to LoadCredentialConnectionFromXmlReader.
        /// </summary>
        static void LoadGeneralBoolProperty(CredentialsConnection connection, XmlReader reader) => ReadCredentialsConnectionBool(connection, reader);
        static void LoadGeneralDecimalProperty(CredentialsConnection connection, XmlReader reader) => ReadCredentialsConnectionNullableInt(connection, reader);
        static void LoadGeneralLongProperty(CredentialsConnection connection, XmlReader reader) => ReadCredentialsConnectionLong(connection, reader);
        static void LoadGeneralEnumProperty(CredentialsConnection connection, XmlReader reader) => ReadCredentialsConnectionEnum(connection, reader);
        static void LoadGeneralIntProperty(CredentialsConnection connection, XmlReader reader) => ReadCredentialsConnectionInt(connection, reader);
        static void LoadGeneralStringProperty(CredentialsConnection connection, XmlReader reader) => LoadCredentialConnectionFromXmlReader(connection, reader);

        #endregion

        #region Items and lists

        // The readers of one item of a list, and of a whole list, under the names their callers use.
        static void Load(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        /// <summary>
        /// Together with Load above, eight names read one WebCustomAutoFillHtmlItem up to
        /// endElementName through ReadWebCustomAutoFillHtmlItem.
        /// </summary>
        static void WebCustomAutoFillHtmlItemDeserializer(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        static void BindHtmlItem(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        static void ReadCustomAutoFillHtmlItem(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        static void LoadWebCustomAutoFillHtmlItemFromReader(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        static void LoadXmlProperties(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        static void ReadObjectXML(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        static void LoadWebCustomAutoFillHtmlItem(XmlReader reader, WebCustomAutoFillHtmlItem item, string endElementName) => ReadWebCustomAutoFillHtmlItem(reader, item, endElementName);
        /// <summary>
        /// Reads one PasswordHistory entry. The one-argument ReadPasswordHistory in the array group
        /// is a separate overload returning the whole array; arity tells the two apart.
        /// </summary>
        static void ParsePasswordHistory(XmlReader reader, PasswordHistory item, string endElementName) => ReadPasswordHistory(reader, item, endElementName);
        /// <summary>
        /// The name speaks of a dictionary, but the call fills a ConnectionPlayList through
        /// LoadConnectionPlayList.
        /// </summary>
        static void LoadDictionnaryStringObject(XmlReader reader, ConnectionPlayList playList, string endElementName) => LoadConnectionPlayList(reader, playList, endElementName);
        /// <summary>
        /// These three overloads share the name used by the RDP-to-Root sections but take a style
        /// sheet, a template or a data-source permission, so the argument type keeps them apart.
        /// </summary>
        static void ConvertXmlToConnectionLoaderObject(XmlReader reader, HandbookStyleSheet item, string endElementName) => LoadHandbookStyleSheet(reader, item, endElementName);
        static void ConvertXmlToConnectionLoaderObject(XmlReader reader, HandbookTemplate item, string endElementName) => LoadHandbookTemplate(reader, item, endElementName);
        static void ConvertXmlToConnectionLoaderObject(XmlReader reader, DataSourcePermission item, string endElementName) => LoadDataSourcePermission(reader, item, endElementName);
        /// <summary>
        /// This FromXml takes a ConnectionPermission and goes to LoadConnectionPermission.
        /// </summary>
        static void FromXml(XmlReader reader, ConnectionPermission item, string endElementName) => LoadConnectionPermission(reader, item, endElementName);
        /// <summary>
        /// Reads one PortForward up to the caller's endElementName; only the name is shared with
        /// the terminal readers.
        /// </summary>
        static void ParseTerminalConnectionAttributes(XmlReader reader, PortForward item, string endElementName) => LoadPortForward(reader, item, endElementName);
        /// <summary>
        /// This passes the fixed name PortForward as the end element, so
        /// SetPortForwardProperty(reader, item) gives LoadPortForward the same arguments as
        /// ParseTerminalConnectionAttributes(reader, item, "PortForward").
        /// </summary>
        static void SetPortForwardProperty(XmlReader reader, PortForward item) => LoadPortForward(reader, item, "PortForward");
        static void ReadProperties(XmlReader reader, CredentialModeInfo item, string endElementName) => LoadCredentialModeInfo(reader, item, endElementName);
        /// <summary>
        /// Two names read one VPN command up to endElementName.
        /// </summary>
        static void ReadVPNConnectionCommand(XmlReader reader, VPNConnectionCommand item, string endElementName) => LoadVPNConnectionCommand(reader, item, endElementName);
        static void ParseAtrributes_VPNConnectionCommand(XmlReader reader, VPNConnectionCommand item, string endElementName) => LoadVPNConnectionCommand(reader, item, endElementName);
        static void ReadConnectionPlayListItem(XmlReader reader, ConnectionPlayListItem item, string endElementName) => LoadConnectionPlayListItem(reader, item, endElementName);
        static void LoadEntryConnectionMemberAzureSubscription(XmlReader reader, AzureSubscription item, string endElementName) => ReadAzureSubscription(reader, item, endElementName);
        static void LoadItem(XmlReader reader, PasswordListItem item, string endElementName) => ReadPasswordListItem(reader, item, endElementName);
        static void LoadDataReportParameter(XmlReader reader, DataReportParameter item, string endElementName) => ReadDataReportParameter(reader, item, endElementName);
        /// <summary>
        /// This overload takes a DataEntryConnectionTypeInfo and goes to
        /// ReadDataEntryConnectionTypeInfo. A call with a DataEntryConnection, as in the section
        /// group, binds elsewhere.
        /// </summary>
        static void LoadDataEntryConnection(XmlReader reader, DataEntryConnectionTypeInfo item, string endElementName) => ReadDataEntryConnectionTypeInfo(reader, item, endElementName);

        /// <summary>
        /// Five names return the array from LoadCustomAutoFillHtmlItems. Each takes only the
        /// reader, so that method finds where the list ends.
        /// </summary>
        static WebCustomAutoFillHtmlItem[] ReadHtmlAutoFillItems(XmlReader reader) => LoadCustomAutoFillHtmlItems(reader);
        static WebCustomAutoFillHtmlItem[] CustomAutoFillHtmlItemsTryParse(XmlReader reader) => LoadCustomAutoFillHtmlItems(reader);
        static WebCustomAutoFillHtmlItem[] ReadSpiceworksAutoFillItems(XmlReader reader) => LoadCustomAutoFillHtmlItems(reader);
        static WebCustomAutoFillHtmlItem[] ReadCustomAutoFillHtmlItems(XmlReader reader) => LoadCustomAutoFillHtmlItems(reader);
        static WebCustomAutoFillHtmlItem[] ReadIloAutoFillItems(XmlReader reader) => LoadCustomAutoFillHtmlItems(reader);
        /// <summary>
        /// The whole-history array comes from PasswordHistoryTryParse and is returned as it is.
        /// </summary>
        static PasswordHistory[] ReadPasswordHistory(XmlReader reader) => PasswordHistoryTryParse(reader);
        /// <summary>
        /// Returns the PasswordListItem array produced by LoadControlUpCustomAutoFillHtmlItems.
        /// </summary>
        static PasswordListItem[] BuildPasswordList(XmlReader reader) => LoadControlUpCustomAutoFillHtmlItems(reader);
        /// <summary>
        /// Two names return the port-forward array from ReadPortForwardsProperty.
        /// </summary>
        static PortForward[] ReadPortForwards(XmlReader reader) => ReadPortForwardsProperty(reader);
        static PortForward[] ParsePortForwardEntries(XmlReader reader) => ReadPortForwardsProperty(reader);
        /// <summary>
        /// Two names return the VPN command array from ParseList_VPNConnectionCommand.
        /// </summary>
        static VPNConnectionCommand[] ParseArray_VPNConnectionCommand(XmlReader reader) => ParseList_VPNConnectionCommand(reader);
        static VPNConnectionCommand[] LoadVPNConnectionCommandList(XmlReader reader) => ParseList_VPNConnectionCommand(reader);
        /// <summary>
        /// Play-list items and data-entry type infos each have one array name.
        /// </summary>
        static ConnectionPlayListItem[] ConnectionPlayListListElementLoader(XmlReader reader) => ReadConnectionPlayListItems(reader);
        static DataEntryConnectionTypeInfo[] LoadConnectionTypeInfos(XmlReader reader) => buildArrayOfConnectionInfo(reader);
        /// <summary>
        /// Three names return the string array from ReadStringArray.
        /// </summary>
        static string[] StringArrayXml(XmlReader reader) => ReadStringArray(reader);
        static string[] ReadContentAsStringArray(XmlReader reader) => ReadStringArray(reader);
        static string[] ReadStringList(XmlReader reader) => ReadStringArray(reader);

        #endregion

        // Helper classes some pieces name for the same conversions and log call.
        static class ReflectionHelper
        {
            /// <summary>
            /// Being nested, this class can call the outer class's private ReadInt and
            /// ReadEnum&lt;T&gt; directly. Because nested classes default to private,
            /// ReflectionHelper.ParseInt can be reached only from inside ConnectionLoaderManager.
            /// </summary>
            internal static int ParseInt(string dataString) => ReadInt(dataString);
            /// <summary>
            /// No this here, so unlike the outer ParseEnum&lt;T&gt; it is called as
            /// ReflectionHelper.ParseEnum&lt;T&gt;(text).
            /// </summary>
            internal static T ParseEnum<T>(string dataString) => ReadEnum<T>(dataString);
        }

        static class EnumHelper
        {
            /// <summary>
            /// EnumHelper.StringToEnum&lt;T&gt; and the outer StringToEnum&lt;T&gt; both end at
            /// ReadEnum&lt;T&gt;, so they give the same value for the same text.
            /// </summary>
            internal static T StringToEnum<T>(string dataString) => ReadEnum<T>(dataString);
        }

        static class LookupUtils
        {
            /// <summary>
            /// Despite the name, this takes no table: it converts choice text through
            /// ReadEnum&lt;T&gt;.
            /// </summary>
            internal static T Lookup<T>(string dataString) => ReadEnum<T>(dataString);
        }

        static class Logger
        {
            /// <summary>
            /// Logger.Error has no level of its own. The message goes to WriteMessage like the
            /// unknown-setting names, so errors and notices are written the same way.
            /// </summary>
            internal static void Error(string message) => WriteMessage(message);
        }

        static class ImportLogContext
        {
            /// <summary>
            /// Only writes the message. The class has no fields, so it keeps no list of entries:
            /// two calls give two writes and nothing is stored here.
            /// </summary>
            internal static void AddIncorrectFormattedEntry(string message) => WriteMessage(message);
        }
    }
}
