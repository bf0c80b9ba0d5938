namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Registers each setting key that the loader reads for remote desktop entries, paired with
		/// the value type it is read as. Each kind of entry fills its own collection, so a key
		/// registered here has no effect on the other kinds.
		/// </summary>
		private static void InitializeConnectionLoaderProperties()
		{
			// Each key is registered once within this method. If the collection rejects repeated
			// keys, adding a key a second time here would fail when the method runs.
			c667c75bde0d28ed03404195c1603062a.Add("general.plugin.addonId", ConnectionLoaderPropertyType.Bool);
			// Flags whether the entry's settings came from an imported desktop file. Imported
			// entries are also described by the keys in InitializeRdpFileProperties.
			c667c75bde0d28ed03404195c1603062a.Add("rdp.configuration.fromrdpfile", ConnectionLoaderPropertyType.Bool);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.transportsettings.gatewaybypasspasswordcredentials", ConnectionLoaderPropertyType.Bool);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.transportsettings.gatewaycredentialscopied", ConnectionLoaderPropertyType.Bool);
			c667c75bde0d28ed03404195c1603062a.Add("common.host", ConnectionLoaderPropertyType.String);
			// Registered as Int, so the stored port is read as a number rather than text.
			c667c75bde0d28ed03404195c1603062a.Add("rdp.configuration.port", ConnectionLoaderPropertyType.Int);
			c667c75bde0d28ed03404195c1603062a.Add("common.data.gatewayid", ConnectionLoaderPropertyType.Int);
			c667c75bde0d28ed03404195c1603062a.Add("general.secondarypassword", ConnectionLoaderPropertyType.String);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.display.desktopresizedimensions", ConnectionLoaderPropertyType.String);
			// Width and height are registered as Complex, not Int, so they take the loader's
			// composite path. The combined size text is a separate String key above.
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.display.desktopwidth", ConnectionLoaderPropertyType.Complex);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.display.desktopheight", ConnectionLoaderPropertyType.Complex);
			// Registered as Enum, so the stored value is read as one of a fixed set of modes
			// rather than as free text.
			c667c75bde0d28ed03404195c1603062a.Add("common.openmode", ConnectionLoaderPropertyType.Enum);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.advanced.desktopResizeInfo", ConnectionLoaderPropertyType.Complex);
			// Bare keys like "username" and "domain" sit beside dotted keys. They are separate
			// entries, so each must be registered in the exact form the stored entry uses.
			c667c75bde0d28ed03404195c1603062a.Add("username", ConnectionLoaderPropertyType.String);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.transportsettings.gatewaypasswordcredentials", ConnectionLoaderPropertyType.String);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.transportsettings.gatewayuserpasswordcredentials", ConnectionLoaderPropertyType.String);
			c667c75bde0d28ed03404195c1603062a.Add("microsoftrds.configuration.transportsettings.gatewayusernamecredentials", ConnectionLoaderPropertyType.String);
			c667c75bde0d28ed03404195c1603062a.Add("domain", ConnectionLoaderPropertyType.String);
		}

		/// <summary>
		/// Registers the setting keys and value types read for remote assistance entries.
		/// </summary>
		private static void InitializeRemoteAssistanceProperties()
		{
			c4be9174cc3e841e977f30bc212b3421d.Add("remoteassistance.openmode", ConnectionLoaderPropertyType.String);
			c4be9174cc3e841e977f30bc212b3421d.Add("role", ConnectionLoaderPropertyType.Enum);
			c4be9174cc3e841e977f30bc212b3421d.Add("general.secondarypassword", ConnectionLoaderPropertyType.String);
			// "password" is registered as Bool for this kind. Types are looked up per kind, so
			// this key is read as a flag here even where other kinds register a text password.
			c4be9174cc3e841e977f30bc212b3421d.Add("password", ConnectionLoaderPropertyType.Bool);
			c4be9174cc3e841e977f30bc212b3421d.Add("isrolelocked", ConnectionLoaderPropertyType.Bool);
			c4be9174cc3e841e977f30bc212b3421d.Add("username", ConnectionLoaderPropertyType.String);
			c4be9174cc3e841e977f30bc212b3421d.Add("domain", ConnectionLoaderPropertyType.String);
		}

		/// <summary>
		/// Registers the setting keys and value types read for VNC entries.
		/// </summary>
		private static void InitializeVncProperties3()
		{
			// Both "vnc.configuration.host" and "vnc.host" are registered. They are separate keys,
			// and each is read with its own type.
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.configuration.host", ConnectionLoaderPropertyType.String);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.configuration.openmode", ConnectionLoaderPropertyType.Enum);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.configuration.password", ConnectionLoaderPropertyType.String);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.host", ConnectionLoaderPropertyType.String);
			// Read as a flag, separately from the String password key above.
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.savepassword", ConnectionLoaderPropertyType.Bool);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("common.userid", ConnectionLoaderPropertyType.String);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.configuration.mode", ConnectionLoaderPropertyType.Enum);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.configuration.username", ConnectionLoaderPropertyType.String);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("vnc.configuration.domain", ConnectionLoaderPropertyType.String);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("displayselectionwindow", ConnectionLoaderPropertyType.Bool);
			c8a784350944bd51fb98bc7ec3b4d3d61.Add("reconnect", ConnectionLoaderPropertyType.Bool);
		}

		/// <summary>
		/// Registers the setting keys and value types read for Tevios entries, the largest set.
		/// Connection options and tunnel options carry parallel keys such as host, port, password
		/// and disconnect-on-close. Each group must be registered on its own, because the prefixes
		/// differ.
		/// </summary>
		private static void InitializeTeviosProperties()
		{
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("autologin", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("toolbarDisplayed", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.runtevioslocally", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.domainusername", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("onlydisplayrecentsession", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.runtevios", ConnectionLoaderPropertyType.Bool);
			// "userid" and "common.userid" are both registered as distinct keys.
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("userid", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.terminal", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("common.domain", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("common.userid", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.host", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.connectcreatedtunnel", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.securityserver", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.disconnectonclose", ConnectionLoaderPropertyType.Bool);
			// The connection port and the tunnel's "port" and "localPort" are all registered as
			// Int.
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.port", ConnectionLoaderPropertyType.Int);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.applicationname", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.applicationpath", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.forcecertificatecheck", ConnectionLoaderPropertyType.Bool);
			// Prompt, tunnel and mode are Enum values, so an unrecognized stored value is not read
			// as free text.
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.prompt", ConnectionLoaderPropertyType.Enum);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.password", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.tunnel", ConnectionLoaderPropertyType.Enum);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.forcecertificatecheck", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.host", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.domain", ConnectionLoaderPropertyType.String);
			// "localPort" keeps its capital letter. If key matching is case-sensitive, changing
			// the casing here would stop this setting being found.
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.localPort", ConnectionLoaderPropertyType.Int);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.mode", ConnectionLoaderPropertyType.Enum);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.dotgnatname", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("username", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.username", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.password", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.datalogicalunitnumber", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.datalogicalunitnumber", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.staydisconnected", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("displayselectionwindow", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.staydisconnected", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("reconnect", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.connectionoptions.connectcreatedtunnel", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.disconnectonclose", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("domain", ConnectionLoaderPropertyType.String);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.enabled", ConnectionLoaderPropertyType.Bool);
			cf0044fbd91b8c8e381a20b6ec11c50c7.Add("tevios.configuration.tunneloptions.port", ConnectionLoaderPropertyType.Int);
		}

		/// <summary>
		/// Registers the setting keys and value types read for Citrix-style (ICA) session entries.
		/// Several keys use mixed case, such as "AddressFavorite", "IcaFilePath" and "Windowed".
		/// They are registered exactly as spelled.
		/// </summary>
		private static void InitializeIcaProperties()
		{
			// "left", "top" and "height" are registered as Enum, not Int. Their stored values are
			// read as members of a fixed set rather than as plain numbers.
			c68a7d9be154d3d70504dd10d761016b1.Add("left", ConnectionLoaderPropertyType.Enum);
			c68a7d9be154d3d70504dd10d761016b1.Add("toolbarDisplayed", ConnectionLoaderPropertyType.Bool);
			c68a7d9be154d3d70504dd10d761016b1.Add("paths", ConnectionLoaderPropertyType.Bool);
			c68a7d9be154d3d70504dd10d761016b1.Add("product", ConnectionLoaderPropertyType.Bool);
			c68a7d9be154d3d70504dd10d761016b1.Add("mode", ConnectionLoaderPropertyType.Enum);
			c68a7d9be154d3d70504dd10d761016b1.Add("server", ConnectionLoaderPropertyType.String);
			c68a7d9be154d3d70504dd10d761016b1.Add("common.domain", ConnectionLoaderPropertyType.String);
			c68a7d9be154d3d70504dd10d761016b1.Add("serveraddress", ConnectionLoaderPropertyType.String);
			c68a7d9be154d3d70504dd10d761016b1.Add("username", ConnectionLoaderPropertyType.String);
			c68a7d9be154d3d70504dd10d761016b1.Add("AddressFavorite", ConnectionLoaderPropertyType.String);
			c68a7d9be154d3d70504dd10d761016b1.Add("webadminserver", ConnectionLoaderPropertyType.Enum);
			c68a7d9be154d3d70504dd10d761016b1.Add("IcaFilePath", ConnectionLoaderPropertyType.String);
			c68a7d9be154d3d70504dd10d761016b1.Add("webdiscoveryserver", ConnectionLoaderPropertyType.Bool);
			c68a7d9be154d3d70504dd10d761016b1.Add("top", ConnectionLoaderPropertyType.Enum);
			c68a7d9be154d3d70504dd10d761016b1.Add("sslserver", ConnectionLoaderPropertyType.Bool);
			c68a7d9be154d3d70504dd10d761016b1.Add("Windowed", ConnectionLoaderPropertyType.Bool);
			c68a7d9be154d3d70504dd10d761016b1.Add("webaddressserver", ConnectionLoaderPropertyType.Enum);
			c68a7d9be154d3d70504dd10d761016b1.Add("domain", ConnectionLoaderPropertyType.String);
			c68a7d9be154d3d70504dd10d761016b1.Add("height", ConnectionLoaderPropertyType.Enum);
		}

		/// <summary>
		/// Registers the setting keys and value types read for entries imported from a desktop
		/// file.
		/// </summary>
		private static void InitializeRdpFileProperties()
		{
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("microsoftrds.configuration.advanced.authentication.defaultusername", ConnectionLoaderPropertyType.String);
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("general.secondarypassword", ConnectionLoaderPropertyType.String);
			// The file contents are registered as ByteArray, so they are read as raw bytes rather
			// than text.
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("rdpfile", ConnectionLoaderPropertyType.ByteArray);
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("microsoftrds.configuration.advanced.authentication.defaultpassword", ConnectionLoaderPropertyType.String);
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("common.domain", ConnectionLoaderPropertyType.String);
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("general.useraccountonly", ConnectionLoaderPropertyType.Bool);
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("rdp.configuration.passwordcredential", ConnectionLoaderPropertyType.Bool);
			// "common.password" and "rdp.configuration.passwordcredential" are Bool flags here.
			// The text credentials come from the default-password and secondary-password String
			// keys.
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("common.password", ConnectionLoaderPropertyType.Bool);
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("username", ConnectionLoaderPropertyType.String);
			c7e7f0aad7bcce253a03c452e2dfa7d02.Add("domain", ConnectionLoaderPropertyType.String);
		}
	}
}
