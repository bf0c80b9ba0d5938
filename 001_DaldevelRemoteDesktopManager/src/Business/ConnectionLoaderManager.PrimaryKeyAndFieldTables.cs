using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Data;
using DGConnectionList = System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>>;


namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills the identifying-field table with the property names that pick out a connection
        /// entry, each paired with the kind of value it holds. Each name is added once here. Adding
        /// a name already in the table would clash with the existing entry, so this should run once
        /// per table.
        /// </summary>
        private static void AddPrimaryKeyFields()
        {
            // "ConnectionType" is also registered in the settings-field table, but there as String
            // rather than Enum. A lookup therefore gets a different kind depending on which table
            // it checks, and the two entries are kept apart by living in separate tables.
            c13bc50591bdfdf1999c894853e1569cd.Add("ConnectionType", ConnectionLoaderPropertyType.Enum);
            c13bc50591bdfdf1999c894853e1569cd.Add("Name", ConnectionLoaderPropertyType.String);
            c13bc50591bdfdf1999c894853e1569cd.Add("IsGroup", ConnectionLoaderPropertyType.Bool);
            // "Group" also appears in the settings-field table. Both tables give it String, so
            // renaming or retyping it here does not change the other entry.
            c13bc50591bdfdf1999c894853e1569cd.Add("Group", ConnectionLoaderPropertyType.String);
            c13bc50591bdfdf1999c894853e1569cd.Add("sID", ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills the settings-field table with each setting's name and value kind. Every name
        /// occurs only once in this method, and new names must stay distinct from those already
        /// listed. The calls do not depend on one another, so their order only sets insertion
        /// order.
        /// </summary>
        private static void AddFields()
        {
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("URL", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayHostname", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayBypassLocal", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayBypassLocalCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyUsage", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyBypassLocalCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyBypassLocal", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyPort", ConnectionLoaderPropertyType.Int);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyBypassLocalOnly", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyType", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyUserIP", ConnectionLoaderPropertyType.Enum);
            // This is the only Complex entry among the ordinary fields. The other complex
            // properties are kept in their own table.
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("AdvancedSettings", ConnectionLoaderPropertyType.Complex);
            // The spelling "Adress" is the key as written, and matching is by this exact string.
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyAdress", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveProxyUsageCmd", ConnectionLoaderPropertyType.Int);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("AttemptToPingTheServer", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("AttemptToConnectUnder", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("BufferLayer", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("BypassProxyOnLocal", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveDiagnosticLogging", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ActiveCaptureVideo", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CaptureVideo", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CaptureVideoPath", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ConnectionType", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CustomArguments", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CaptureVideoPathUsage", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CaptureVideoPathUsageCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CaptureVideoPathCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CaptureVideoPathUsageType", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ConnectionDirectory", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ICAEncryptionLevel", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("CaptureVideoPathUsageTypeCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ClipboardMapping", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("DiagFile", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("DontShowThisConnectionInTree", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("DisableMRU", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("DomainName", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ExecutableArguments", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("DeviceList", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("EncryptionType", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("EnableSmartSizing", ConnectionLoaderPropertyType.Int);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ExecutableArgumentsCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("EnableBitmapPersistence", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("EnableFontSmoothing", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("EnableDesktopComposition", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ExecutableParameters", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("EncryptionTypeCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("ExecutableParametersCmd", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("FileContent", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("FileContentCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayAccessToken", ConnectionLoaderPropertyType.Int);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayAccessToken2", ConnectionLoaderPropertyType.Bool);
            // "GatewayAccesTokenCmd" is spelled differently from "GatewayAccessToken" and
            // "GatewayAccessToken2". These are three separate keys, so a lookup must use the exact
            // spelling.
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayAccesTokenCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayCredentialsSource", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayPassword", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayAccountName", ConnectionLoaderPropertyType.Int);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayHostnameCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("Group", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayDomain", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayPortCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayPassCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayUsernameCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayDomainCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayTransport", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayTransportCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayUsageMethod", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayUsageCmd", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayProfile", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayProfileCmd", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayPort", ConnectionLoaderPropertyType.Bool);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayUsageMethodCmd", ConnectionLoaderPropertyType.String);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayHostname2", ConnectionLoaderPropertyType.Enum);
            cb3e5b9dd1f73121867c85b4f7d9fbbea.Add("GatewayUsername", ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills the complex-property table, which has four names, all Bool. The same once-only
        /// rule applies: each name is added once and must stay distinct.
        /// </summary>
        private static void AddComplexProperties()
        {
            cf775f203b1737a30d6b28902b208ee43.Add("MonitorDisplayModeCmdSpecified", ConnectionLoaderPropertyType.Bool);
            cf775f203b1737a30d6b28902b208ee43.Add("DeviceListCmdSpecified", ConnectionLoaderPropertyType.Bool);
            cf775f203b1737a30d6b28902b208ee43.Add("PreventRunModes", ConnectionLoaderPropertyType.Bool);
            cf775f203b1737a30d6b28902b208ee43.Add("EnableHighLatency", ConnectionLoaderPropertyType.Bool);
        }
    }
}
