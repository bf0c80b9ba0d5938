using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Each call pairs a stored field name with the kind of value it holds, so a reader can
		/// parse that field from a saved connection record. Each name appears only once in this
		/// method, and it should stay that way. If the target is a keyed collection that rejects
		/// repeated keys, a second Add of the same name would fail while this list is still
		/// loading.
		/// </summary>
		static void InitializeProperties()
		{
			// The kind given here decides how a stored value is read. Changing a field's kind
			// changes how every existing record's value for that field is parsed.
			cc1ebd2a2883a8459784ee1901af7d828.Add("ID", ConnectionLoaderPropertyType.Int);
			cc1ebd2a2883a8459784ee1901af7d828.Add("ACTIVE", ConnectionLoaderPropertyType.Int);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NAME", ConnectionLoaderPropertyType.String);
			// Complex marks a field whose stored value is composite rather than a single scalar.
			// Only this field and CSU_SPLIT_DOMAIN_USERNAME use it in this method.
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SENSITIVE", ConnectionLoaderPropertyType.Complex);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_CONNECTION_TYPE", ConnectionLoaderPropertyType.String);
			// Enum fields hold one choice from a fixed set. The stored value has to match one of
			// that set's members to be read.
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_VPN", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_VPN_NAME", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_VPN_SECURITY_GROUP", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_VPN_NODE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RECURRENCE", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_MAC", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_MODE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_MODEL", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_DESCRIPTION", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_GATEWAY", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_PARAM_ADVANCE", ConnectionLoaderPropertyType.String);
			// Bool fields are read as flags. Keep the kind given here when the field is written
			// back, so the record can be read again the same way.
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_EXEC", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_PORT_USED", ConnectionLoaderPropertyType.Int);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_PARAM", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_TYPE", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SUB_CONNECTIONS", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_FILENAME", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_FILENAME_MAC", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_PATH", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_ARG", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_IS_FAVORITE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_ICON", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NOTES", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_GROUP", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_URL", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_VHD_FILE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_USER", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_PASSWORD", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_DOMAIN", ConnectionLoaderPropertyType.Int);
			// The user and domain fields for CSU_RDC_NGW are registered with different kinds. Each
			// field keeps its own kind, and fields that share a prefix are not grouped.
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDC_NGW_USER", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDC_NGW_DOMAIN", ConnectionLoaderPropertyType.Int);
			// The CSU_TREE_ fields hold credentials that override or inherit those of the
			// surrounding tree. Each is still registered by itself, with its own kind.
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_TREE_OVERRIDE_CREDENTIALS", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_TREE_CREDENTIALS_NAME", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_TREE_CREDENTIALS_DOMAIN", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_TREE_CREDENTIALS_PASSWORD", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_TREE_OVERRIDE_STORE_ON_LOCAL_STORAGE", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_LOGIN_INHERIT", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_TREE_CREDENTIALS_STORE_ON_LOCAL_STORAGE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_FORMAT", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SSH_TUNNEL", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SCREEN_MODE", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RESOLUTION_WIDTH", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RESOLUTION_HEIGHT", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RESOLUTION_MODE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_ENABLE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_NAME", ConnectionLoaderPropertyType.Int);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_SERVER_AUTHENTIFICATION", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_CREDENTIALS_SOURCE", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_BYPASS_NGW_SERVER_LOCAL", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_PORT", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_HOSTNAME", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_DOMAIN", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_USERNAME", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_PASSWORD", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SHARE_DRIVES", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SHARE_DRIVES_NAME", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SHARE_SPECIAL_FOLDER", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SHARE_CLIPBOARD", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_REMOTE_CONSOLE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RESTRICTED_ADMIN_MODE", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_PROP_ENABLE_ALL", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SERVER", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SINGLE_IP_USE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_CONTRACT_ID", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_DESKTOP_INDEX", ConnectionLoaderPropertyType.String);
			// CSU_REMOTE_ID is the only field in either method registered as ByteArray, so it is
			// the only binary value read from a record.
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_REMOTE_ID", ConnectionLoaderPropertyType.ByteArray);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_BULK_WINDOW_WIDTH", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_BULK_WINDOW_SESSION", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_MSHC_RCTICKET", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDP_APPLICATION_MODE", ConnectionLoaderPropertyType.Int);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_START_APP", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_START_APP_PATH", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_GATEWAY_LOGON_METHOD", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_GATEWAY_SC_CERTIFICATE_NAME", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_GATEWAY_SC_CERTIFICATE_STORE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_ALLOW_CLIPBOARD_SHARING", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_ALLOW_FILE_TRANSFERS", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_PRIVATE_KEY", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SSH_FORWARDING", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SSH_REDIRECT_REMOTE_COMMAND", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SSH_HOSTKEY", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDG_HOSTNAME", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDG_DOMAIN", ConnectionLoaderPropertyType.Int);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDG_PORT", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDG_USERNAME", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDG_PASSWORD", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_RDG_USE_CONNECTION_CREDENTIALS", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_VMWARE_OPEN_IN_BROWSER", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_REMOTE_COMMAND", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_POWER_CONTROL_ENABLED", ConnectionLoaderPropertyType.Bool);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_POWER_CONTROL_HYPERVISOR", ConnectionLoaderPropertyType.Enum);
			// Like CSU_SENSITIVE, this field is registered as Complex.
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_SPLIT_DOMAIN_USERNAME", ConnectionLoaderPropertyType.Complex);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_OPEN_CONNECTION_MODE", ConnectionLoaderPropertyType.Enum);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_HOSTNAME_OVERRIDE_USER", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_HOSTNAME_OVERRIDE", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_NGW_USE_CONNECTION_CREDENTIALS", ConnectionLoaderPropertyType.String);
			cc1ebd2a2883a8459784ee1901af7d828.Add("CSU_REQUIRE_CREDENTIAL", ConnectionLoaderPropertyType.Int);
		}

		/// <summary>
		/// Terminal, serial and per-protocol port fields go into c3c99e8ea1adc080d551ae8f5ede60e9b,
		/// not into cc1ebd2a2883a8459784ee1901af7d828. A field name must be added to the collection
		/// its reader looks in, or that field will not get the kind registered here.
		/// </summary>
		static void InitializeConnection()
		{
			// The port fields in this group carry different kinds: RDP and ICA are String, while
			// TERM is Int. Read each one with its own registered kind.
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_RDP_PORT", ConnectionLoaderPropertyType.String);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_ICA_PORT", ConnectionLoaderPropertyType.String);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_TERM_PORT", ConnectionLoaderPropertyType.Int);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_ENABLE_SERIAL_MODEM", ConnectionLoaderPropertyType.Bool);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_TERM_AUTHENTICATE", ConnectionLoaderPropertyType.Enum);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_TERM_ADD_COMMAND", ConnectionLoaderPropertyType.Enum);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_TERM_COMMAND", ConnectionLoaderPropertyType.Enum);
			// The serial-line settings from here through CSU_TERM_FLOWCONTROL are registered with
			// the kinds shown. The data bits field is an Enum choice, not a raw number.
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_TERM_DATABITS", ConnectionLoaderPropertyType.Enum);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_TERM_STOPBITS", ConnectionLoaderPropertyType.String);
			c3c99e8ea1adc080d551ae8f5ede60e9b.Add("CSU_TERM_FLOWCONTROL", ConnectionLoaderPropertyType.Bool);
		}
	}

}
