/*
 * Fills the shared static _elementsTypes table of the ConnectionLoaderManager partial class with a
 * fixed mapping from element name strings to the ConnectionLoaderPropertyType each one is tagged
 * with. Loader makes one Add call per name and does nothing else: it reads no input, branches on
 * nothing and returns nothing, so the table's content comes only from the calls listed here. The
 * first block tags section-like names as Complex. After it come names tagged Bool, Enum, String,
 * Int, Guid or ByteArray, with one further Complex entry among them. Loader only adds and never
 * clears, so _elementsTypes must already be created before it runs, and a second run depends on
 * how that collection treats a name it already holds.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Private, so only members of ConnectionLoaderManager can call it. Each call passes the
        /// exact element name and its tag, and no two calls here use the same string, so every name
        /// gets exactly one entry from this method. The tag given in each call, not the wording of
        /// the name, is what the table records for that element.
        /// </summary>
        private static void Loader()
        {
			// Complex block: every call from General down through Element087 uses the Complex tag.
			// Sections, vendor and protocol names, filters, notifications and the Net-prefixed
			// names all fall in this run, so a maintainer looking up any of them should expect
			// Complex rather than a scalar kind.
			_elementsTypes.Add("General", ConnectionLoaderPropertyType.Complex);			
            _elementsTypes.Add("Advanced", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Log", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Screen", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Resources", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("EmbeddedTools", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Performance", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Generic", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Audio", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Device", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Security", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Connection", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Remote", ConnectionLoaderPropertyType.Complex);
            // MacAddress is tagged Complex like the section names around it, not String, even
            // though its name reads like a single value; the table keeps whatever tag is given
            // here.
            _elementsTypes.Add("MacAddress", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Telnet", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("HTTP", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("FTP", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("VNC", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Ard", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("RemoteRdp", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("ExternalTool", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("NoVNC", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("VMware", ConnectionLoaderPropertyType.Complex);
			// HyperV, Hyper-V and Hyper-V_Workspace are three different strings and each gets its
			// own Add call. A lookup must use one of these exact spellings to find an entry,
			// because they are separate keys here.
			_elementsTypes.Add("HyperV", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Hyper-V", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Hyper-V_Workspace", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("Defaults", ConnectionLoaderPropertyType.Complex);
			// MySQL and SQL are separate keys, both Complex; one being a suffix of the other does
			// not merge them, since the table is filled with whole strings.
			_elementsTypes.Add("MySQL", ConnectionLoaderPropertyType.Complex);			
			_elementsTypes.Add("SQL", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("VeyonRemote", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("VeyonAuthenticationKeys", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("LoginInfo", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("ConnectionToolbar", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("PostgreSQL", ConnectionLoaderPropertyType.Complex);
            // Filter names from StickyPasswordFilter through BitwardenFilter, plus TeamPassFilter
            // and DelineaSecretServerVaultFilter further down, are all Complex. Their spellings
            // vary in style (Secret_Server_Filter uses underscores, am360VaultFilter starts in
            // lower case), and each key is stored exactly as written, so any text matched against
            // them has to use the same form.
            _elementsTypes.Add("StickyPasswordFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("RoboFormFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("LastPassFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("RoyalTSXV1Filter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("VauletFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("am360VaultFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("PasswordBoxFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("KeePassFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Secret_Server_Filter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("SecretAgentFilter", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("BitwardenFilter", ConnectionLoaderPropertyType.Complex);
            // The notification and setting names here (EmailNotification, ChatNotification,
            // DataEntrySetting, ReminderNotification) and WakeOnLan all stay in the Complex run.
            _elementsTypes.Add("EmailNotification", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("ChatNotification", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("DataEntrySetting", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("ReminderNotification", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("WakeOnLan", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("TeamPassFilter", ConnectionLoaderPropertyType.Complex);
            // SSH and SshShell differ in more than case and are two separate Complex entries.
            _elementsTypes.Add("SSH", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("SshShell", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("RDM", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("DelineaSecretServerVaultFilter", ConnectionLoaderPropertyType.Complex);
            // Every Net-prefixed name, including NetUsername, NetPassword and
            // NetUploadBackupAfterMinutes, is tagged Complex rather than String or Int. A reader
            // who sees a Net name should check this tag before assuming a plain value.
            _elementsTypes.Add("NetUpdateTime", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetConfigurationRouterIp", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetRip", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetUsername", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetPassword", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetSshExitCommand", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetBackupConfiguration", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetUploadBackupAfterMinutes", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("NetOverView", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("AmazonEc2", ConnectionLoaderPropertyType.Complex);
            // Element066 to Element087 form an unbroken run of numbered names, all tagged Complex;
            // this is the last stretch of the opening Complex block.
            _elementsTypes.Add("Element066", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element067", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element068", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element069", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element070", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element071", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element072", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element073", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element074", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element075", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element076", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element077", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element078", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element079", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element080", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element081", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element082", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element083", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element084", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element085", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element086", ConnectionLoaderPropertyType.Complex);
            _elementsTypes.Add("Element087", ConnectionLoaderPropertyType.Complex);
			// From here on the tag changes from call to call, so each entry has to be read on its
			// own. The kinds used below are Bool, Enum, String, Int, Guid and ByteArray, with a
			// single Complex entry among them.
			_elementsTypes.Add("RemoteConsoleSharingFlag", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteClipboardFlag", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteDriveFlag", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteAudioFlag", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteRecordingFlag", ConnectionLoaderPropertyType.Bool);
			// RemoteSessionId is tagged Enum, not Int or String, and it is the first Enum in the
			// table.
			_elementsTypes.Add("RemoteSessionId", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("RemotePreExtApp", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteFolder", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteDisableFullWindowDragFlag", ConnectionLoaderPropertyType.Bool);
			_elementsTypes.Add("RemoteAuthenticationLevel", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("RemoteAudioPlaybackMode", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("RemoteDisableThemingFlag", ConnectionLoaderPropertyType.Bool);
            // RemoteLoadBalanceInfo is one of only a few entries in this file tagged Int.
            // RemoteRedirectPorts just below has no Flag suffix but is still Bool.
            _elementsTypes.Add("RemoteLoadBalanceInfo", ConnectionLoaderPropertyType.Int);
            _elementsTypes.Add("RemoteRedirectPorts", ConnectionLoaderPropertyType.Bool);
            // RemoteUsbDevice is the only entry after the opening block that is tagged Complex,
            // even though it sits among scalar Remote settings.
            _elementsTypes.Add("RemoteUsbDevice", ConnectionLoaderPropertyType.Complex);
			_elementsTypes.Add("RemoteUsername", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemotePassword", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteDomain", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteDisableSharingFlag", ConnectionLoaderPropertyType.Bool);
            // RemoteDisableCursorSettingsFlag, RemoteDisableAutoReconnect and RemoteKeyboardHook
            // are tagged String, even though the first ends in Flag. The table holds String for
            // these three, whatever the names suggest.
            _elementsTypes.Add("RemoteDisableCursorSettingsFlag", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteDisableAutoReconnect", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteKeyboardHook", ConnectionLoaderPropertyType.String);
            // Element110 and Element111 are numbered names placed among named Remote entries,
            // tagged Enum and Bool respectively.
            _elementsTypes.Add("Element110", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element111", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteStartProgram", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteIconFile", ConnectionLoaderPropertyType.String);
			// RemoteIconIndex is tagged String, not Int, so it is stored like RemoteIconFile above
			// it.
			_elementsTypes.Add("RemoteIconIndex", ConnectionLoaderPropertyType.String);
			_elementsTypes.Add("RemoteGatewayHostname", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element116", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element117", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element118", ConnectionLoaderPropertyType.String);
			_elementsTypes.Add("RemoteConsoleMode", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("RemoteGatewayUsageMethod", ConnectionLoaderPropertyType.String);
            // RemoteReconnectionCount is tagged String, not Int, despite naming a count.
            _elementsTypes.Add("RemoteReconnectionCount", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteGatewayConnectionString", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteGatewayUsername", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteGatewayPassword", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteApplicationMode", ConnectionLoaderPropertyType.String);
            // RemoteGatewayUsageMethodBug and RemoteGatewayUsageMethod are separate keys with
            // different tags: Enum for this one, String for the one six calls earlier.
            _elementsTypes.Add("RemoteGatewayUsageMethodBug", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("RemoteDisableWindowDrag", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteGatewayDomain", ConnectionLoaderPropertyType.String);
			_elementsTypes.Add("RemoteGatewaySetting", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteGatewayBypass", ConnectionLoaderPropertyType.Bool);
            // The RemoteEnforce names here, and RemoteEnforceAnimations a little further on, are
            // all Bool. The extra space before the tag argument has no effect on the call.
            _elementsTypes.Add("RemoteEnforceSounds",  ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteEnforceCursorFont",  ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteEnforceSmoothScrolling",  ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteEnforceClearType",  ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteEnforceDesktheming",  ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteEnforceCursorShadow",  ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element137", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element138", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteEnforceAnimations",  ConnectionLoaderPropertyType.Bool);
            // RemotePinConnectionFlag is tagged Enum, not Bool, despite its Flag suffix.
            _elementsTypes.Add("RemotePinConnectionFlag", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element141", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element142", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element143", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element144", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element145", ConnectionLoaderPropertyType.Bool);
			// RDCDownloadHash, RDCDownloadUrl and RDCDownloadUpdatedUtc are all String. The
			// UpdatedUtc entry has no date kind among the tags used in this file, so String is its
			// tag here.
			_elementsTypes.Add("RDCDownloadHash", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element147", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element148", ConnectionLoaderPropertyType.Bool);
			_elementsTypes.Add("RDCDownloadUrl", ConnectionLoaderPropertyType.String);
			_elementsTypes.Add("RDCDownloadUpdatedUtc", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteDeviceCommand", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element152", ConnectionLoaderPropertyType.String);
            // Element153 is the first Guid-tagged entry and Element154 the first ByteArray; both
            // kinds appear again further down, at Element176, Element194 and Element215.
            _elementsTypes.Add("Element153", ConnectionLoaderPropertyType.Guid);
            _elementsTypes.Add("Element154", ConnectionLoaderPropertyType.ByteArray);
            _elementsTypes.Add("Element155", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element156", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element157", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("RemoteDeviceMode", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element159", ConnectionLoaderPropertyType.Enum);
			_elementsTypes.Add("RemoteRemoteApplicationName", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element161", ConnectionLoaderPropertyType.Enum);
			_elementsTypes.Add("RemoteRemoteApplicationProgram", ConnectionLoaderPropertyType.String);
			// RemoteShowNextMonitorFlag is Bool, matching its suffix, unlike several other Flag
			// names in this table.
			_elementsTypes.Add("RemoteShowNextMonitorFlag", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element164", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element165", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element166", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element167", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element168", ConnectionLoaderPropertyType.Int);
            _elementsTypes.Add("Element169", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element170", ConnectionLoaderPropertyType.Enum);
			// RemoteSelectedMonitorsFlag is Bool while RemoteMonitorIds is String; the monitor id
			// list is recorded as one string.
			_elementsTypes.Add("RemoteSelectedMonitorsFlag", ConnectionLoaderPropertyType.Bool);
			_elementsTypes.Add("RemoteMonitorIds", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element173", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element174", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element175", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element176", ConnectionLoaderPropertyType.Guid);
			_elementsTypes.Add("RemoteSpanScreenFlag", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element178", ConnectionLoaderPropertyType.String);
			// RemoteDynamicResolutionFlag is Bool, but RemoteResolutionFlag three calls below is
			// tagged Enum.
			_elementsTypes.Add("RemoteDynamicResolutionFlag", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element180", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element181", ConnectionLoaderPropertyType.Int);
			_elementsTypes.Add("RemoteResolutionFlag", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element183", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element184", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element185", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element186", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element187", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element188", ConnectionLoaderPropertyType.Int);
            _elementsTypes.Add("Element189", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element190", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element191", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element192", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element193", ConnectionLoaderPropertyType.String);
            // Element194 is tagged ByteArray in the middle of a long run of String-tagged numbered
            // entries.
            _elementsTypes.Add("Element194", ConnectionLoaderPropertyType.ByteArray);
            _elementsTypes.Add("Element195", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element196", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element197", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element198", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element199", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element200", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element201", ConnectionLoaderPropertyType.String);
			// RemoteColorDepth is tagged Enum and is followed by a run of six Bool-tagged numbered
			// entries.
			_elementsTypes.Add("RemoteColorDepth", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element203", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element204", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element205", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element206", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element207", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element208", ConnectionLoaderPropertyType.Bool);
            _elementsTypes.Add("Element209", ConnectionLoaderPropertyType.Enum);
			// RemoteSize is String. RemoteCredSspSupportFlag next to it is tagged Int, not Bool,
			// despite its Flag suffix.
			_elementsTypes.Add("RemoteSize", ConnectionLoaderPropertyType.String);
			_elementsTypes.Add("RemoteCredSspSupportFlag", ConnectionLoaderPropertyType.Int);
            _elementsTypes.Add("Element212", ConnectionLoaderPropertyType.Enum);
			_elementsTypes.Add("RemoteCustomArgs", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element214", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element215", ConnectionLoaderPropertyType.Guid);
			_elementsTypes.Add("RemoteIoSpeed", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("Element217", ConnectionLoaderPropertyType.Bool);
			// RemoteCustomPort is tagged String, not Int, and so is RemoteOverridenPort below, so
			// both port entries are recorded as strings.
			_elementsTypes.Add("RemoteCustomPort", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("Element219", ConnectionLoaderPropertyType.String);
			// RemoteDesktopExperience is tagged Enum. RemoteAdminMode, two calls below, is String
			// even though a mode name could suggest Enum.
			_elementsTypes.Add("RemoteDesktopExperience", ConnectionLoaderPropertyType.Enum);
            _elementsTypes.Add("RemoteOverridenPort", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteAdminMode", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteSelectedMonitorsExtendedCoordinates", ConnectionLoaderPropertyType.String);
            _elementsTypes.Add("RemoteCurrentMonitorId", ConnectionLoaderPropertyType.String);
            // Element225 is the last call, so the table is complete once Loader returns. A new
            // entry goes after it, with a name not already used in this method.
            _elementsTypes.Add("Element225", ConnectionLoaderPropertyType.String);
		}
	}
}
