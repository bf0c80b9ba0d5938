/*
 * Builds a lookup from connection field keys to value types by filling the static
 * CONNECTION_FIELDS_TYPE table of ConnectionLoaderManager. Each entry pairs an upper-case string
 * key with one ConnectionLoaderPropertyType tag, and whatever reads the table by key gets the tag
 * recorded here. Keys carry a protocol prefix (VNC_, ECS_, RDP_, WFABRIC_, SSH_, SERIAL_, HTTP_)
 * and are grouped by prefix rather than sorted. The single private method adds 221 entries in one
 * straight run with no branches or conditions. The table is shared static state of the partial
 * class, so it must already exist when the method runs.
 */
using System;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Makes exactly 221 two-argument Add calls in a fixed order, one per field key, with no
        /// return value and no checks. The table must be non-null beforehand or the first Add
        /// fails. Because entries are added rather than assigned, a second call on the same table
        /// repeats every key. No key string appears twice in this list. Being private, it can only
        /// be called from inside ConnectionLoaderManager.
        /// </summary>
        private static void RegisterConnectionFieldTypes()
        {
            // This opens the first VNC_ group, 28 entries running through VNC_PROXY_URI. A second,
            // shorter VNC_ group comes near the end of the method, so search the whole method by
            // name before adding or retyping a VNC key.
            CONNECTION_FIELDS_TYPE.Add("VNC_PASSWORD", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_ENCODING", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_COMPRESSION", ConnectionLoaderPropertyType.String);
            // Tags are set key by key and cannot be inferred from a name pattern. VNC_PROXY_PORT
            // is Int here, but VNC_SSH_PORT and VNC_GATEWAY_HOST_PORT below are String. Always
            // read the tag on the exact key.
            CONNECTION_FIELDS_TYPE.Add("VNC_PROXY_TYPE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("VNC_PROXY_PORT", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("VNC_PROXY_HOST", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_PROXY_USERNAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_PROXY_PASSWORD", ConnectionLoaderPropertyType.String);
            // A USE_ in the key does not by itself give Bool. VNC_USE_CUSTOM_COMPRESSION and
            // VNC_USE_PASSWORD are Bool, while VNC_SSH_USE_PUTTY in this same group is String.
            CONNECTION_FIELDS_TYPE.Add("VNC_USE_CUSTOM_COMPRESSION", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("VNC_CUSTOM_COMPRESSION", ConnectionLoaderPropertyType.String);
            // Keys are compared as the exact strings written here, so a lookup has to use this
            // spelling, AUTHENTIFICATION. Changing the spelling in this table creates a different
            // key.
            CONNECTION_FIELDS_TYPE.Add("VNC_AUTHENTIFICATION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_DESTINATION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_TYPE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("VNC_GATEWAY_HOST_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_USERNAME", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_PASSWORD", ConnectionLoaderPropertyType.String);
            // VNC_SSH_KEY_FILE and VNC_SSH_KEYFILE, two lines down, are separate keys that differ
            // only by an underscore. Both are registered. Renaming one to match the other would
            // register the same key twice. SERIAL_ and HTTP_ have the same pair of keys.
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_KEY_FILE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_KEY_PASSPHRASE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_KEYFILE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_PORT", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_USE_PUTTY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_PUTTY_PRIVATE_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_PUTTY_SAVED_SESSION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_SSH_SSH_HOST_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_GATEWAY_HOST_PORT", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_ACCOUNT_USERNAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_USE_PASSWORD", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("VNC_PROXY_URI", ConnectionLoaderPropertyType.String);
            // ECS_HOST_NAME is the only key with the ECS_ prefix, and it sits on its own between
            // the VNC_ and RDP_ entries.
            CONNECTION_FIELDS_TYPE.Add("ECS_HOST_NAME", ConnectionLoaderPropertyType.String);
            // RDP_LAUNCH_ARGUMENTS is separated from the main RDP_ run by the WFABRIC_ group that
            // follows. Counting it, the method registers 126 RDP_ keys.
            CONNECTION_FIELDS_TYPE.Add("RDP_LAUNCH_ARGUMENTS", ConnectionLoaderPropertyType.String);
            // The four WFABRIC_ keys are tagged individually. ENDPOINT_ADDRESS and USER_NAME are
            // Enum, and DOMAIN and PASSWORD are String.
            CONNECTION_FIELDS_TYPE.Add("WFABRIC_ENDPOINT_ADDRESS", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("WFABRIC_USER_NAME", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("WFABRIC_DOMAIN", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("WFABRIC_PASSWORD", ConnectionLoaderPropertyType.String);
            // The main RDP_ run starts here: 125 consecutive entries ending at
            // RDP_MEMORY_PATCH200_PATCH2_VALUE. It is the largest group and uses every tag except
            // Long.
            CONNECTION_FIELDS_TYPE.Add("RDP_PASSWORD", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_PASSWORD", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_GATEWAY_CUSTOM_CREDENTIALS", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_ACCESS_TOKEN", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_USERNAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_DOMAIN", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_AAD_WVD_LOGIN", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_UPN", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_LAUNCH_MODE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_SESSIONS_SCALE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_KEYBOARD_FOCUS_UPON_FULL_SCREEN_TOGGLE_MODE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_ENVIRONMENT_STATUS", ConnectionLoaderPropertyType.String);
            // RDP_RESOLUTION (Enum) and RDP_RESOLUTION_GENERIC (String) are independent keys with
            // different tags, and so are RDP_COLORS and RDP_COLORS_GENERIC. Looking up one never
            // returns the other's tag.
            CONNECTION_FIELDS_TYPE.Add("RDP_RESOLUTION", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_COLORS", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_START_PROGRAM_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_START_PROGRAM_WORKING_DIRECTORY", ConnectionLoaderPropertyType.String);
            // Both keys ending in _NUM are Int: this one and VNC_HOST_PIXEL_FORMAT_NUM in the last
            // VNC group.
            CONNECTION_FIELDS_TYPE.Add("RDP_SHORTCUT_REDIRECT_MODE_NUM", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("RDP_SHORTCUT_REDIRECT_SERVER_NAME", ConnectionLoaderPropertyType.String);
            // RDP_PERFORMANCE_FLAGS is one String key. The RDP_PERFORMANCE_FLAG_ keys further down
            // are separate entries with their own tags, for example FONT_SMOOTHING Bool, THEMES
            // Enum and the rest String. Registering one does not register the others.
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAGS", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_RESOLUTION_GENERIC", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_COLORS_GENERIC", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_PROXY_HOST", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_TERMINAL_VIEW_MODE", ConnectionLoaderPropertyType.Enum);
            // RDP_AUTHENTIFICATION_TYPE and RDP_AUTHENTIFICATION_LEVEL keep the same
            // AUTHENTIFICATION spelling as the VNC key, and both are String.
            CONNECTION_FIELDS_TYPE.Add("RDP_AUTHENTIFICATION_TYPE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_SMARTCARD_LOGIN_PIPE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_ELEVATE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_AUTHENTIFICATION_LEVEL", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_TS_GATEWAY_MODE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_RESTRICTED_ADMIN_MODE", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_REMOTE_CREDENTIALS_GUARD", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_GATEWAY_ALT_TCP_PORT", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_CREDENTIALS_SOURCE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_WINCE_SUPPORT", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_LOGIN_SESSION_REGISTRY_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_RESTRICTED_USER_PROFILE_SERVICE", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_RESTRICTED_USER_PROFILE_FOLDER", ConnectionLoaderPropertyType.Enum);
            // Four keys ending in _RCG are registered together here, all String. A separate set of
            // five RDP_GATEWAY_HOST_*_RCG keys appears later with mixed Bool and String tags.
            CONNECTION_FIELDS_TYPE.Add("RDP_REGULAR_RCG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_SMART_RCG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_ADMIN_RCG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_ADMIN_WITH_WAITING_RCG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAG_FONT_SMOOTHING", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAG_DESKTOP_COMPOSITION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAG_WALLPAPER_SETTING", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAG_THEMES", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAG_MENU_ANIMATIONS", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAG_FULL_WINDOW_DRAG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_PERFORMANCE_FLAG_CONNECTION_BAR", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_RDG_BROKER_SERVER_STATUS", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_RDG_BROKER_FARM_STATUS", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_RDG_BROKER_SERVER", ConnectionLoaderPropertyType.Enum);
            // RESSOURCE is spelled this way in the key, and lookups must match it exactly.
            CONNECTION_FIELDS_TYPE.Add("RDP_RESSOURCE_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_LAST_NEGOTIATION_PROTOCOL", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_LB_INFO", ConnectionLoaderPropertyType.Enum);
            // RDP_AVAILABLE_FARM is Int. The seven RDP_CHOOSENFARM_LOADBALANCING_ keys that follow
            // use the CHOOSENFARM spelling and mix String, Enum and Int: SERVER is Enum, while
            // STATUS and DURATION are Int.
            CONNECTION_FIELDS_TYPE.Add("RDP_AVAILABLE_FARM", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("RDP_CHOOSENFARM_LOADBALANCING_FARM", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_CHOOSENFARM_LOADBALANCING_SERVER", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_CHOOSENFARM_LOADBALANCING_STATUS", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("RDP_CHOOSENFARM_LOADBALANCING_INFO", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_CHOOSENFARM_LOADBALANCING_ISSUED_ON", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_CHOOSENFARM_LOADBALANCING_RETURN_ON", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_CHOOSENFARM_LOADBALANCING_DURATION", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_REGISTERED_SERVER", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_PROXY_CACHE", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_PROXY_CACHE_USER", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_PROXY_CACHE_USER", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_PROXY_CACHE_DOMAIN", ConnectionLoaderPropertyType.String);
            // FIX_LOW_BANDWITH_VISUALS is String, but the two FIX_ keys after it are Bool. As
            // elsewhere, the tag on the exact key is what counts.
            CONNECTION_FIELDS_TYPE.Add("RDP_FIX_LOW_BANDWITH_VISUALS", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_FIX_BULK_COMPRESSION_ALGO", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_FIX_MAX_COMPRESSED_DATA", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_MAX_COMPRESSED_DATA", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_TENANTID", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_SUBSCRIPTIONID", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_BROKER_URL", ConnectionLoaderPropertyType.String);
            // RDP_WVD_HOSTPOOL is the only key in the whole table tagged Complex. The other
            // RDP_WVD_ keys, including those starting RDP_WVD_HOSTPOOL_, have their own simpler
            // tags.
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_HOSTPOOL", ConnectionLoaderPropertyType.Complex);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_RESOURCEID", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_RESOURCEGROUP", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_SESSIONHOST", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_FRIENDLY_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_DESCRIPTION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_ROLE", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_HOSTPOOL_FRIENDLY_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_HOSTPOOL_DESCRIPTION", ConnectionLoaderPropertyType.Bool);
            // RDP_WVD_HOSTPOOL_TYPE and RDP_WVD_WORKSPACE_ID are Int, while RDP_WVD_HOSTPOOL_ID,
            // two entries apart, is String.
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_HOSTPOOL_TYPE", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_HOSTPOOL_ID", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_WORKSPACE_ID", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_WORKSPACE_FRIENDLY_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_WVD_WORKSPACE_DESCRIPTION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_MAIN_CACHE_SIZE", ConnectionLoaderPropertyType.Int);
            // RDP_IS_RM_SESSION, RDP_RM_SESSION_ID and RDP_RM_SESSION_TOKEN are Bool, and
            // RDP_RM_SESSION_CLUSTER is String.
            CONNECTION_FIELDS_TYPE.Add("RDP_IS_RM_SESSION", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_RM_SESSION_ID", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_RM_SESSION_TOKEN", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_RM_SESSION_CLUSTER", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_HOST_NAME_RCG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_HOST_PORT_RCG", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_HOST_USERNAME_RCG", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_HOST_PASSWORD_RCG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_GATEWAY_HOST_DOMAIN_RCG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_FILE_SIZE_LIMIT_TO_NEGOTIATION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_IPVA", ConnectionLoaderPropertyType.String);
            // RDP_OVER_HORIZON_SSLPT is the only key in the table tagged Decimal.
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_SSLPT", ConnectionLoaderPropertyType.Decimal);
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_URLS", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_BLOB_SIGNATURE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_DEVICE_CONTROL_DISK_RESERVATION_SIZE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_DEVICE_CONTROL_DISK_RESERVATION_USAGE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_URL_FILTER_BYPASS_STATUS", ConnectionLoaderPropertyType.String);
            // Among the OVER_HORIZON_URL_FILTER_ keys, only CLIENT_DIAGNOSTICS_OPTIN_STATUS is
            // Int. BYPASS_STATUS and CONTENT_ROUTING_OPTIN_STATUS are String.
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_URL_FILTER_CLIENT_DIAGNOSTICS_OPTIN_STATUS", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("RDP_OVER_HORIZON_URL_FILTER_CONTENT_ROUTING_OPTIN_STATUS", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_RELATIVE_MOUSE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_RELATIVE_MOUSE_CAPABILITY", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_CUSTOM_CERTIFICATE_AUTHENTICATION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_FORCE_WSVISTA_NLA_OVER_SSL", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_DISABLE_CACHE_LARGE_RTT", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_ALWAYS_USE_80_BITS_NTLM_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_USE_NTLM_WHEN_NOTSET", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_KERBEROS_FLAGS", ConnectionLoaderPropertyType.Enum);
            // The memory patch keys come in three numbered sets. For 100 and 140, the two OFFSET
            // keys are Bool and PATCH2_VALUE is String. The 200 set registers only PATCH1_VALUE
            // and PATCH2_VALUE, both String.
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH100_PATCH1_OFFSET", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH100_PATCH2_OFFSET", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH100_PATCH2_VALUE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH140_PATCH1_OFFSET", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH140_PATCH2_OFFSET", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH140_PATCH2_VALUE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH200_PATCH1_VALUE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("RDP_MEMORY_PATCH200_PATCH2_VALUE", ConnectionLoaderPropertyType.String);
            // The SSH_ group has nine entries, every one String. These keys have no protocol in
            // front of SSH_, so they stay distinct from the VNC_SSH_, SERIAL_SSH_ and HTTP_SSH_
            // keys with similar suffixes.
            CONNECTION_FIELDS_TYPE.Add("SSH_HOST_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_KEY_FILE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_PASSPHRASE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_PUTTY_SAVED_SESSION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_PUTTY_PRIVATE_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_AUTH_KEY_PAIR_ID", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_AUTH_KEY_PAIR_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_AUTH_PRIVATE_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SSH_AUTH_PRIVATE_KEY_PASSWORD", ConnectionLoaderPropertyType.String);
            // The SERIAL_ group has 24 entries, all String except SERIAL_GATEWAY_HOST_PORT (Enum)
            // and the last two, SERIAL_STICKY_KEYS and SERIAL_SECURE_TUNNEL_ID (Bool).
            CONNECTION_FIELDS_TYPE.Add("SERIAL_COM_PORT", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_BAUD_RATE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_DESTINATION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_GATEWAY_HOST_NAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_USERNAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_PASSWORD", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_KEY_FILE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_KEY_PASSPHRASE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_KEYFILE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_PUTTY_PRIVATE_KEY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_PUTTY_SAVED_SESSION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_SSH_HOST_KEY", ConnectionLoaderPropertyType.String);
            // The same suffix under different prefixes gets its own tag.
            // SERIAL_SSH_USE_LIBRARY_SSH_PART is String here, while HTTP_SSH_USE_LIBRARY_SSH_PART
            // below is Bool.
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_USE_LIBRARY_SSH_PART", ConnectionLoaderPropertyType.String);
            // SERIAL_GATEWAY_HOST_PORT is Enum, whereas VNC_GATEWAY_HOST_PORT and
            // HTTP_GATEWAY_HOST_PORT are String.
            CONNECTION_FIELDS_TYPE.Add("SERIAL_GATEWAY_HOST_PORT", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_ACCOUNT_USERNAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SHARING_FLAG", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_PROXY_TYPE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_PROXY_HOST", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_PROXY_USERNAME", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_PROXY_PASSWORD", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SSH_NO_SHELL", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_START_PROGRAM", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_STICKY_KEYS", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("SERIAL_SECURE_TUNNEL_ID", ConnectionLoaderPropertyType.Bool);
            // The HTTP_ group has 22 entries, through HTTP_GATEWAY_HOST_PORT. It mixes String,
            // Bool and the table's only Long.
            CONNECTION_FIELDS_TYPE.Add("HTTP_REDIRECTION_FILTER", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SERVER_TYPE", ConnectionLoaderPropertyType.String);
            // HTTP_USE_KEEP_ALIVE is the only key in the table tagged Long.
            CONNECTION_FIELDS_TYPE.Add("HTTP_USE_KEEP_ALIVE", ConnectionLoaderPropertyType.Long);
            CONNECTION_FIELDS_TYPE.Add("HTTP_ENABLE_HTTP_REDIRECTION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_WEB_BROWSER_TYPE", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("HTTP_WEB_BROWSER_PATH", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("HTTP_REQUIRE_SSH_TUNNEL", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_DESTINATION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_TYPE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_GATEWAY_HOST_NAME", ConnectionLoaderPropertyType.String);
            // Within the HTTP_SSH_ keys, USERNAME, KEY_PASSPHRASE, PUTTY_PRIVATE_KEY, SSH_HOST_KEY
            // and USE_LIBRARY_SSH_PART are Bool, and the rest are String.
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_USERNAME", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_PASSWORD", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_KEY_FILE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_KEY_PASSPHRASE", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_KEYFILE", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_PORT", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_USE_PUTTY", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_PUTTY_PRIVATE_KEY", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_PUTTY_SAVED_SESSION", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_SSH_HOST_KEY", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("HTTP_SSH_USE_LIBRARY_SSH_PART", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("HTTP_GATEWAY_HOST_PORT", ConnectionLoaderPropertyType.String);
            // The second VNC_ group holds seven entries, bringing the VNC_ total to 35. These keys
            // come after the HTTP_ group, not next to the first VNC_ block.
            CONNECTION_FIELDS_TYPE.Add("VNC_HOST_PIXEL_FORMAT", ConnectionLoaderPropertyType.Enum);
            CONNECTION_FIELDS_TYPE.Add("VNC_HOST_PIXEL_FORMAT_NUM", ConnectionLoaderPropertyType.Int);
            CONNECTION_FIELDS_TYPE.Add("VNC_QUALITY_LEVEL", ConnectionLoaderPropertyType.String);
            // VNC_COMPRESSION_LEVEL is a separate key from VNC_COMPRESSION and
            // VNC_CUSTOM_COMPRESSION in the first VNC block. All three are String but are
            // registered and looked up independently.
            CONNECTION_FIELDS_TYPE.Add("VNC_COMPRESSION_LEVEL", ConnectionLoaderPropertyType.String);
            CONNECTION_FIELDS_TYPE.Add("VNC_APPLE_REMOTE_DESKTOP_SECURITY_TYPE", ConnectionLoaderPropertyType.Bool);
            CONNECTION_FIELDS_TYPE.Add("VNC_SERVER_NAME", ConnectionLoaderPropertyType.Bool);
            // VNC_BIOS_NAME is the last registration. A new key can be appended after it, as long
            // as its exact string does not already appear anywhere in this method.
            CONNECTION_FIELDS_TYPE.Add("VNC_BIOS_NAME", ConnectionLoaderPropertyType.String);
        }
    }
}
