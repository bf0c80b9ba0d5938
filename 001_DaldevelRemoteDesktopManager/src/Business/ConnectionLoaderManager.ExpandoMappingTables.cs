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
        /// Fills c04384db595b683feb82325c435fd19a2 with the property names read for remote desktop
        /// connections. Each entry pairs a StringLocales key with the ConnectionLoaderPropertyType
        /// that decides how the stored value is read. Nothing here checks whether a key is already
        /// present, so this method should run only once for the table. A second call repeats every
        /// Add.
        /// </summary>
        static void InitializeRDP()
        {
            // Entries are added in a fixed order, but nothing in this method depends on that
            // order. Keys are what tie a stored property to its type, so renaming a StringLocales
            // member changes which saved property this row matches.
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.GENERAL, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.GENERAL_PROTOCOL, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CHANGE_ICON, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.HOSTNAME, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.PORT, ConnectionLoaderPropertyType.Int);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.USEGLOBAL_CREDENTIAL, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.PRIVATECREDENTIAL, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.PREFERRED_MODE_FOR_PERSISTENT_BITMAP_CACHING, ConnectionLoaderPropertyType.Enum);
            // Gateway is the one Complex entry in this table. Its value is treated as a nested
            // setting rather than a single flag, number, text or choice.
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.GATEWAY, ConnectionLoaderPropertyType.Complex);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.LOGON_SETTINGS, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.INITIAL_PROGRAM, ConnectionLoaderPropertyType.Int);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.USE_RESTRICTED_ADMIN_MODE, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.RESTRICTED_ADMIN_MODE_WARNING, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DOMAIN, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CLIENT_NAME, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.USEPERSISTENTBITMAPCACHING, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.ADMIN_MODE, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.ADMIN_MODE_WARNING, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.RESTRICTEDADMINMODE, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.REMOTEDESKTOPATTHECONSOLE, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DEDICATED_ADDMIN_MODE, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DEDICATED_ADDMIN_MODE_WARNING, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DEDICATEDADMINMODE_2, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.NETWORKLEVELAUTHENTICATION, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.FULLADDRESS, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.AUTHENTICATIONLEVELNAME, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.FORCES_SC_MAX_COLOR_DEPTH_8_BPP_256_COLORS, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SCREEN_MODE_ID, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DHEIGHT, ConnectionLoaderPropertyType.String);
            // DEFAULT and CUSTOM are both registered here as Enum. The same keys get different
            // types in the remote access table, so a type must be checked per table, not per key.
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DEFAULT, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CUSTOM, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DesktopWidth, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.USE_MULTIMON, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SCREEN, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SELECTEDMONITORS, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.MAKES_SC_SPAN_ALL_MONITORS, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SMART_SIZING, ConnectionLoaderPropertyType.Int);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.ENABLECOMPRESSION, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.COMPRESSION, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.ADD_COLLAPSE_WIDTH_HEIGHT, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.COLLAPSE_WIDTH_HEIGHT, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.NAMEPREFIX, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.APPLY_STANDARD_DISPLAY_CONNECTION_SCALING, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DISPLAYCONNECTIONBARWHENFULLSCREEN, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.REDIRECTCLIPBOARD, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.GETCONNECTIONINFOMODE, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CONNECTIONINFOMODE_2, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CONNECTION_TYPE, ConnectionLoaderPropertyType.Int);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CONNECTION_TYPE_LAN, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DISABLEFULLWINDOWDRAG, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DISABLEMENUANIMATIONS, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DISABLETHEMING, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DISABLECURSORSHADOW, ConnectionLoaderPropertyType.Int);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DISABLECURSORSETTINGS, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.ENABLEFONTSMOOTHING, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DISABLE_FONTSMOOTHING, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.ENABLEDESKTOPCOMPOSITION, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DESKTOPBACKGROUND, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.AUDIOCAPTUREMODE, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.AUDIOMODE, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.REMOTEAPPPROGARGS, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CONNECTTORECONSOLE, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.TASKDESCISION, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.ASK_NON_STANDARD_RESOLUTION, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.NONSTANDARDRESOLUTIONDESCISION, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.CAPTURED_ALREADY_CONNECTED, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION, ConnectionLoaderPropertyType.Bool);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION_2, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SERVERALREADYCONNECTEDNOTIFICATION, ConnectionLoaderPropertyType.String);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.SERVERALREADYCONNECTEDNOTIFICATION_2, ConnectionLoaderPropertyType.Enum);
            c04384db595b683feb82325c435fd19a2.Add(StringLocales.DOUBLE_CLICK_DETECT, ConnectionLoaderPropertyType.Int);
        }
        #endregion

        #region RAS

        /// <summary>
        /// Fills c360ff8458b695634f3732024bc6d48cb for remote access connections. Many keys also
        /// appear in the remote desktop table, often with a different property type. For example,
        /// HOSTNAME is Bool there and String here, and PORT is Int there and Bool here. Changing a
        /// type in one table has no effect on the other.
        /// </summary>
        static void InitializeRAS()
        {
            // The same once-only rule applies. The shown code does not guard against being called
            // again on an already filled table.
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.GENERAL, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.GENERAL_PROTOCOL, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CHANGE_ICON, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.HOSTNAME, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.PORT, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.USEGLOBAL_CREDENTIAL, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.PRIVATECREDENTIAL, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CONSOLE_MODE, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.USE_TSPROXY_CONNECTION, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.USE_RESTRICTED_ADMIN_MODE, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.RESTRICTED_ADMIN_MODE_WARNING, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.RESTRICTEDADMINMODE, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CONNECT_TO_CONSOLE_TR, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CONSOLE, ConnectionLoaderPropertyType.Int);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.DESKTOP_HEIGHT, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.DEFAULT, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CUSTOM, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.DESKTOP_WIDTH, ConnectionLoaderPropertyType.Enum);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.SCALE_ERROR, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.SCALING, ConnectionLoaderPropertyType.Enum);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.USE_ADVANCED_SETTINGS, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.GETCONNECTIONINFOMODE, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.ADVANCED_SETTINGS, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CONNECTION_TYPE, ConnectionLoaderPropertyType.Int);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.COLORDEPTH, ConnectionLoaderPropertyType.Enum);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.DEFINED_BY_ANOTHER_APP, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.ENABLEFONTSMOOTHING, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.COMMENT, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CONNECT_INITIALLY_SAVED_FILE, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.FORCE_SAVE_CONNECTION_SETTING, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.DISABLE_FONTSMOOTHING, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.AUTOCONNECT, ConnectionLoaderPropertyType.String);
            // These credential-related keys sit in this table only. The remote desktop table has
            // no USERNAME or PASSWORD_HEXADECIMAL entry, so those properties are not looked up for
            // that connection type.
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.USE_OWN_CREDENTIALS, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.USERNAME_ERROR, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.USERNAME, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.DOMAIN, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.PASSWORD_HEXADECIMAL, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.ALTKEY, ConnectionLoaderPropertyType.Int);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.AUDIOCAPTURE, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.ENHANCEDMODE, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION_2, ConnectionLoaderPropertyType.String);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.DELAYCONNECTIONBAR, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.PROPERTY_GENERALS_USE_EMBEDDED_BROWSER, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.PROPERTY_GENERALS_DOUBLE_CLICK_DETECT, ConnectionLoaderPropertyType.Bool);
            c360ff8458b695634f3732024bc6d48cb.Add(StringLocales.CON_CLEAR_NEW_PAINT_PLANNED, ConnectionLoaderPropertyType.Int);
        }
        #endregion

        #region SSH

        /// <summary>
        /// Fills c2966a2739435ab59efe9280e34c40409 for secure shell connections. It holds a single
        /// entry, so any other property of such a connection has no type registered in this table.
        /// </summary>
        static void InitializeSSH()
        {
            c2966a2739435ab59efe9280e34c40409.Add(StringLocales.PROPERTY_GENERAL_PASSWORDS, ConnectionLoaderPropertyType.String);
        }
        #endregion

        #region WebSite

        /// <summary>
        /// Fills ce0df85450ab0f97632695a6ab46d6c3b for web site connections. All four keys are
        /// shared with the remote access table. CONSOLE keeps Int in both tables and the other
        /// three keep String, so they currently agree.
        /// </summary>
        static void InitializeWebSite()
        {
            ce0df85450ab0f97632695a6ab46d6c3b.Add(StringLocales.USE_TSPROXY_CONNECTION, ConnectionLoaderPropertyType.String);
            ce0df85450ab0f97632695a6ab46d6c3b.Add(StringLocales.CONSOLE, ConnectionLoaderPropertyType.Int);
            ce0df85450ab0f97632695a6ab46d6c3b.Add(StringLocales.ENABLEFONTSMOOTHING, ConnectionLoaderPropertyType.String);
            ce0df85450ab0f97632695a6ab46d6c3b.Add(StringLocales.SERVERALREADYCONNECTEDDESCISION_2, ConnectionLoaderPropertyType.String);
        }
        #endregion

        #region Hyper-V Shell

        /// <summary>
        /// Fills c5fd84a789654371680a9af75020082e9 for virtual machine console connections, with
        /// one text entry.
        /// </summary>
        static void InitializeHyperVConsole()
        {
            c5fd84a789654371680a9af75020082e9.Add(StringLocales.SHELL_HYPERV_CONSOLE_SESSION, ConnectionLoaderPropertyType.String);
        }

        #endregion

        #region Local Shell

        /// <summary>
        /// Fills cbfce7a9e9f83765dba96f657ab604824 for local shell connections. All three entries
        /// are text, and their keys carry the SHELL_HYPERV prefix even though they are registered
        /// for the local shell table.
        /// </summary>
        static void InitializeLocalShell()
        {
            cbfce7a9e9f83765dba96f657ab604824.Add(StringLocales.SHELL_HYPERV_DIRECTORY, ConnectionLoaderPropertyType.String);
            cbfce7a9e9f83765dba96f657ab604824.Add(StringLocales.SHELL_HYPERV_PROTOCOL, ConnectionLoaderPropertyType.String);
            cbfce7a9e9f83765dba96f657ab604824.Add(StringLocales.SHELL_HYPERV_PARAMETERS, ConnectionLoaderPropertyType.String);
        }

        #endregion
        #endregion

        #endregion
    }
}
