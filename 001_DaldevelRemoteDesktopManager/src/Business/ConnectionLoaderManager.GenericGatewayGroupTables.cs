/*
 * Holds three static lookup tables that map a property name to the ConnectionLoaderPropertyType it
 * is read as: one general table, one for gateway fields and one for group fields. Each table is
 * built once when the static partial class is first initialised and is shared by every caller, and
 * no method here reads or writes them. A name can have its own entry in more than one table, as
 * Domain does in all three, so a lookup's result depends on which table is asked. Keys use the
 * default string comparer, so matching is ordinal and case-sensitive.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Tunneling.Mitm;
using System.Web.Services.Description;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// General table of property names and their types. The collection initializer calls Add
        /// for every entry, so a repeated key throws while the static fields are initialised, and
        /// the whole class then fails with a TypeInitializationException; check for an existing key
        /// before adding one. Near-identical names such as UseRestrictedAdminMode and
        /// RestrictedAdminMode, or AutoDiscounnectWithTimeoutEx and
        /// AutoDiscounnectWithTimeoutExMinutes, are separate keys with separate types. Each lookup
        /// must spell the key exactly as written here, for example "TLS1.2" with its dot. Readonly
        /// fixes only the reference, so the entries themselves can still be changed.
        /// </summary>
        private static readonly Dictionary<string, ConnectionLoaderPropertyType> _propConnectionLoaderPropertyTypeGeneric = new Dictionary<string, ConnectionLoaderPropertyType>
        {
            {"Group",ConnectionLoaderPropertyType.String},
            {"Name",ConnectionLoaderPropertyType.String},
            {"DisableEncryption",ConnectionLoaderPropertyType.Bool},
            {"Value",ConnectionLoaderPropertyType.Enum},
            {"Version",ConnectionLoaderPropertyType.String },
            {"HostName",ConnectionLoaderPropertyType.String},
            {"Credentials",ConnectionLoaderPropertyType.Enum},
            {"UserName",ConnectionLoaderPropertyType.String},
            {"SearchBase",ConnectionLoaderPropertyType.String},
            {"AutoLogin",ConnectionLoaderPropertyType.Bool},
            {"ConsoleAdministratorMode",ConnectionLoaderPropertyType.Enum},
            {"EnableSecurityProtocols",ConnectionLoaderPropertyType.Bool},
            {"Websocket",ConnectionLoaderPropertyType.Bool},
            {"QualityMode",ConnectionLoaderPropertyType.Int},
            {"UseVdiAssistance",ConnectionLoaderPropertyType.Bool},
            {"ColorMode",ConnectionLoaderPropertyType.Enum},
            {"SizeMode",ConnectionLoaderPropertyType.Enum},
            {"CustomSize",ConnectionLoaderPropertyType.Complex},
            {"ConsoleSessionId",ConnectionLoaderPropertyType.String},
            {"EnableSmartSizingWindow",ConnectionLoaderPropertyType.Int},
            {"NoFileCache",ConnectionLoaderPropertyType.Bool},
            {"EnableAuthentication",ConnectionLoaderPropertyType.Bool },
            {"NewPeerIdRule",ConnectionLoaderPropertyType.String},
            {"AdditionalParameters",ConnectionLoaderPropertyType.String},
            {"TLS1.0",ConnectionLoaderPropertyType.Bool},
            {"TLS1.1",ConnectionLoaderPropertyType.Bool},
            {"TLS1.2",ConnectionLoaderPropertyType.Bool},
            {"DisableWaitingMessage",ConnectionLoaderPropertyType.Bool},
            {"PlayNearbySound",ConnectionLoaderPropertyType.String},
            {"DisplayPerformance",ConnectionLoaderPropertyType.Bool},
            {"PrintSupport",ConnectionLoaderPropertyType.Bool},
            {"AdvancedSettings1",ConnectionLoaderPropertyType.String },
            {"AdvancedSettings2",ConnectionLoaderPropertyType.String },
            {"AdvancedSettings3",ConnectionLoaderPropertyType.String },
            {"AdvancedSettings4",ConnectionLoaderPropertyType.String },
            {"AdvancedSettings5",ConnectionLoaderPropertyType.String },
            {"AdvancedSettings6",ConnectionLoaderPropertyType.String },
            {"AdvancedSettings7",ConnectionLoaderPropertyType.String },
            {"AutomaticResizeMode",ConnectionLoaderPropertyType.Enum},
            {"AudioRecordingMode",ConnectionLoaderPropertyType.Enum},
            {"AutoReconnectionOnInterruptionEnable",ConnectionLoaderPropertyType.Bool},
            {"KeyboardMode",ConnectionLoaderPropertyType.Enum},
            {"SoundMode",ConnectionLoaderPropertyType.String},
            {"QuicSettings",ConnectionLoaderPropertyType.String},
            {"KeyboardLayout",ConnectionLoaderPropertyType.Enum},
            {"LowPassFilterLevel",ConnectionLoaderPropertyType.Int},
            {"Gateway",ConnectionLoaderPropertyType.String },
            {"UseRestrictedAdminMode",ConnectionLoaderPropertyType.Bool},
            {"UseManualCredentials",ConnectionLoaderPropertyType.Bool},
            {"CustomProtocol",ConnectionLoaderPropertyType.String },
            {"HostPort",ConnectionLoaderPropertyType.String },
            {"Desktop",ConnectionLoaderPropertyType.String },
            {"Monitor",ConnectionLoaderPropertyType.String },
            {"NetworkLevel",ConnectionLoaderPropertyType.Enum },
            {"AutoDiscounnectWithTimeoutExMinutes",ConnectionLoaderPropertyType.String },
            {"CustomField1",ConnectionLoaderPropertyType.String },
            {"AuthenticationLevelMode",ConnectionLoaderPropertyType.Int},
            {"AudioCaptureMode",ConnectionLoaderPropertyType.Bool},
            {"CustomField2",ConnectionLoaderPropertyType.String },
            {"CustomField3",ConnectionLoaderPropertyType.String },
            {"CustomField4",ConnectionLoaderPropertyType.String },
            {"CompressionMode",ConnectionLoaderPropertyType.Int},
            {"CustomField5",ConnectionLoaderPropertyType.String },
            {"Domain",ConnectionLoaderPropertyType.String},
            {"CustomField6",ConnectionLoaderPropertyType.String },
            {"RecordAudio",ConnectionLoaderPropertyType.Bool},
            {"RedirectDrive",ConnectionLoaderPropertyType.Bool },
            {"RedirectPrinter",ConnectionLoaderPropertyType.Bool },
            {"RedirectSmartCard",ConnectionLoaderPropertyType.Bool },
            {"CustomField7",ConnectionLoaderPropertyType.String },
            {"RedirectPort",ConnectionLoaderPropertyType.Bool },
            {"ConnectionBarVisibility",ConnectionLoaderPropertyType.Enum },
            {"RedirectClipboard",ConnectionLoaderPropertyType.Bool },
            {"RestrictedAdminMode",ConnectionLoaderPropertyType.Bool },
            {"ConnectionType",ConnectionLoaderPropertyType.Enum },
            {"AutoDiscounnectWithTimeoutEx",ConnectionLoaderPropertyType.Bool },
            {"Password",ConnectionLoaderPropertyType.String},
            {"CustomField8",ConnectionLoaderPropertyType.String },
            {"Protocol",ConnectionLoaderPropertyType.Enum },
            {"ColorDepth",ConnectionLoaderPropertyType.Int },
        };

        /// <summary>
        /// Gateway field names and their types, 13 entries. Names shared with the general table,
        /// such as Password, Domain, EnableAuthentication and UseVdiAssistance, carry their own
        /// entries here, so changing a type in one table leaves the other unchanged. Port maps to
        /// Int here, while HostPort in the general table maps to String.
        /// </summary>
        private static readonly Dictionary<string, ConnectionLoaderPropertyType> _propConnectionLoaderPropertyTypeGatewayPerFied = new Dictionary<string, ConnectionLoaderPropertyType>
        {
            {"AutoDetect",ConnectionLoaderPropertyType.Bool},
            {"AllowCaching",ConnectionLoaderPropertyType.Bool},
            {"Host",ConnectionLoaderPropertyType.String},
            {"UseVdiAssistance",ConnectionLoaderPropertyType.Bool},
            {"EnableAuthentication",ConnectionLoaderPropertyType.Bool},
            {"Domain",ConnectionLoaderPropertyType.String},
            {"AllowCachingAuthCookie",ConnectionLoaderPropertyType.Bool},
            {"MicrosoftEntraMfaLogin",ConnectionLoaderPropertyType.Bool},
            {"ExternalHelpers",ConnectionLoaderPropertyType.Bool},
            {"CustomRdpOnly",ConnectionLoaderPropertyType.Bool},
            {"NoCredentials",ConnectionLoaderPropertyType.Bool},
            {"Password",ConnectionLoaderPropertyType.String},
            {"Port",ConnectionLoaderPropertyType.Int},
        };

        /// <summary>
        /// Group-level names and their types, six entries. Version and Domain also appear in the
        /// general table, as String in both, and they match only while both tables are edited
        /// together. The same duplicate-key rule applies: a second Add of any of these six names
        /// throws during class initialisation.
        /// </summary>
        private static readonly Dictionary<string, ConnectionLoaderPropertyType> _propConnectionLoaderPropertyTypeGroup = new Dictionary<string, ConnectionLoaderPropertyType>
        {
            {"HelpersEmbedded",ConnectionLoaderPropertyType.Bool},
            {"Version",ConnectionLoaderPropertyType.String},
            {"VdiModeServer",ConnectionLoaderPropertyType.String},
            {"Domain",ConnectionLoaderPropertyType.String},
            {"Distribution",ConnectionLoaderPropertyType.String },
            {"OptimiseEffect",ConnectionLoaderPropertyType.String}
        };
    }
}
