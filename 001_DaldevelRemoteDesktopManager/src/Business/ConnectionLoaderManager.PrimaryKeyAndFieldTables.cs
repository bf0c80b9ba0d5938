/*
 * Builds lookup tables that pair connection property names with a ConnectionLoaderPropertyType tag
 * (Enum, String, Bool, Int or Complex), so the rest of ConnectionLoaderManager can tell how each
 * named value is typed. Each of the three private static methods fills a different static
 * collection the class holds: one for identifying fields, one for a long list of connection
 * settings, and one for a short template list. None of them reads input or returns a value. Their
 * only effect is the entries they add, so these tables hold none of these names until the methods
 * run.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Data;
using DGConnectionList = System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>>;


namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Registers the five names that make up the primary key, each with its own tag:
        /// ConnectionType as Enum, Name and Group as String, IsGroup as Bool and sID as Int.
        /// </summary>
        private static void AddPrimaryKeyFields()
        {
            // ConnectionType is tagged Enum here, but the settings table in AddFields tags the
            // same name String. A lookup therefore returns a different tag depending on which
            // table it searches.
            s_primaryKeyProperties.Add("ConnectionType", ConnectionLoaderPropertyType.Enum);
            s_primaryKeyProperties.Add("Name", ConnectionLoaderPropertyType.String);
            s_primaryKeyProperties.Add("IsGroup", ConnectionLoaderPropertyType.Bool);
            s_primaryKeyProperties.Add("Group", ConnectionLoaderPropertyType.String);
            // sID is the last of the five key entries and the only one tagged Int. A further key
            // field would need its own Add line here with its tag.
            s_primaryKeyProperties.Add("sID", ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills s_teamViewerConsoleConnectionProperties with 72 name-and-tag pairs, one per Add
        /// call, covering proxy, gateway, capture video, encryption and executable settings among
        /// others. The entries are added in the order written, which is not sorted by name. Anyone
        /// adding a setting should search the whole list first so the name is not entered twice.
        /// </summary>
        private static void AddFields()
        {
            // Many settings come as a base name plus the same name ending in Cmd, and the two are
            // separate entries that can carry different tags. For example, EncryptionType is Enum
            // while EncryptionTypeCmd is String, and ExecutableArguments is String while
            // ExecutableArgumentsCmd is Bool.
            s_teamViewerConsoleConnectionProperties.Add("URL", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("GatewayHostname", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayBypassLocal", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayBypassLocalCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyUsage", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyBypassLocalCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyBypassLocal", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyPort", ConnectionLoaderPropertyType.Int);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyBypassLocalOnly", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyType", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyUserIP", ConnectionLoaderPropertyType.Enum);
            // AdvancedSettings is the only entry in this table tagged Complex. Every other entry
            // added by AddFields is tagged Enum, String, Bool or Int.
            s_teamViewerConsoleConnectionProperties.Add("AdvancedSettings", ConnectionLoaderPropertyType.Complex);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyAdress", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("ActiveProxyUsageCmd", ConnectionLoaderPropertyType.Int);
            s_teamViewerConsoleConnectionProperties.Add("AttemptToPingTheServer", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("AttemptToConnectUnder", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("BufferLayer", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("BypassProxyOnLocal", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("ActiveDiagnosticLogging", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("ActiveCaptureVideo", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("CaptureVideo", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("CaptureVideoPath", ConnectionLoaderPropertyType.Bool);
            // ConnectionType and, further down, Group also appear in the primary key table. Here
            // they are ordinary settings entries: Group keeps the String tag, while ConnectionType
            // is String here instead of Enum.
            s_teamViewerConsoleConnectionProperties.Add("ConnectionType", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("CustomArguments", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("CaptureVideoPathUsage", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("CaptureVideoPathUsageCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("CaptureVideoPathCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("CaptureVideoPathUsageType", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("ConnectionDirectory", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("ICAEncryptionLevel", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("CaptureVideoPathUsageTypeCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("ClipboardMapping", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("DiagFile", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("DontShowThisConnectionInTree", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("DisableMRU", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("DomainName", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("ExecutableArguments", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("DeviceList", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("EncryptionType", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("EnableSmartSizing", ConnectionLoaderPropertyType.Int);
            s_teamViewerConsoleConnectionProperties.Add("ExecutableArgumentsCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("EnableBitmapPersistence", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("EnableFontSmoothing", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("EnableDesktopComposition", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("ExecutableParameters", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("EncryptionTypeCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("ExecutableParametersCmd", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("FileContent", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("FileContentCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayAccessToken", ConnectionLoaderPropertyType.Int);
            // A name with a trailing 2 is a distinct key from its base name and carries its own
            // tag. GatewayAccessToken is Int while GatewayAccessToken2 is Bool, and
            // GatewayHostname is String while GatewayHostname2 is Enum.
            s_teamViewerConsoleConnectionProperties.Add("GatewayAccessToken2", ConnectionLoaderPropertyType.Bool);
            // GatewayAccesTokenCmd is spelled differently from GatewayAccessToken, so any lookup
            // for this entry must use this exact spelling.
            s_teamViewerConsoleConnectionProperties.Add("GatewayAccesTokenCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayCredentialsSource", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayPassword", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayAccountName", ConnectionLoaderPropertyType.Int);
            s_teamViewerConsoleConnectionProperties.Add("GatewayHostnameCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("Group", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayDomain", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayPortCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayPassCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayUsernameCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayDomainCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayTransport", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayTransportCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayUsageMethod", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("GatewayUsageCmd", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayProfile", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayProfileCmd", ConnectionLoaderPropertyType.Enum);
            s_teamViewerConsoleConnectionProperties.Add("GatewayPort", ConnectionLoaderPropertyType.Bool);
            s_teamViewerConsoleConnectionProperties.Add("GatewayUsageMethodCmd", ConnectionLoaderPropertyType.String);
            s_teamViewerConsoleConnectionProperties.Add("GatewayHostname2", ConnectionLoaderPropertyType.Enum);
            // GatewayUsername closes the settings table and is tagged Int, while its partner
            // GatewayUsernameCmd above is tagged Bool.
            s_teamViewerConsoleConnectionProperties.Add("GatewayUsername", ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Adds four entries to s_templateConnectionProperties, all tagged Bool. No entry this
        /// method adds carries the Complex tag.
        /// </summary>
        private static void AddComplexProperties()
        {
            // Two of these names end in CmdSpecified, echoing the Cmd settings in AddFields. They
            // are stored only in the template table, so a lookup for them has to search
            // s_templateConnectionProperties rather than the settings table.
            s_templateConnectionProperties.Add("MonitorDisplayModeCmdSpecified", ConnectionLoaderPropertyType.Bool);
            s_templateConnectionProperties.Add("DeviceListCmdSpecified", ConnectionLoaderPropertyType.Bool);
            s_templateConnectionProperties.Add("PreventRunModes", ConnectionLoaderPropertyType.Bool);
            s_templateConnectionProperties.Add("EnableHighLatency", ConnectionLoaderPropertyType.Bool);
        }
    }
}
