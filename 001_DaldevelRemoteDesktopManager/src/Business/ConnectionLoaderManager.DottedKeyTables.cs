/*
 * Fills six static lookup tables that map a property key, mostly dotted lowercase text, to the
 * ConnectionLoaderPropertyType recorded for its value: Bool, String, Int, Enum, Complex or
 * ByteArray. Each method adds entries to one table and reads nothing else. The methods share no
 * state, so their order relative to each other does not matter. None of them checks whether a key
 * is already present before Add, so a second run against a filled table repeats every key. Several
 * keys, such as username and domain, recur across tables, and the type stored for a key belongs to
 * the table it sits in.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Fills s_rootConnectionProperties with 18 distinct keys. rdp.configuration.port and
		/// common.data.gatewayid are the Int entries. Desktop width, desktop height and
		/// desktopResizeInfo are the only keys in this file typed Complex.
		/// </summary>
		private static void InitializeConnectionLoaderProperties()
		{
			// Keys are stored exactly as written. general.plugin.addonId and desktopResizeInfo
			// carry capitals among otherwise lowercase keys, so an all-lowercase lookup finds them
			// only if the table's comparer ignores case.
			s_rootConnectionProperties.Add("general.plugin.addonId", ConnectionLoaderPropertyType.Bool);
			s_rootConnectionProperties.Add("rdp.configuration.fromrdpfile", ConnectionLoaderPropertyType.Bool);
			s_rootConnectionProperties.Add("microsoftrds.configuration.transportsettings.gatewaybypasspasswordcredentials", ConnectionLoaderPropertyType.Bool);
			s_rootConnectionProperties.Add("microsoftrds.configuration.transportsettings.gatewaycredentialscopied", ConnectionLoaderPropertyType.Bool);
			s_rootConnectionProperties.Add("common.host", ConnectionLoaderPropertyType.String);
			s_rootConnectionProperties.Add("rdp.configuration.port", ConnectionLoaderPropertyType.Int);
			s_rootConnectionProperties.Add("common.data.gatewayid", ConnectionLoaderPropertyType.Int);
			s_rootConnectionProperties.Add("general.secondarypassword", ConnectionLoaderPropertyType.String);
			s_rootConnectionProperties.Add("microsoftrds.configuration.display.desktopresizedimensions", ConnectionLoaderPropertyType.String);
			s_rootConnectionProperties.Add("microsoftrds.configuration.display.desktopwidth", ConnectionLoaderPropertyType.Complex);
			s_rootConnectionProperties.Add("microsoftrds.configuration.display.desktopheight", ConnectionLoaderPropertyType.Complex);
			s_rootConnectionProperties.Add("common.openmode", ConnectionLoaderPropertyType.Enum);
			s_rootConnectionProperties.Add("microsoftrds.configuration.advanced.desktopResizeInfo", ConnectionLoaderPropertyType.Complex);
			// username and domain are bare keys with no dotted prefix. The same two keys, both
			// typed String, also sit in the run-as, scp, ICA and RDP-file tables, so a change to
			// their type here does not reach those tables.
			s_rootConnectionProperties.Add("username", ConnectionLoaderPropertyType.String);
			s_rootConnectionProperties.Add("microsoftrds.configuration.transportsettings.gatewaypasswordcredentials", ConnectionLoaderPropertyType.String);
			s_rootConnectionProperties.Add("microsoftrds.configuration.transportsettings.gatewayuserpasswordcredentials", ConnectionLoaderPropertyType.String);
			s_rootConnectionProperties.Add("microsoftrds.configuration.transportsettings.gatewayusernamecredentials", ConnectionLoaderPropertyType.String);
			s_rootConnectionProperties.Add("domain", ConnectionLoaderPropertyType.String);
		}

		/// <summary>
		/// Fills s_runAsConnectionProperties rather than a table named after this method, with
		/// seven distinct keys. general.secondarypassword repeats from the root table with the same
		/// String type.
		/// </summary>
		private static void InitializeRemoteAssistanceProperties()
		{
			s_runAsConnectionProperties.Add("remoteassistance.openmode", ConnectionLoaderPropertyType.String);
			s_runAsConnectionProperties.Add("role", ConnectionLoaderPropertyType.Enum);
			s_runAsConnectionProperties.Add("general.secondarypassword", ConnectionLoaderPropertyType.String);
			// password is typed Bool here, while the password keys in the scp table are String.
			// The type returned for a password-like key therefore depends on which table is
			// consulted.
			s_runAsConnectionProperties.Add("password", ConnectionLoaderPropertyType.Bool);
			s_runAsConnectionProperties.Add("isrolelocked", ConnectionLoaderPropertyType.Bool);
			s_runAsConnectionProperties.Add("username", ConnectionLoaderPropertyType.String);
			s_runAsConnectionProperties.Add("domain", ConnectionLoaderPropertyType.String);
		}

		/// <summary>
		/// Fills s_s3ConnectionProperties with eleven distinct keys. The host appears under two
		/// keys, vnc.configuration.host and vnc.host, both String. A lookup under either spelling
		/// finds an entry.
		/// </summary>
		private static void InitializeVncProperties3()
		{
			s_s3ConnectionProperties.Add("vnc.configuration.host", ConnectionLoaderPropertyType.String);
			s_s3ConnectionProperties.Add("vnc.configuration.openmode", ConnectionLoaderPropertyType.Enum);
			s_s3ConnectionProperties.Add("vnc.configuration.password", ConnectionLoaderPropertyType.String);
			s_s3ConnectionProperties.Add("vnc.host", ConnectionLoaderPropertyType.String);
			s_s3ConnectionProperties.Add("vnc.savepassword", ConnectionLoaderPropertyType.Bool);
			s_s3ConnectionProperties.Add("common.userid", ConnectionLoaderPropertyType.String);
			s_s3ConnectionProperties.Add("vnc.configuration.mode", ConnectionLoaderPropertyType.Enum);
			s_s3ConnectionProperties.Add("vnc.configuration.username", ConnectionLoaderPropertyType.String);
			s_s3ConnectionProperties.Add("vnc.configuration.domain", ConnectionLoaderPropertyType.String);
			// displayselectionwindow and reconnect are also added as Bool to
			// s_scpConnectionProperties by InitializeTeviosProperties, so both tables give the
			// same type for them.
			s_s3ConnectionProperties.Add("displayselectionwindow", ConnectionLoaderPropertyType.Bool);
			s_s3ConnectionProperties.Add("reconnect", ConnectionLoaderPropertyType.Bool);
		}

		/// <summary>
		/// Fills s_scpConnectionProperties, the largest table here at 41 distinct keys. Most tevios
		/// keys come in parallel connectionoptions and tunneloptions pairs: host, port, password,
		/// forcecertificatecheck, staydisconnected, disconnectonclose, connectcreatedtunnel and
		/// datalogicalunitnumber. Each pair shares one type, so a type change to one member of a
		/// pair leaves its partner unchanged unless that entry is edited too.
		/// </summary>
		private static void InitializeTeviosProperties()
		{
			s_scpConnectionProperties.Add("autologin", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("toolbarDisplayed", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.runtevioslocally", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.domainusername", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("onlydisplayrecentsession", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.runtevios", ConnectionLoaderPropertyType.Bool);
			// userid and common.userid are separate String keys. common.userid is shared with the
			// s3 table, and common.domain further down is shared with the ICA and RDP-file tables.
			s_scpConnectionProperties.Add("userid", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.terminal", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("common.domain", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("common.userid", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.host", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.connectcreatedtunnel", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.securityserver", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.disconnectonclose", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.port", ConnectionLoaderPropertyType.Int);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.applicationname", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.applicationpath", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.forcecertificatecheck", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.prompt", ConnectionLoaderPropertyType.Enum);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.password", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.tunnel", ConnectionLoaderPropertyType.Enum);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.forcecertificatecheck", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.host", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.domain", ConnectionLoaderPropertyType.String);
			// tunneloptions.localPort keeps a capital P, while tunneloptions.port at the end of
			// this method is all lowercase. Both are Int, and they are different keys.
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.localPort", ConnectionLoaderPropertyType.Int);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.mode", ConnectionLoaderPropertyType.Enum);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.dotgnatname", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("username", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.username", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.password", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.datalogicalunitnumber", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.datalogicalunitnumber", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.staydisconnected", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("displayselectionwindow", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.staydisconnected", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("reconnect", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.connectionoptions.connectcreatedtunnel", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.disconnectonclose", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("domain", ConnectionLoaderPropertyType.String);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.enabled", ConnectionLoaderPropertyType.Bool);
			s_scpConnectionProperties.Add("tevios.configuration.tunneloptions.port", ConnectionLoaderPropertyType.Int);
		}

		/// <summary>
		/// Fills s_icaProperties with 19 distinct keys, and only common.domain among them is
		/// dotted. left, top and height are typed Enum rather than Int. mode, webadminserver and
		/// webaddressserver are the other Enum entries.
		/// </summary>
		private static void InitializeIcaProperties()
		{
			s_icaProperties.Add("left", ConnectionLoaderPropertyType.Enum);
			s_icaProperties.Add("toolbarDisplayed", ConnectionLoaderPropertyType.Bool);
			s_icaProperties.Add("paths", ConnectionLoaderPropertyType.Bool);
			s_icaProperties.Add("product", ConnectionLoaderPropertyType.Bool);
			s_icaProperties.Add("mode", ConnectionLoaderPropertyType.Enum);
			s_icaProperties.Add("server", ConnectionLoaderPropertyType.String);
			s_icaProperties.Add("common.domain", ConnectionLoaderPropertyType.String);
			s_icaProperties.Add("serveraddress", ConnectionLoaderPropertyType.String);
			s_icaProperties.Add("username", ConnectionLoaderPropertyType.String);
			// AddressFavorite, IcaFilePath and Windowed start with capitals, and toolbarDisplayed
			// has one inside it. A lookup must match that casing unless the table's comparer
			// ignores case.
			s_icaProperties.Add("AddressFavorite", ConnectionLoaderPropertyType.String);
			s_icaProperties.Add("webadminserver", ConnectionLoaderPropertyType.Enum);
			s_icaProperties.Add("IcaFilePath", ConnectionLoaderPropertyType.String);
			// webdiscoveryserver and sslserver are Bool, while the neighbouring webadminserver and
			// webaddressserver are Enum. Entries with similar-looking names do not share a type
			// here.
			s_icaProperties.Add("webdiscoveryserver", ConnectionLoaderPropertyType.Bool);
			s_icaProperties.Add("top", ConnectionLoaderPropertyType.Enum);
			s_icaProperties.Add("sslserver", ConnectionLoaderPropertyType.Bool);
			s_icaProperties.Add("Windowed", ConnectionLoaderPropertyType.Bool);
			s_icaProperties.Add("webaddressserver", ConnectionLoaderPropertyType.Enum);
			s_icaProperties.Add("domain", ConnectionLoaderPropertyType.String);
			s_icaProperties.Add("height", ConnectionLoaderPropertyType.Enum);
		}

		/// <summary>
		/// Fills s_rdpFileProperties with ten distinct keys. general.secondarypassword, username
		/// and domain repeat from the root table as String.
		/// </summary>
		private static void InitializeRdpFileProperties()
		{
			// The default user name and default password under
			// microsoftrds.configuration.advanced.authentication are both String. The plain
			// username key further down is a separate entry.
			s_rdpFileProperties.Add("microsoftrds.configuration.advanced.authentication.defaultusername", ConnectionLoaderPropertyType.String);
			s_rdpFileProperties.Add("general.secondarypassword", ConnectionLoaderPropertyType.String);
			// rdpfile is the only ByteArray entry in this file. Every other key in this table is
			// String or Bool.
			s_rdpFileProperties.Add("rdpfile", ConnectionLoaderPropertyType.ByteArray);
			s_rdpFileProperties.Add("microsoftrds.configuration.advanced.authentication.defaultpassword", ConnectionLoaderPropertyType.String);
			s_rdpFileProperties.Add("common.domain", ConnectionLoaderPropertyType.String);
			s_rdpFileProperties.Add("general.useraccountonly", ConnectionLoaderPropertyType.Bool);
			s_rdpFileProperties.Add("rdp.configuration.passwordcredential", ConnectionLoaderPropertyType.Bool);
			// common.password, general.useraccountonly and rdp.configuration.passwordcredential
			// are the Bool entries of this table.
			s_rdpFileProperties.Add("common.password", ConnectionLoaderPropertyType.Bool);
			s_rdpFileProperties.Add("username", ConnectionLoaderPropertyType.String);
			s_rdpFileProperties.Add("domain", ConnectionLoaderPropertyType.String);
		}
	}
}
