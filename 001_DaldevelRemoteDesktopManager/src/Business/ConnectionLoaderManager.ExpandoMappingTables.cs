/*
 * Builds the lookup tables that tell the connection loader, for each kind of connection, which
 * property keys it reads and what type each stored value is read as. Each Initialize method pairs
 * StringLocales keys with ConnectionLoaderPropertyType values and adds them to one static table.
 * No method touches another method's table, so these methods can run in any order relative to each
 * other. Each table must exist before its method runs, because every line calls Add on it. These
 * methods only add entries: nothing here reads, clears or checks the tables.
 */
using System;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {

        #region Static Expando

        #region Inner-class ExpandoMapping

        #region RDP

        /// <summary>
        /// Fills s_webConnectionProperties with the property names read for remote desktop
        /// connections. Each entry pairs a StringLocales key with the ConnectionLoaderPropertyType
        /// that decides how the stored value is read. Nothing here checks whether a key is already
        /// present, so this method should run only once for the table. A second call repeats every
        /// Add.
        /// </summary>
        static void InitializeRDP()
        {
            // GENERAL is Bool here and in the remote access table. CHANGE_ICON,
            // USEGLOBAL_CREDENTIAL and RESTRICTEDADMINMODE also keep the same Bool type in both
            // tables.
            s_webConnectionProperties.Add(StringLocales.GENERAL, ConnectionLoaderPropertyType.Bool);
            // GENERAL_PROTOCOL is read as Enum for remote desktop but as Bool in the remote access
            // table. Changing it here leaves that entry as it is.
            s_webConnectionProperties.Add(StringLocales.GENERAL_PROTOCOL, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.CHANGE_ICON, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.HOSTNAME, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.PORT, ConnectionLoaderPropertyType.Int);
            s_webConnectionProperties.Add(StringLocales.USEGLOBAL_CREDENTIAL, ConnectionLoaderPropertyType.Bool);
            // PRIVATECREDENTIAL is Enum here and String in the remote access table, so the same
            // key yields a different value type depending on the connection kind.
            s_webConnectionProperties.Add(StringLocales.PRIVATECREDENTIAL, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.PREFERRED_MODE_FOR_PERSISTENT_BITMAP_CACHING, ConnectionLoaderPropertyType.Enum);
            // GATEWAY is the only entry in all six tables typed Complex. Any change to how Complex
            // values are read affects only this key for remote desktop connections.
            s_webConnectionProperties.Add(StringLocales.GATEWAY, ConnectionLoaderPropertyType.Complex);
            s_webConnectionProperties.Add(StringLocales.LOGON_SETTINGS, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.INITIAL_PROGRAM, ConnectionLoaderPropertyType.Int);
            // USE_RESTRICTED_ADMIN_MODE and its warning key on the next line are Bool here but
            // String in the remote access table. RESTRICTEDADMINMODE, added further down, is Bool
            // in both.
            s_webConnectionProperties.Add(StringLocales.USE_RESTRICTED_ADMIN_MODE, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.RESTRICTED_ADMIN_MODE_WARNING, ConnectionLoaderPropertyType.Bool);
            // DOMAIN is String here but Bool in the remote access table.
            s_webConnectionProperties.Add(StringLocales.DOMAIN, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.CLIENT_NAME, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.USEPERSISTENTBITMAPCACHING, ConnectionLoaderPropertyType.Bool);
            // The admin mode keys come in pairs with a WARNING key, all Bool. The related
            // DEDICATEDADMINMODE_2 entry is String, so each suffixed key carries its own type
            // rather than following its base name.
            s_webConnectionProperties.Add(StringLocales.ADMIN_MODE, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.ADMIN_MODE_WARNING, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.RESTRICTEDADMINMODE, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.REMOTEDESKTOPATTHECONSOLE, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.DEDICATED_ADDMIN_MODE, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.DEDICATED_ADDMIN_MODE_WARNING, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.DEDICATEDADMINMODE_2, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.NETWORKLEVELAUTHENTICATION, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.FULLADDRESS, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.AUTHENTICATIONLEVELNAME, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.FORCES_SC_MAX_COLOR_DEPTH_8_BPP_256_COLORS, ConnectionLoaderPropertyType.String);
            // SCREEN_MODE_ID and DHEIGHT are text here, while the width key added after DEFAULT
            // and CUSTOM is Bool. Height and width are therefore read as different types in this
            // table.
            s_webConnectionProperties.Add(StringLocales.SCREEN_MODE_ID, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.DHEIGHT, ConnectionLoaderPropertyType.String);
            // DEFAULT and CUSTOM are both Enum for remote desktop. In the remote access table
            // DEFAULT is String and CUSTOM is Bool.
            s_webConnectionProperties.Add(StringLocales.DEFAULT, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.CUSTOM, ConnectionLoaderPropertyType.Enum);
            // This line uses StringLocales.DesktopWidth, a different member from the DESKTOP_WIDTH
            // that the remote access table registers as Enum. Keeping the two width types in line
            // means editing both methods.
            s_webConnectionProperties.Add(StringLocales.DesktopWidth, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.USE_MULTIMON, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.SCREEN, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.SELECTEDMONITORS, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.MAKES_SC_SPAN_ALL_MONITORS, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.SMART_SIZING, ConnectionLoaderPropertyType.Int);
            // ENABLECOMPRESSION is String, while COMPRESSION on the next line is Bool. Keys with
            // related names are typed separately.
            s_webConnectionProperties.Add(StringLocales.ENABLECOMPRESSION, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.COMPRESSION, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.ADD_COLLAPSE_WIDTH_HEIGHT, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.COLLAPSE_WIDTH_HEIGHT, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.NAMEPREFIX, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.APPLY_STANDARD_DISPLAY_CONNECTION_SCALING, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.DISPLAYCONNECTIONBARWHENFULLSCREEN, ConnectionLoaderPropertyType.String);
            // REDIRECTCLIPBOARD is read as Enum and appears only in this table.
            s_webConnectionProperties.Add(StringLocales.REDIRECTCLIPBOARD, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.GETCONNECTIONINFOMODE, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.CONNECTIONINFOMODE_2, ConnectionLoaderPropertyType.String);
            // CONNECTION_TYPE is Int here and in the remote access table. CONNECTION_TYPE_LAN
            // below is Bool and registered only for remote desktop.
            s_webConnectionProperties.Add(StringLocales.CONNECTION_TYPE, ConnectionLoaderPropertyType.Int);
            s_webConnectionProperties.Add(StringLocales.CONNECTION_TYPE_LAN, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.DISABLEFULLWINDOWDRAG, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.DISABLEMENUANIMATIONS, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.DISABLETHEMING, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.DISABLECURSORSHADOW, ConnectionLoaderPropertyType.Int);
            s_webConnectionProperties.Add(StringLocales.DISABLECURSORSETTINGS, ConnectionLoaderPropertyType.String);
            // ENABLEFONTSMOOTHING is String in this table, in the remote access table and in the
            // web site table. DISABLE_FONTSMOOTHING is String in the first two. Changing one of
            // these types means editing each method that adds it.
            s_webConnectionProperties.Add(StringLocales.ENABLEFONTSMOOTHING, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.DISABLE_FONTSMOOTHING, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.ENABLEDESKTOPCOMPOSITION, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.DESKTOPBACKGROUND, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.AUDIOCAPTUREMODE, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.AUDIOMODE, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.REMOTEAPPPROGARGS, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.CONNECTTORECONSOLE, ConnectionLoaderPropertyType.Bool);
            // The DESCISION keys that follow are each registered separately with their own type.
            // For example, SERVERALREADYCONNECTEDDESCISION is Bool, its _2 variant is String, and
            // the _2 variant of the NOTIFICATION key is Enum.
            s_webConnectionProperties.Add(StringLocales.TASKDESCISION, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.ASK_NON_STANDARD_RESOLUTION, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.NONSTANDARDRESOLUTIONDESCISION, ConnectionLoaderPropertyType.Bool);
            s_webConnectionProperties.Add(StringLocales.CAPTURED_ALREADY_CONNECTED, ConnectionLoaderPropertyType.Enum);
            s_webConnectionProperties.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION, ConnectionLoaderPropertyType.Bool);
            // SERVERALREADYCONNECTEDDESCISION_2 is String here, in the remote access table and in
            // the web site table.
            s_webConnectionProperties.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION_2, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.SERVERALREADYCONNECTEDNOTIFICATION, ConnectionLoaderPropertyType.String);
            s_webConnectionProperties.Add(StringLocales.SERVERALREADYCONNECTEDNOTIFICATION_2, ConnectionLoaderPropertyType.Enum);
            // DOUBLE_CLICK_DETECT is Int. The remote access table registers a different member,
            // PROPERTY_GENERALS_DOUBLE_CLICK_DETECT, as Bool.
            s_webConnectionProperties.Add(StringLocales.DOUBLE_CLICK_DETECT, ConnectionLoaderPropertyType.Int);
        }
        #endregion

        #region RAS

        /// <summary>
        /// Fills s_webDavConnectionProperties for remote access connections. Many keys also
        /// appear in the remote desktop table, often with a different property type. For example,
        /// HOSTNAME is Bool there and String here, and PORT is Int there and Bool here. Changing a
        /// type in one table has no effect on the other.
        /// </summary>
        static void InitializeRAS()
        {
            // These first seven keys repeat the remote desktop table's opening keys in the same
            // order. Only GENERAL, CHANGE_ICON and USEGLOBAL_CREDENTIAL keep the same type.
            s_webDavConnectionProperties.Add(StringLocales.GENERAL, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.GENERAL_PROTOCOL, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.CHANGE_ICON, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.HOSTNAME, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.PORT, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.USEGLOBAL_CREDENTIAL, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.PRIVATECREDENTIAL, ConnectionLoaderPropertyType.String);
            // CONSOLE_MODE is registered only here. USE_TSPROXY_CONNECTION on the next line is
            // also added to the web site table, as String in both.
            s_webDavConnectionProperties.Add(StringLocales.CONSOLE_MODE, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.USE_TSPROXY_CONNECTION, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.USE_RESTRICTED_ADMIN_MODE, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.RESTRICTED_ADMIN_MODE_WARNING, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.RESTRICTEDADMINMODE, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.CONNECT_TO_CONSOLE_TR, ConnectionLoaderPropertyType.String);
            // CONSOLE is Int here and in the web site table. It is the only Int among the
            // console-related keys in this method.
            s_webDavConnectionProperties.Add(StringLocales.CONSOLE, ConnectionLoaderPropertyType.Int);
            // DESKTOP_HEIGHT is String, while DESKTOP_WIDTH a few lines down is Enum, so the two
            // dimensions are read as different types for remote access.
            s_webDavConnectionProperties.Add(StringLocales.DESKTOP_HEIGHT, ConnectionLoaderPropertyType.String);
            // DEFAULT is String and CUSTOM is Bool here, unlike the remote desktop table where
            // both are Enum.
            s_webDavConnectionProperties.Add(StringLocales.DEFAULT, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.CUSTOM, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.DESKTOP_WIDTH, ConnectionLoaderPropertyType.Enum);
            s_webDavConnectionProperties.Add(StringLocales.SCALE_ERROR, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.SCALING, ConnectionLoaderPropertyType.Enum);
            s_webDavConnectionProperties.Add(StringLocales.USE_ADVANCED_SETTINGS, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.GETCONNECTIONINFOMODE, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.ADVANCED_SETTINGS, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.CONNECTION_TYPE, ConnectionLoaderPropertyType.Int);
            s_webDavConnectionProperties.Add(StringLocales.COLORDEPTH, ConnectionLoaderPropertyType.Enum);
            s_webDavConnectionProperties.Add(StringLocales.DEFINED_BY_ANOTHER_APP, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.ENABLEFONTSMOOTHING, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.COMMENT, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.CONNECT_INITIALLY_SAVED_FILE, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.FORCE_SAVE_CONNECTION_SETTING, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.DISABLE_FONTSMOOTHING, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.AUTOCONNECT, ConnectionLoaderPropertyType.String);
            // USE_OWN_CREDENTIALS, USERNAME_ERROR, USERNAME and DOMAIN are all Bool in this table.
            // DOMAIN is String in the remote desktop table.
            s_webDavConnectionProperties.Add(StringLocales.USE_OWN_CREDENTIALS, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.USERNAME_ERROR, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.USERNAME, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.DOMAIN, ConnectionLoaderPropertyType.Bool);
            // PASSWORD_HEXADECIMAL is registered as String and is the only password key in this
            // table. The secure shell table holds a different password key.
            s_webDavConnectionProperties.Add(StringLocales.PASSWORD_HEXADECIMAL, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.ALTKEY, ConnectionLoaderPropertyType.Int);
            s_webDavConnectionProperties.Add(StringLocales.AUDIOCAPTURE, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.ENHANCEDMODE, ConnectionLoaderPropertyType.Bool);
            // SERVERALREADYCONNECTEDDESCISION_2 is the only DESCISION key in this table, and it
            // keeps the String type it has in the other two tables.
            s_webDavConnectionProperties.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION_2, ConnectionLoaderPropertyType.String);
            s_webDavConnectionProperties.Add(StringLocales.DELAYCONNECTIONBAR, ConnectionLoaderPropertyType.Bool);
            // These two keys carry the PROPERTY_GENERALS prefix, unlike most keys in this method,
            // and are both Bool.
            s_webDavConnectionProperties.Add(StringLocales.PROPERTY_GENERALS_USE_EMBEDDED_BROWSER, ConnectionLoaderPropertyType.Bool);
            s_webDavConnectionProperties.Add(StringLocales.PROPERTY_GENERALS_DOUBLE_CLICK_DETECT, ConnectionLoaderPropertyType.Bool);
            // Last remote access entry, read as Int.
            s_webDavConnectionProperties.Add(StringLocales.CON_CLEAR_NEW_PAINT_PLANNED, ConnectionLoaderPropertyType.Int);
        }
        #endregion

        #region SSH

        /// <summary>
        /// Fills s_windowsVirtualPCConnectionProperties for secure shell connections. It holds a single
        /// entry, so any other property of such a connection has no type registered in this table.
        /// </summary>
        static void InitializeSSH()
        {
            // PROPERTY_GENERAL_PASSWORDS is registered in no other table, so this is its only type
            // mapping.
            s_windowsVirtualPCConnectionProperties.Add(StringLocales.PROPERTY_GENERAL_PASSWORDS, ConnectionLoaderPropertyType.String);
        }
        #endregion

        #region WebSite

        /// <summary>
        /// Fills s_xenServerConnectionProperties for web site connections. All four keys are
        /// shared with the remote access table. CONSOLE keeps Int in both tables and the other
        /// three keep String, so they currently agree.
        /// </summary>
        static void InitializeWebSite()
        {
            // The four keys below are separate Add calls from those in InitializeRAS. Changing a
            // type there does not update the matching entry here, so both must be edited to keep
            // them agreeing.
            s_xenServerConnectionProperties.Add(StringLocales.USE_TSPROXY_CONNECTION, ConnectionLoaderPropertyType.String);
            s_xenServerConnectionProperties.Add(StringLocales.CONSOLE, ConnectionLoaderPropertyType.Int);
            s_xenServerConnectionProperties.Add(StringLocales.ENABLEFONTSMOOTHING, ConnectionLoaderPropertyType.String);
            s_xenServerConnectionProperties.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION_2, ConnectionLoaderPropertyType.String);
        }
        #endregion

        #region Hyper-V Shell

        /// <summary>
        /// Fills s_xWindowConnectionProperties for virtual machine console connections, with
        /// one text entry.
        /// </summary>
        static void InitializeHyperVConsole()
        {
            // SHELL_HYPERV_CONSOLE_SESSION appears only in this table, which holds no other key.
            s_xWindowConnectionProperties.Add(StringLocales.SHELL_HYPERV_CONSOLE_SESSION, ConnectionLoaderPropertyType.String);
        }

        #endregion

        #region Local Shell

        /// <summary>
        /// Fills s_azureSubscriptionProperties for local shell connections. All three entries
        /// are text, and their keys carry the SHELL_HYPERV prefix even though they are registered
        /// for the local shell table.
        /// </summary>
        static void InitializeLocalShell()
        {
            // None of these three keys is added to s_xWindowConnectionProperties. That table holds
            // only the console session key, so the SHELL_HYPERV prefix does not decide which table
            // a key lands in.
            s_azureSubscriptionProperties.Add(StringLocales.SHELL_HYPERV_DIRECTORY, ConnectionLoaderPropertyType.String);
            s_azureSubscriptionProperties.Add(StringLocales.SHELL_HYPERV_PROTOCOL, ConnectionLoaderPropertyType.String);
            s_azureSubscriptionProperties.Add(StringLocales.SHELL_HYPERV_PARAMETERS, ConnectionLoaderPropertyType.String);
        }

        #endregion
        #endregion

        #endregion
    }
}
