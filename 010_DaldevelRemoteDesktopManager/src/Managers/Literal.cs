/*
 * Holds the exact text of Remote Desktop file settings, each made of a setting name, a type marker
 * and a value. Most constants end at the marker, so the value is appended after them. Others are
 * whole lines with a fixed value, and two are format strings with placeholders. Several settings
 * exist in both forms, and the two produce the same text: redirectclipboard followed by One equals
 * clipboard_redirection.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The settings of a Remote Desktop connection file (.rdp), one "name:type:value" a line:
    /// a name ending with ":" is followed by its value, the others are whole lines.
    /// </summary>
    internal static class Literal
    {
        /// <summary>
        /// Small pieces for building values. Comma separates items within one value. One is the
        /// value appended to switch an integer setting on. TCharQuote is a double quote as a char,
        /// not a string.
        /// </summary>
        public const string Comma = ",";
        public const string One = "1";
        /// <summary>
        /// Every setting puts one of these markers between its name and its value: ":i:" for
        /// integer settings and ":s:" for string settings.
        /// </summary>
        public const string ICharColon = ":i:";
        public const string SCharColon = ":s:";
        public const char TCharQuote = '"';

        /// <summary>
        /// Prefixes from here on are sorted by name. Each must keep its trailing colon, or the
        /// appended value would run into the type marker.
        /// </summary>
        public const string administrative_session = "administrative session:i:";
        public const string allow_desktop_composition = "allow desktop composition:i:";
        public const string allow_font_smoothing = "allow font smoothing:i:";
        public const string alternate_full_address_str = "alternate full address:s:";
        public const string alternate_shell = "alternate shell:s:";
        /// <summary>
        /// The same setting as alternate_shell, but the value already starts with "||". Text
        /// appended to it follows those two bars.
        /// </summary>
        public const string alternate_shell_remoteapp = "alternate shell:s:||";
        public const string audiocapturemode = "audiocapturemode:i:";
        public const string audiomode = "audiomode:i:";
        public const string audioqualitymode = "audioqualitymode:i:";
        public const string authentication_level = "authentication level:i:";
        public const string autoreconnect_max_retries = "autoreconnect max retries:i:";
        public const string autoreconnection_enabled = "autoreconnection enabled:i:";
        /// <summary>
        /// This is a whole loadbalanceinfo line, so it must go through string.Format rather than be
        /// appended to. For example, formatting it with "a" and "b" gives
        /// "loadbalanceinfo:s:Cookie: msts=a.b".
        /// </summary>
        public const string AzureWellKnownStringFormat = "loadbalanceinfo:s:Cookie: msts={0}.{1}";
        public const string bandwidthautodetect = "bandwidthautodetect:i:";
        public const string bitmapcachepersistenable = "bitmapcachepersistenable:i:";
        public const string clipboard_redirection = "redirectclipboard:i:1";
        public const string compression = "compression:i:";
        public const string connect_to_console = "connect to console:i:";
        public const string connectiontype = "connection type:i:";
        public const string desktopheight = "desktopheight:i:";
        public const string desktopwidth = "desktopwidth:i:";
        /// <summary>
        /// A complete line whose value is "*". It is not a prefix, so nothing should be appended to
        /// it.
        /// </summary>
        public const string devicestoredirect = "devicestoredirect:s:*";
        /// <summary>
        /// DisableCredSsp and EnableCredSsp are enablecredsspsupport with 0 and with 1 already
        /// appended.
        /// </summary>
        public const string DisableCredSsp = "enablecredsspsupport:i:0";
        public const string disable_cursor_setting = "disable cursor setting:i:";
        public const string disable_full_window_drag = "disable full window drag:i:";
        public const string disable_menu_anims = "disable menu anims:i:";
        public const string disable_themes = "disable themes:i:";
        public const string disable_wallpaper = "disable wallpaper:i:";
        public const string displayconnectionbar = "displayconnectionbar:i:";
        public const string domain = "domain:s:";
        public const string drivestoredirect = "drivestoredirect:s:";
        /// <summary>
        /// Equals drivestoredirect with "*" appended. Use one form or the other for a file, not
        /// both, or the setting is written twice.
        /// </summary>
        public const string drivestoredirect_all = "drivestoredirect:s:*";
        public const string EnableCredSsp = "enablecredsspsupport:i:1";
        public const string enablecredsspsupport = "enablecredsspsupport:i:";
        public const string full_address = "full address:s:";
        public const string gatewayaccesstoken = "gatewayaccesstoken:s:";
        public const string gatewaycredentialssource = "gatewaycredentialssource:i:";
        public const string gatewayhostname = "gatewayhostname:s:";
        public const string gatewayprofileusagemethod = "gatewayprofileusagemethod:i:";
        public const string gatewayusagemethod = "gatewayusagemethod:i:";
        public const string kdcproxyname = "kdcproxyname:s:";
        public const string keyboardhook = "keyboardhook:i:";
        public const string loadbalanceinfo = "loadbalanceinfo:s:";
        public const string networkautodetect = "networkautodetect:i:";
        public const string pinconnectionbar = "pinconnectionbar:i:";
        /// <summary>
        /// The setting name in the file is "pcb", not the constant's name.
        /// </summary>
        public const string preconnectionblob = "pcb:s:";
        public const string prompt_for_credentials = "prompt for credentials:i:";
        public const string promptcredentialonce = "promptcredentialonce:i:";
        /// <summary>
        /// A complete line with its value set to 1. It is a different setting from
        /// prompt_for_credentials, whose value is appended.
        /// </summary>
        public const string promptcredentialsonclient = "prompt for credentials on client:i:1";
        public const string rdgiskdcproxy = "rdgiskdcproxy:i:1";
        public const string redirectclipboard = "redirectclipboard:i:";
        public const string redirectcomports = "redirectcomports:i:";
        public const string redirectdirectx = "redirectdirectx:i:";
        public const string redirectdrives = "redirectdrives:i:";
        public const string redirectposdevices = "redirectposdevices:i:1";
        public const string redirectprinters = "redirectprinters:i:";
        public const string redirectsmartcards = "redirectsmartcards:i:";
        public const string remoteapplicationcmdline = "remoteapplicationcmdline:s:";
        public const string remoteapplicationexpandcmdline = "remoteapplicationexpandcmdline:i:1";
        /// <summary>
        /// The two values of the same setting. A file should carry only one of these lines.
        /// </summary>
        public const string remoteapplicationmode_off = "remoteapplicationmode:i:0";
        public const string remoteapplicationmode_on = "remoteapplicationmode:i:1";
        public const string remoteapplicationname = "remoteapplicationname:s:";
        public const string remoteapplicationprogram = "remoteapplicationprogram:s:";
        /// <summary>
        /// Equals screen_mode_id with "2" appended.
        /// </summary>
        public const string screen_mode_fullscreen = "screen mode id:i:2";
        public const string screen_mode_id = "screen mode id:i:";
        public const string selectedmonitors = "selectedmonitors:s:";
        public const string session_bpp = "session bpp:i:";
        public const string shell_working_directory = "shell working directory:s:";
        public const string shell_working_directory_remoteapp = "shell working directory:s:||";
        /// <summary>
        /// Needs string.Format like AzureWellKnownStringFormat. Appending to it would leave "{0}"
        /// in the line. For example, formatting it with "*" gives "usbdevicestoredirect:s:*".
        /// </summary>
        public const string usbdevicestoredirect = "usbdevicestoredirect:s:{0}";
        public const string use_multimon = "use multimon:i:";
        public const string use_redirection_server_name = "use redirection server name:i:";
        public const string username = "username:s:";
        public const string videoplaybackmode = "videoplaybackmode:i:";
        public const string winposstr = "winposstr:s:";
        public const string workspace_id = "workspace id:s:";
    }
}
