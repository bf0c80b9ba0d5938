/*
 * Fills two static lookup tables that map upper-case connection field names to a
 * ConnectionLoaderPropertyType kind: Int, String, Bool, Enum, Complex or ByteArray.
 * InitializeProperties fills s_vpnConnectionMacProperties with the general, credential, gateway,
 * sharing and SSH fields. InitializeConnection fills s_waykConnectionProperties with the port and
 * terminal fields. No name is added to both tables, and neither method clears or checks its table
 * first, so each further call adds its whole set again. A lookup by field name finds a kind only
 * after the method that fills that table has run.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Adds 102 name-to-kind pairs, one per line, and no name repeats within the method. Run on
		/// an empty table, it therefore never adds the same key twice.
		/// </summary>
		static void InitializeProperties()
		{
			// ID and ACTIVE are the only two names in this method without the CSU_ prefix. Code
			// that builds keys by prepending that prefix would not reach these entries.
			s_vpnConnectionMacProperties.Add("ID", ConnectionLoaderPropertyType.Int);
			s_vpnConnectionMacProperties.Add("ACTIVE", ConnectionLoaderPropertyType.Int);
			s_vpnConnectionMacProperties.Add("CSU_NAME", ConnectionLoaderPropertyType.String);
			// Complex is registered for just two names here, CSU_SENSITIVE and
			// CSU_SPLIT_DOMAIN_USERNAME. Unlike Int, String or Bool, it is not a single scalar
			// kind.
			s_vpnConnectionMacProperties.Add("CSU_SENSITIVE", ConnectionLoaderPropertyType.Complex);
			s_vpnConnectionMacProperties.Add("CSU_CONNECTION_TYPE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_VPN", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_VPN_NAME", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_VPN_SECURITY_GROUP", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_VPN_NODE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_RECURRENCE", ConnectionLoaderPropertyType.Enum);
			// CSU_MAC is a String, while CSU_MODEL two lines below is an Enum. Neighbouring names
			// with a shared stem do not imply a shared kind.
			s_vpnConnectionMacProperties.Add("CSU_MAC", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_MODE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_MODEL", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_DESCRIPTION", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_GATEWAY", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_PARAM_ADVANCE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_EXEC", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_PORT_USED", ConnectionLoaderPropertyType.Int);
			s_vpnConnectionMacProperties.Add("CSU_PARAM", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_TYPE", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_SUB_CONNECTIONS", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_FILENAME", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_FILENAME_MAC", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_PATH", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_ARG", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_IS_FAVORITE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_ICON", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_NOTES", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_GROUP", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_URL", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_VHD_FILE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_USER", ConnectionLoaderPropertyType.String);
			// Each kind is chosen name by name and nothing derives it from the name. CSU_PASSWORD
			// is registered as Bool and CSU_DOMAIN on the next line as Int, so any change to how a
			// field is read has to start from the kind listed here.
			s_vpnConnectionMacProperties.Add("CSU_PASSWORD", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_DOMAIN", ConnectionLoaderPropertyType.Int);
			s_vpnConnectionMacProperties.Add("CSU_RDC_NGW_USER", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_RDC_NGW_DOMAIN", ConnectionLoaderPropertyType.Int);
			// The CSU_TREE_ group mixes kinds. The override flag is Enum; the credential name,
			// domain and password are String; and the two store-on-local-storage entries split
			// into Bool and String.
			s_vpnConnectionMacProperties.Add("CSU_TREE_OVERRIDE_CREDENTIALS", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_TREE_CREDENTIALS_NAME", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_TREE_CREDENTIALS_DOMAIN", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_TREE_CREDENTIALS_PASSWORD", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_TREE_OVERRIDE_STORE_ON_LOCAL_STORAGE", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_LOGIN_INHERIT", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_TREE_CREDENTIALS_STORE_ON_LOCAL_STORAGE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_FORMAT", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_SSH_TUNNEL", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_SCREEN_MODE", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_RESOLUTION_WIDTH", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_RESOLUTION_HEIGHT", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_RESOLUTION_MODE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_NGW_ENABLE", ConnectionLoaderPropertyType.String);
			// Most CSU_NGW_ entries in this block are Bool, with CSU_NGW_NAME as Int and
			// CSU_NGW_PORT as Enum. CSU_NGW_USE_CONNECTION_CREDENTIALS is added much later, apart
			// from this block, as String.
			s_vpnConnectionMacProperties.Add("CSU_NGW_NAME", ConnectionLoaderPropertyType.Int);
			s_vpnConnectionMacProperties.Add("CSU_NGW_SERVER_AUTHENTIFICATION", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_NGW_CREDENTIALS_SOURCE", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_NGW_BYPASS_NGW_SERVER_LOCAL", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_NGW_PORT", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_NGW_HOSTNAME", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_NGW_DOMAIN", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_NGW_USERNAME", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_NGW_PASSWORD", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_SHARE_DRIVES", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_SHARE_DRIVES_NAME", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_SHARE_SPECIAL_FOLDER", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_SHARE_CLIPBOARD", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_REMOTE_CONSOLE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_RESTRICTED_ADMIN_MODE", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_PROP_ENABLE_ALL", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_SERVER", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_SINGLE_IP_USE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_CONTRACT_ID", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_DESKTOP_INDEX", ConnectionLoaderPropertyType.String);
			// CSU_REMOTE_ID is the only ByteArray entry in either method.
			s_vpnConnectionMacProperties.Add("CSU_REMOTE_ID", ConnectionLoaderPropertyType.ByteArray);
			s_vpnConnectionMacProperties.Add("CSU_BULK_WINDOW_WIDTH", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_BULK_WINDOW_SESSION", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_MSHC_RCTICKET", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_RDP_APPLICATION_MODE", ConnectionLoaderPropertyType.Int);
			s_vpnConnectionMacProperties.Add("CSU_START_APP", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_START_APP_PATH", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_GATEWAY_LOGON_METHOD", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_GATEWAY_SC_CERTIFICATE_NAME", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_GATEWAY_SC_CERTIFICATE_STORE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_ALLOW_CLIPBOARD_SHARING", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_ALLOW_FILE_TRANSFERS", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_PRIVATE_KEY", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_SSH_FORWARDING", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_SSH_REDIRECT_REMOTE_COMMAND", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_SSH_HOSTKEY", ConnectionLoaderPropertyType.String);
			// The CSU_RDG_ block uses the same field endings as the NGW block but its own kinds.
			// The hostname is String and the domain is Int. Port, username, password and
			// use-connection-credentials are Bool.
			s_vpnConnectionMacProperties.Add("CSU_RDG_HOSTNAME", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_RDG_DOMAIN", ConnectionLoaderPropertyType.Int);
			s_vpnConnectionMacProperties.Add("CSU_RDG_PORT", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_RDG_USERNAME", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_RDG_PASSWORD", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_RDG_USE_CONNECTION_CREDENTIALS", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_VMWARE_OPEN_IN_BROWSER", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_REMOTE_COMMAND", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_POWER_CONTROL_ENABLED", ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionMacProperties.Add("CSU_POWER_CONTROL_HYPERVISOR", ConnectionLoaderPropertyType.Enum);
			// CSU_SPLIT_DOMAIN_USERNAME is the second Complex entry, placed between two Enum
			// entries.
			s_vpnConnectionMacProperties.Add("CSU_SPLIT_DOMAIN_USERNAME", ConnectionLoaderPropertyType.Complex);
			s_vpnConnectionMacProperties.Add("CSU_OPEN_CONNECTION_MODE", ConnectionLoaderPropertyType.Enum);
			s_vpnConnectionMacProperties.Add("CSU_HOSTNAME_OVERRIDE_USER", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_HOSTNAME_OVERRIDE", ConnectionLoaderPropertyType.String);
			s_vpnConnectionMacProperties.Add("CSU_NGW_USE_CONNECTION_CREDENTIALS", ConnectionLoaderPropertyType.String);
			// CSU_REQUIRE_CREDENTIAL closes this table. A new field for it goes in this method
			// under a name that repeats no key above, so each name keeps exactly one kind.
			s_vpnConnectionMacProperties.Add("CSU_REQUIRE_CREDENTIAL", ConnectionLoaderPropertyType.Int);
		}

		/// <summary>
		/// Terminal, serial and per-protocol port fields go into s_waykConnectionProperties,
		/// not into s_vpnConnectionMacProperties. A field name must be added to the collection
		/// its reader looks in, or that field will not get the kind registered here.
		/// </summary>
		static void InitializeConnection()
		{
			// Adds ten entries, and none of their names occur in InitializeProperties. The RDP and
			// ICA port fields are String while CSU_TERM_PORT is Int, so port values do not share
			// one kind across protocols.
			s_waykConnectionProperties.Add("CSU_RDP_PORT", ConnectionLoaderPropertyType.String);
			s_waykConnectionProperties.Add("CSU_ICA_PORT", ConnectionLoaderPropertyType.String);
			s_waykConnectionProperties.Add("CSU_TERM_PORT", ConnectionLoaderPropertyType.Int);
			// CSU_ENABLE_SERIAL_MODEM is the only Bool before the last entry in this table and the
			// only name here with neither a TERM_ nor a _PORT part.
			s_waykConnectionProperties.Add("CSU_ENABLE_SERIAL_MODEM", ConnectionLoaderPropertyType.Bool);
			// The four entries from CSU_TERM_AUTHENTICATE to CSU_TERM_DATABITS all share the Enum
			// kind. The entry after them is String and the last is Bool, so adjacent terminal
			// settings do not share a kind.
			s_waykConnectionProperties.Add("CSU_TERM_AUTHENTICATE", ConnectionLoaderPropertyType.Enum);
			s_waykConnectionProperties.Add("CSU_TERM_ADD_COMMAND", ConnectionLoaderPropertyType.Enum);
			s_waykConnectionProperties.Add("CSU_TERM_COMMAND", ConnectionLoaderPropertyType.Enum);
			s_waykConnectionProperties.Add("CSU_TERM_DATABITS", ConnectionLoaderPropertyType.Enum);
			s_waykConnectionProperties.Add("CSU_TERM_STOPBITS", ConnectionLoaderPropertyType.String);
			// CSU_TERM_FLOWCONTROL is the last entry. A new terminal or port field belongs after
			// it in this method, not in InitializeProperties, so that it lands in the table its
			// reader looks in.
			s_waykConnectionProperties.Add("CSU_TERM_FLOWCONTROL", ConnectionLoaderPropertyType.Bool);
		}
	}

}
