/*
 * Declares tables of string constants for setting and element names. They are grouped into five
 * internal top-level static classes and a set of private static classes nested in the public
 * partial ConnectionLoaderManager. Nothing here holds state or runs logic. Each member is a
 * compile-time const string, so its text is copied into every place that uses it when that code is
 * compiled. In most tables a constant's text equals its own identifier; the section-element table,
 * the data store columns and one data entry name are where text and identifier differ.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The setting names the remote desktop pieces of the loader look up; each name is the text of its element.
    /// </summary>
    internal static class StringLocales
    {
        /// <summary>
        /// Each member of this class holds text identical to its identifier, so the identifier
        /// tells you the exact string. Members are listed in ordinal order of that text, where
        /// uppercase letters and digits sort before lowercase ones and '_' (95) sorts after every
        /// uppercase letter. The order has no effect on behavior, because each member is an
        /// independent const.
        /// </summary>
        public const string ADD_COLLAPSE_WIDTH_HEIGHT = "ADD_COLLAPSE_WIDTH_HEIGHT";
        public const string ADMIN_MODE = "ADMIN_MODE";
        public const string ADMIN_MODE_WARNING = "ADMIN_MODE_WARNING";
        public const string ADVANCED_SETTINGS = "ADVANCED_SETTINGS";
        public const string ALTKEY = "ALTKEY";
        public const string APPLY_STANDARD_DISPLAY_CONNECTION_SCALING = "APPLY_STANDARD_DISPLAY_CONNECTION_SCALING";
        public const string ASK_NON_STANDARD_RESOLUTION = "ASK_NON_STANDARD_RESOLUTION";
        public const string AUDIOCAPTURE = "AUDIOCAPTURE";
        public const string AUDIOCAPTUREMODE = "AUDIOCAPTUREMODE";
        public const string AUDIOMODE = "AUDIOMODE";
        public const string AUTHENTICATIONLEVELNAME = "AUTHENTICATIONLEVELNAME";
        public const string AUTOCONNECT = "AUTOCONNECT";
        /// <summary>
        /// CAPTURED_ALREADY_CONNECTED is unrelated to the four SERVERALREADYCONNECTED names further
        /// down. It neither starts with their prefix nor is reached by any of them, so it counts as
        /// a fifth, separate string.
        /// </summary>
        public const string CAPTURED_ALREADY_CONNECTED = "CAPTURED_ALREADY_CONNECTED";
        public const string CHANGE_ICON = "CHANGE_ICON";
        public const string CLIENT_NAME = "CLIENT_NAME";
        public const string COLLAPSE_WIDTH_HEIGHT = "COLLAPSE_WIDTH_HEIGHT";
        public const string COLORDEPTH = "COLORDEPTH";
        public const string COMMENT = "COMMENT";
        public const string COMPRESSION = "COMPRESSION";
        /// <summary>
        /// The _2 suffix is part of the text. This constant and GETCONNECTIONINFOMODE are therefore
        /// two different strings, and no member of this class holds CONNECTIONINFOMODE on its own.
        /// </summary>
        public const string CONNECTIONINFOMODE_2 = "CONNECTIONINFOMODE_2";
        public const string CONNECTION_TYPE = "CONNECTION_TYPE";
        public const string CONNECTION_TYPE_LAN = "CONNECTION_TYPE_LAN";
        /// <summary>
        /// CONNECTTORECONSOLE sorts before CONNECT_INITIALLY_SAVED_FILE because 'T' (84) comes
        /// before '_' (95). The same rule places CONNECTIONINFOMODE_2 ahead of CONNECTION_TYPE,
        /// where 'I' (73) beats '_'.
        /// </summary>
        public const string CONNECTTORECONSOLE = "CONNECTTORECONSOLE";
        public const string CONNECT_INITIALLY_SAVED_FILE = "CONNECT_INITIALLY_SAVED_FILE";
        /// <summary>
        /// CONNECT_TO_CONSOLE_TR, CONNECTTORECONSOLE, CONSOLE, CONSOLE_MODE and
        /// REMOTEDESKTOPATTHECONSOLE all contain CONSOLE but are five separate strings. Only
        /// CONSOLE_MODE starts with CONSOLE, so a test on a starting substring would match CONSOLE
        /// and CONSOLE_MODE together.
        /// </summary>
        public const string CONNECT_TO_CONSOLE_TR = "CONNECT_TO_CONSOLE_TR";
        public const string CONSOLE = "CONSOLE";
        public const string CONSOLE_MODE = "CONSOLE_MODE";
        /// <summary>
        /// CON_CLEAR_NEW_PAINT_PLANNED sorts after CONSOLE_MODE. The two texts first differ at
        /// their fourth character, and '_' (95) ranks after 'S' (83).
        /// </summary>
        public const string CON_CLEAR_NEW_PAINT_PLANNED = "CON_CLEAR_NEW_PAINT_PLANNED";
        public const string CUSTOM = "CUSTOM";
        /// <summary>
        /// DEDICATEDADMINMODE_2 and DEDICATED_ADDMIN_MODE differ in their underscores and in their
        /// letters, so they never compare equal. DEDICATED_ADDMIN_MODE_WARNING begins with
        /// DEDICATED_ADDMIN_MODE, which makes it the longer of a prefix pair.
        /// </summary>
        public const string DEDICATEDADMINMODE_2 = "DEDICATEDADMINMODE_2";
        public const string DEDICATED_ADDMIN_MODE = "DEDICATED_ADDMIN_MODE";
        public const string DEDICATED_ADDMIN_MODE_WARNING = "DEDICATED_ADDMIN_MODE_WARNING";
        public const string DEFAULT = "DEFAULT";
        public const string DEFINED_BY_ANOTHER_APP = "DEFINED_BY_ANOTHER_APP";
        public const string DELAYCONNECTIONBAR = "DELAYCONNECTIONBAR";
        public const string DESKTOPBACKGROUND = "DESKTOPBACKGROUND";
        /// <summary>
        /// DESKTOP_HEIGHT and DESKTOP_WIDTH come after DESKTOPBACKGROUND because '_' (95) sorts
        /// after 'B' (66). DHEIGHT, just below, is a separate string with no partner of its own in
        /// this class.
        /// </summary>
        public const string DESKTOP_HEIGHT = "DESKTOP_HEIGHT";
        public const string DESKTOP_WIDTH = "DESKTOP_WIDTH";
        public const string DHEIGHT = "DHEIGHT";
        public const string DISABLECURSORSETTINGS = "DISABLECURSORSETTINGS";
        public const string DISABLECURSORSHADOW = "DISABLECURSORSHADOW";
        public const string DISABLEFULLWINDOWDRAG = "DISABLEFULLWINDOWDRAG";
        public const string DISABLEMENUANIMATIONS = "DISABLEMENUANIMATIONS";
        public const string DISABLETHEMING = "DISABLETHEMING";
        /// <summary>
        /// DISABLE_FONTSMOOTHING sorts after every DISABLE-prefixed name without an underscore,
        /// since '_' (95) outranks the 'C', 'F', 'M' and 'T' that follow DISABLE in the others.
        /// ENABLEFONTSMOOTHING is another unrelated string.
        /// </summary>
        public const string DISABLE_FONTSMOOTHING = "DISABLE_FONTSMOOTHING";
        public const string DISPLAYCONNECTIONBARWHENFULLSCREEN = "DISPLAYCONNECTIONBARWHENFULLSCREEN";
        public const string DOMAIN = "DOMAIN";
        public const string DOUBLE_CLICK_DETECT = "DOUBLE_CLICK_DETECT";
        /// <summary>
        /// This is the only mixed-case member of the class. Under ordinal order its lowercase 'e'
        /// (101) sorts after the 'O' (79) of DOUBLE_CLICK_DETECT, and its 'D' sorts before the 'E'
        /// of ENABLECOMPRESSION, which puts it here. Its text equals
        /// ConnectionLoaderKeyStr.DesktopWidth, while DESKTOP_WIDTH above is a different string.
        /// </summary>
        public const string DesktopWidth = "DesktopWidth";
        public const string ENABLECOMPRESSION = "ENABLECOMPRESSION";
        public const string ENABLEDESKTOPCOMPOSITION = "ENABLEDESKTOPCOMPOSITION";
        public const string ENABLEFONTSMOOTHING = "ENABLEFONTSMOOTHING";
        public const string ENHANCEDMODE = "ENHANCEDMODE";
        /// <summary>
        /// FORCES_SC_MAX_COLOR_DEPTH_8_BPP_256_COLORS holds its digits as literal characters. The
        /// numbers in it are part of the name text, not values anything here reads.
        /// </summary>
        public const string FORCES_SC_MAX_COLOR_DEPTH_8_BPP_256_COLORS = "FORCES_SC_MAX_COLOR_DEPTH_8_BPP_256_COLORS";
        public const string FORCE_SAVE_CONNECTION_SETTING = "FORCE_SAVE_CONNECTION_SETTING";
        public const string FULLADDRESS = "FULLADDRESS";
        public const string GATEWAY = "GATEWAY";
        public const string GENERAL = "GENERAL";
        public const string GENERAL_PROTOCOL = "GENERAL_PROTOCOL";
        public const string GETCONNECTIONINFOMODE = "GETCONNECTIONINFOMODE";
        public const string HOSTNAME = "HOSTNAME";
        public const string INITIAL_PROGRAM = "INITIAL_PROGRAM";
        public const string LOGON_SETTINGS = "LOGON_SETTINGS";
        public const string MAKES_SC_SPAN_ALL_MONITORS = "MAKES_SC_SPAN_ALL_MONITORS";
        public const string NAMEPREFIX = "NAMEPREFIX";
        public const string NETWORKLEVELAUTHENTICATION = "NETWORKLEVELAUTHENTICATION";
        /// <summary>
        /// NONSTANDARDRESOLUTIONDESCISION and ASK_NON_STANDARD_RESOLUTION are separate strings; one
        /// has underscores between the words and the other does not. DESCISION is spelled the same
        /// way in TASKDESCISION and the SERVERALREADYCONNECTED names, and the text must stay letter
        /// for letter as written for every user of these constants to keep receiving the same
        /// string.
        /// </summary>
        public const string NONSTANDARDRESOLUTIONDESCISION = "NONSTANDARDRESOLUTIONDESCISION";
        public const string PASSWORD_HEXADECIMAL = "PASSWORD_HEXADECIMAL";
        public const string PORT = "PORT";
        public const string PREFERRED_MODE_FOR_PERSISTENT_BITMAP_CACHING = "PREFERRED_MODE_FOR_PERSISTENT_BITMAP_CACHING";
        public const string PRIVATECREDENTIAL = "PRIVATECREDENTIAL";
        /// <summary>
        /// The PROPERTY_GENERALS_ and PROPERTY_GENERAL_ prefixes are part of the text.
        /// PROPERTY_GENERALS_DOUBLE_CLICK_DETECT and DOUBLE_CLICK_DETECT are separate strings.
        /// PROPERTY_GENERAL_PASSWORDS, which lacks the S, sorts last of the three because '_' (95)
        /// follows 'S' (83).
        /// </summary>
        public const string PROPERTY_GENERALS_DOUBLE_CLICK_DETECT = "PROPERTY_GENERALS_DOUBLE_CLICK_DETECT";
        public const string PROPERTY_GENERALS_USE_EMBEDDED_BROWSER = "PROPERTY_GENERALS_USE_EMBEDDED_BROWSER";
        public const string PROPERTY_GENERAL_PASSWORDS = "PROPERTY_GENERAL_PASSWORDS";
        public const string REDIRECTCLIPBOARD = "REDIRECTCLIPBOARD";
        public const string REMOTEAPPPROGARGS = "REMOTEAPPPROGARGS";
        public const string REMOTEDESKTOPATTHECONSOLE = "REMOTEDESKTOPATTHECONSOLE";
        /// <summary>
        /// RESTRICTEDADMINMODE, RESTRICTED_ADMIN_MODE_WARNING and USE_RESTRICTED_ADMIN_MODE are
        /// three distinct strings. AddOnConstants.ServerPropertyRestrictedAdminMode is a fourth, in
        /// mixed case and with its own prefix.
        /// </summary>
        public const string RESTRICTEDADMINMODE = "RESTRICTEDADMINMODE";
        public const string RESTRICTED_ADMIN_MODE_WARNING = "RESTRICTED_ADMIN_MODE_WARNING";
        /// <summary>
        /// SCALE_ERROR sorts before SCALING because 'E' (69) precedes 'I' (73). SCALING is not a
        /// prefix of SCALE_ERROR, so the two never overlap.
        /// </summary>
        public const string SCALE_ERROR = "SCALE_ERROR";
        public const string SCALING = "SCALING";
        public const string SCREEN = "SCREEN";
        public const string SCREEN_MODE_ID = "SCREEN_MODE_ID";
        public const string SELECTEDMONITORS = "SELECTEDMONITORS";
        /// <summary>
        /// Together with the next three members, this forms a pair of DESCISION texts and a pair of
        /// NOTIFICATION texts, each with a plain and a _2 form. All four are distinct, and each
        /// plain form is a prefix of its own _2 form.
        /// </summary>
        public const string SERVERALREADYCONNECTEDDESCISION = "SERVERALREADYCONNECTEDDESCISION";
        public const string SERVERALREADYCONNECTEDDESCISION_2 = "SERVERALREADYCONNECTEDDESCISION_2";
        public const string SERVERALREADYCONNECTEDNOTIFICATION = "SERVERALREADYCONNECTEDNOTIFICATION";
        public const string SERVERALREADYCONNECTEDNOTIFICATION_2 = "SERVERALREADYCONNECTEDNOTIFICATION_2";
        /// <summary>
        /// The four SHELL_HYPERV_ members sort between the SERVERALREADYCONNECTED names and
        /// SMART_SIZING, because after the shared S their second letters run E, H, M. Within the
        /// group the order goes by suffix: CONSOLE_SESSION, DIRECTORY, PARAMETERS, PROTOCOL.
        /// </summary>
        public const string SHELL_HYPERV_CONSOLE_SESSION = "SHELL_HYPERV_CONSOLE_SESSION";
        public const string SHELL_HYPERV_DIRECTORY = "SHELL_HYPERV_DIRECTORY";
        public const string SHELL_HYPERV_PARAMETERS = "SHELL_HYPERV_PARAMETERS";
        public const string SHELL_HYPERV_PROTOCOL = "SHELL_HYPERV_PROTOCOL";
        public const string SMART_SIZING = "SMART_SIZING";
        public const string TASKDESCISION = "TASKDESCISION";
        public const string USEGLOBAL_CREDENTIAL = "USEGLOBAL_CREDENTIAL";
        public const string USEPERSISTENTBITMAPCACHING = "USEPERSISTENTBITMAPCACHING";
        /// <summary>
        /// USERNAME is a prefix of USERNAME_ERROR. Any comparison that checks only the start of a
        /// string would accept both; whole-string equality keeps them apart. The USE_ names follow
        /// USERNAME_ERROR because 'R' (82) sorts before '_' (95).
        /// </summary>
        public const string USERNAME = "USERNAME";
        public const string USERNAME_ERROR = "USERNAME_ERROR";
        public const string USE_ADVANCED_SETTINGS = "USE_ADVANCED_SETTINGS";
        /// <summary>
        /// USE_MULTIMON and MAKES_SC_SPAN_ALL_MONITORS are separate strings.
        /// DisplaySettingNames.RDPFile_usemultimon and ConnectionLoaderKeyStr.UseMultiMonitor are
        /// further strings with no overlap with this one.
        /// </summary>
        public const string USE_MULTIMON = "USE_MULTIMON";
        public const string USE_OWN_CREDENTIALS = "USE_OWN_CREDENTIALS";
        public const string USE_RESTRICTED_ADMIN_MODE = "USE_RESTRICTED_ADMIN_MODE";
        /// <summary>
        /// USE_TSPROXY_CONNECTION ends the class. Under ordinal order, members starting with USE_
        /// follow USERNAME_ERROR, and USE_TSPROXY comes after USE_RESTRICTED because 'T' follows
        /// 'R'.
        /// </summary>
        public const string USE_TSPROXY_CONNECTION = "USE_TSPROXY_CONNECTION";
    }

    /// <summary>
    /// The setting names of the session pieces of the loader; each name is the text of its element.
    /// </summary>
    internal static class ConnectionLoaderKeyStr
    {
        /// <summary>
        /// Each member's text equals its identifier, as in StringLocales, but these use mixed case
        /// instead of upper snake case. Ordinal order puts uppercase before lowercase, so
        /// ConnectToAdminConsole ('T', 84) precedes ConnectionName ('i', 105).
        /// </summary>
        public const string AccountTagColor = "AccountTagColor";
        public const string AllowBackgroundInput = "AllowBackgroundInput";
        public const string AlwaysSpanAcrossMonitor = "AlwaysSpanAcrossMonitor";
        public const string Authentification = "Authentification";
        public const string AutomaticResolution = "AutomaticResolution";
        public const string BreadCrumbBarColor = "BreadCrumbBarColor";
        /// <summary>
        /// CacheBitmap is a prefix of CacheBitmapV3. Only a whole-string match tells the two apart.
        /// AddOnConstants has a parallel ServerPropertyAdvancedBitmapCache and
        /// ServerPropertyAdvancedBitmapCacheV3 pair, whose texts differ from these.
        /// </summary>
        public const string CacheBitmap = "CacheBitmap";
        public const string CacheBitmapV3 = "CacheBitmapV3";
        public const string ChangeColor = "ChangeColor";
        public const string ClearTypeTunning = "ClearTypeTunning";
        public const string Color = "Color";
        public const string ConnectToAdminConsole = "ConnectToAdminConsole";
        public const string ConnectionName = "ConnectionName";
        public const string ConnectionTimeout = "ConnectionTimeout";
        /// <summary>
        /// Same text as DisplaySettingNames.ConnectionType, so the two constants are
        /// interchangeable wherever only the string matters. Each is still its own declaration, and
        /// changing one leaves the other as it is.
        /// </summary>
        public const string ConnectionType = "ConnectionType";
        public const string ConsoleMode = "ConsoleMode";
        /// <summary>
        /// ConsoleMode is a prefix of ConsoleModeList, and ConsoleSwitch is the third name in this
        /// run. UseConsoleSwitch further down is a separate string that contains ConsoleSwitch but
        /// does not start with it.
        /// </summary>
        public const string ConsoleModeList = "ConsoleModeList";
        public const string ConsoleSwitch = "ConsoleSwitch";
        /// <summary>
        /// Description has the same text as DisplaySettingNames.Description and
        /// DataStore.ConnectionColumnDescription. All three constants therefore yield one identical
        /// string.
        /// </summary>
        public const string Description = "Description";
        public const string DesktopHeight = "DesktopHeight";
        /// <summary>
        /// DesktopWidth matches StringLocales.DesktopWidth. DataStore's DesktopSizeWidth and
        /// DesktopSizeHeight columns are different strings, and so are StringLocales' DESKTOP_WIDTH
        /// and DESKTOP_HEIGHT.
        /// </summary>
        public const string DesktopWidth = "DesktopWidth";
        public const string Domain = "Domain";
        public const string EnableBreadCrumbBarColorSync = "EnableBreadCrumbBarColorSync";
        public const string FullScreen = "FullScreen";
        public const string FullScreenMode = "FullScreenMode";
        /// <summary>
        /// Gateway and the eighteen names after it that start with it form one run. Gateway is a
        /// prefix of every one of them, GatewayServer is a prefix of GatewayServerName and
        /// GatewayServerPort, and GatewayProfile is a prefix of GatewayProfileName.
        /// </summary>
        public const string Gateway = "Gateway";
        public const string GatewayAccessToken = "GatewayAccessToken";
        public const string GatewayAuthenticationMethod = "GatewayAuthenticationMethod";
        public const string GatewayCameToken = "GatewayCameToken";
        public const string GatewayCounntryCode = "GatewayCounntryCode";
        public const string GatewayCredentials = "GatewayCredentials";
        /// <summary>
        /// GatewayDomain, GatewayPassword and GatewayUsername have the same text as
        /// DataStore.ConnectionColumnGatewayDomain, ConnectionColumnGatewayPassword and
        /// ConnectionColumnGatewayUsername, so each pair yields one string.
        /// </summary>
        public const string GatewayDomain = "GatewayDomain";
        public const string GatewayLocalBypass = "GatewayLocalBypass";
        public const string GatewayLogonMethod = "GatewayLogonMethod";
        public const string GatewayPassword = "GatewayPassword";
        public const string GatewayProfile = "GatewayProfile";
        public const string GatewayProfileName = "GatewayProfileName";
        public const string GatewayRedirectedMode = "GatewayRedirectedMode";
        public const string GatewayServer = "GatewayServer";
        public const string GatewayServerName = "GatewayServerName";
        public const string GatewayServerPort = "GatewayServerPort";
        public const string GatewayUseMachineCredentials = "GatewayUseMachineCredentials";
        public const string GatewayUseSeparateCredentials = "GatewayUseSeparateCredentials";
        public const string GatewayUsername = "GatewayUsername";
        public const string GroupName = "GroupName";
        public const string Host = "Host";
        /// <summary>
        /// The three Hypervisor names end in Mode, Port and Server. They are distinct from
        /// AddOnConstants.ServerPropertyHyperVisorHostName, which capitalizes the V and carries the
        /// ServerProperty prefix.
        /// </summary>
        public const string HypervisorMode = "HypervisorMode";
        public const string HypervisorPort = "HypervisorPort";
        public const string HypervisorServer = "HypervisorServer";
        public const string KeyboardHook = "KeyboardHook";
        public const string LoadBalanceInfo = "LoadBalanceInfo";
        /// <summary>
        /// NLA has the same text as DataStore.ConnectionColumnNLA. Password, two lines down,
        /// likewise matches DataStore.ConnectionColumnPassword.
        /// </summary>
        public const string NLA = "NLA";
        public const string Password = "Password";
        /// <summary>
        /// The six Performance-prefixed names are ordered by their suffixes: DesktopComposition,
        /// FullWindowDrag, MenuAnimation, Smooting, Theming, Wallpaper. Their text stays letter for
        /// letter as written, so it is exactly what each user receives.
        /// </summary>
        public const string PerformanceDesktopComposition = "PerformanceDesktopComposition";
        public const string PerformanceFullWindowDrag = "PerformanceFullWindowDrag";
        public const string PerformanceMenuAnimation = "PerformanceMenuAnimation";
        public const string PerformanceSmooting = "PerformanceSmooting";
        public const string PerformanceTheming = "PerformanceTheming";
        public const string PerformanceWallpaper = "PerformanceWallpaper";
        public const string PersistentBitmapCaching = "PersistentBitmapCaching";
        public const string Printer = "Printer";
        public const string Protocol = "Protocol";
        /// <summary>
        /// Redirect is a prefix of RedirectClipboards, RedirectPort and RedirectSmartCard, so each
        /// of those three is a longer, distinct string that a whole-string match separates from
        /// Redirect.
        /// </summary>
        public const string Redirect = "Redirect";
        public const string RedirectClipboards = "RedirectClipboards";
        public const string RedirectPort = "RedirectPort";
        public const string RedirectSmartCard = "RedirectSmartCard";
        /// <summary>
        /// The three RemoteApplication names share their CmdLine and Program suffixes with
        /// AddOnConstants.ServerPropertyRemoteApplicationCmdLine and
        /// ServerPropertyRemoteApplicationProgram. The ServerProperty prefix makes those two
        /// different strings.
        /// </summary>
        public const string RemoteApplicationCmdLine = "RemoteApplicationCmdLine";
        public const string RemoteApplicationName = "RemoteApplicationName";
        public const string RemoteApplicationProgram = "RemoteApplicationProgram";
        public const string RenderingEngine = "RenderingEngine";
        public const string ShowBreadCrumbColor = "ShowBreadCrumbColor";
        public const string Site = "Site";
        public const string SocketTimeout = "SocketTimeout";
        public const string Sound = "Sound";
        /// <summary>
        /// UseConsoleSwitch and UseMultiMonitor sort before UseTSGatewayIndividual because 'C' (67)
        /// and 'M' (77) precede 'T' (84). Username closes the class after them.
        /// </summary>
        public const string UseConsoleSwitch = "UseConsoleSwitch";
        public const string UseMultiMonitor = "UseMultiMonitor";
        public const string UseTSGatewayIndividual = "UseTSGatewayIndividual";
        /// <summary>
        /// Username has a lowercase n. DisplaySettingNames.UserName and several nested tables use a
        /// capital N, so the two spellings are different strings under any case-sensitive
        /// comparison.
        /// </summary>
        public const string Username = "Username";
    }

    /// <summary>
    /// The server property names of the add-on pieces of the loader; each name is the text of its element.
    /// </summary>
    internal static class AddOnConstants
    {
        /// <summary>
        /// Every member starts with ServerProperty, and its text equals its identifier. The part
        /// after the prefix is what tells two members apart, e.g. ServerPropertyPort holds Port
        /// after the prefix and ServerPropertySSHPort holds SSHPort.
        /// </summary>
        public const string ServerPropertyAdminMode = "ServerPropertyAdminMode";
        /// <summary>
        /// ServerPropertyAdvancedBitmapCache is a prefix of ServerPropertyAdvancedBitmapCacheV3, as
        /// CacheBitmap is of CacheBitmapV3 in ConnectionLoaderKeyStr. Only a whole-string
        /// comparison separates each pair.
        /// </summary>
        public const string ServerPropertyAdvancedBitmapCache = "ServerPropertyAdvancedBitmapCache";
        public const string ServerPropertyAdvancedBitmapCacheV3 = "ServerPropertyAdvancedBitmapCacheV3";
        public const string ServerPropertyAdvancedClipboard = "ServerPropertyAdvancedClipboard";
        public const string ServerPropertyAdvancedDisableCursorBlink = "ServerPropertyAdvancedDisableCursorBlink";
        public const string ServerPropertyAdvancedDisableCursorSettings = "ServerPropertyAdvancedDisableCursorSettings";
        public const string ServerPropertyAdvancedFontSmoothing = "ServerPropertyAdvancedFontSmoothing";
        public const string ServerPropertyAdvancedFrameBufferSupport = "ServerPropertyAdvancedFrameBufferSupport";
        /// <summary>
        /// ServerPropertyAdvancedGatewayHostname and ServerPropertyAdvancedGatewayUsageMethod share
        /// none of their text with ConnectionLoaderKeyStr's Gateway names or DataStore's
        /// GatewayHostname column. Each is a separate string.
        /// </summary>
        public const string ServerPropertyAdvancedGatewayHostname = "ServerPropertyAdvancedGatewayHostname";
        public const string ServerPropertyAdvancedGatewayUsageMethod = "ServerPropertyAdvancedGatewayUsageMethod";
        /// <summary>
        /// The four ServerPropertyAdvancedLaunchLink names end in Arg, Folder, Icon and
        /// WorkingFolder. ServerPropertyAdvancedLaunchThreadDialogThreshold follows them because
        /// 'T' (84) sorts after 'L' (76).
        /// </summary>
        public const string ServerPropertyAdvancedLaunchLinkArg = "ServerPropertyAdvancedLaunchLinkArg";
        public const string ServerPropertyAdvancedLaunchLinkFolder = "ServerPropertyAdvancedLaunchLinkFolder";
        public const string ServerPropertyAdvancedLaunchLinkIcon = "ServerPropertyAdvancedLaunchLinkIcon";
        public const string ServerPropertyAdvancedLaunchLinkWorkingFolder = "ServerPropertyAdvancedLaunchLinkWorkingFolder";
        public const string ServerPropertyAdvancedLaunchThreadDialogThreshold = "ServerPropertyAdvancedLaunchThreadDialogThreshold";
        public const string ServerPropertyAdvancedLocalDrivesMapping = "ServerPropertyAdvancedLocalDrivesMapping";
        public const string ServerPropertyAdvancedNetcapture = "ServerPropertyAdvancedNetcapture";
        public const string ServerPropertyAdvancedOOERecreateDelay = "ServerPropertyAdvancedOOERecreateDelay";
        public const string ServerPropertyAdvancedOOESERP = "ServerPropertyAdvancedOOESERP";
        public const string ServerPropertyAdvancedOffScreenBuffer = "ServerPropertyAdvancedOffScreenBuffer";
        public const string ServerPropertyAdvancedOffSreenScaling = "ServerPropertyAdvancedOffSreenScaling";
        public const string ServerPropertyAdvancedPublicMode = "ServerPropertyAdvancedPublicMode";
        public const string ServerPropertyAdvancedRAuthMode = "ServerPropertyAdvancedRAuthMode";
        public const string ServerPropertyAdvancedRDPVersion = "ServerPropertyAdvancedRDPVersion";
        public const string ServerPropertyAdvancedWildCardDrivesMapping = "ServerPropertyAdvancedWildCardDrivesMapping";
        /// <summary>
        /// ServerPropertyAllAccounts follows the long run of ServerPropertyAdvanced names because,
        /// after ServerPropertyA, 'l' (108) sorts after 'd' (100). ServerPropertyAllowAutologin and
        /// ServerPropertyAutologin are separate strings.
        /// </summary>
        public const string ServerPropertyAllAccounts = "ServerPropertyAllAccounts";
        public const string ServerPropertyAllowAutologin = "ServerPropertyAllowAutologin";
        public const string ServerPropertyAnimateIneWindows = "ServerPropertyAnimateIneWindows";
        public const string ServerPropertyAnnotation = "ServerPropertyAnnotation";
        public const string ServerPropertyAutoUpdateFirewall = "ServerPropertyAutoUpdateFirewall";
        public const string ServerPropertyAutologin = "ServerPropertyAutologin";
        public const string ServerPropertyBuiltInPassword = "ServerPropertyBuiltInPassword";
        /// <summary>
        /// ServerPropertyCacheCredential is a prefix of ServerPropertyCacheCredentialSessionLock. A
        /// check on the start of a string alone would accept both.
        /// </summary>
        public const string ServerPropertyCacheCredential = "ServerPropertyCacheCredential";
        public const string ServerPropertyCacheCredentialSessionLock = "ServerPropertyCacheCredentialSessionLock";
        /// <summary>
        /// The nine Capture names begin here. ServerPropertyCaptureProtocol is a prefix of the
        /// three names that extend it. ServerPropertyCaptureFile, ServerPropertyCapturePath and the
        /// two CaptureUsing names are separate strings.
        /// </summary>
        public const string ServerPropertyCaptureFile = "ServerPropertyCaptureFile";
        public const string ServerPropertyCaptureOnLocalHost = "ServerPropertyCaptureOnLocalHost";
        public const string ServerPropertyCapturePath = "ServerPropertyCapturePath";
        public const string ServerPropertyCaptureProtocol = "ServerPropertyCaptureProtocol";
        public const string ServerPropertyCaptureProtocolRModexec = "ServerPropertyCaptureProtocolRModexec";
        public const string ServerPropertyCaptureProtocolSSH = "ServerPropertyCaptureProtocolSSH";
        public const string ServerPropertyCaptureProtocolTelnet = "ServerPropertyCaptureProtocolTelnet";
        public const string ServerPropertyCaptureUsingFTP = "ServerPropertyCaptureUsingFTP";
        public const string ServerPropertyCaptureUsingMPLAB = "ServerPropertyCaptureUsingMPLAB";
        public const string ServerPropertyConsoleMode = "ServerPropertyConsoleMode";
        /// <summary>
        /// The six Credential names contain two prefix pairs: ServerPropertyCredentialDomain leads
        /// into ServerPropertyCredentialDomainMode, and ServerPropertyCredentialUsername leads into
        /// ServerPropertyCredentialUsernameDomain.
        /// </summary>
        public const string ServerPropertyCredentialDomain = "ServerPropertyCredentialDomain";
        public const string ServerPropertyCredentialDomainMode = "ServerPropertyCredentialDomainMode";
        public const string ServerPropertyCredentialPassword = "ServerPropertyCredentialPassword";
        public const string ServerPropertyCredentialPicture = "ServerPropertyCredentialPicture";
        public const string ServerPropertyCredentialUsername = "ServerPropertyCredentialUsername";
        public const string ServerPropertyCredentialUsernameDomain = "ServerPropertyCredentialUsernameDomain";
        public const string ServerPropertyDataSourceName = "ServerPropertyDataSourceName";
        public const string ServerPropertyDomainRequirement = "ServerPropertyDomainRequirement";
        public const string ServerPropertyHostName = "ServerPropertyHostName";
        public const string ServerPropertyHyperVisorHostName = "ServerPropertyHyperVisorHostName";
        public const string ServerPropertyLog = "ServerPropertyLog";
        public const string ServerPropertyOperatingSystemBase = "ServerPropertyOperatingSystemBase";
        public const string ServerPropertyPort = "ServerPropertyPort";
        /// <summary>
        /// The seven RedirectClient names use all-uppercase suffixes except Printer. Ordinal order
        /// lists them as CLIPRDR, COM, INPUT, LPT, Printer, RDPDR and RDPSND, since 'P' (80)
        /// precedes 'R' (82).
        /// </summary>
        public const string ServerPropertyRedirectClientCLIPRDR = "ServerPropertyRedirectClientCLIPRDR";
        public const string ServerPropertyRedirectClientCOM = "ServerPropertyRedirectClientCOM";
        public const string ServerPropertyRedirectClientINPUT = "ServerPropertyRedirectClientINPUT";
        public const string ServerPropertyRedirectClientLPT = "ServerPropertyRedirectClientLPT";
        public const string ServerPropertyRedirectClientPrinter = "ServerPropertyRedirectClientPrinter";
        public const string ServerPropertyRedirectClientRDPDR = "ServerPropertyRedirectClientRDPDR";
        public const string ServerPropertyRedirectClientRDPSND = "ServerPropertyRedirectClientRDPSND";
        public const string ServerPropertyRemoteApplicationCmdLine = "ServerPropertyRemoteApplicationCmdLine";
        public const string ServerPropertyRemoteApplicationMode = "ServerPropertyRemoteApplicationMode";
        public const string ServerPropertyRemoteApplicationProgram = "ServerPropertyRemoteApplicationProgram";
        public const string ServerPropertyRemoteGuardMode = "ServerPropertyRemoteGuardMode";
        /// <summary>
        /// ServerPropertyRestrictedAdminMode and ServerPropertyAdminMode, at the head of the class,
        /// are distinct strings. AdminMode alone is not a prefix of the restricted form because
        /// ServerPropertyR and ServerPropertyA differ at that position.
        /// </summary>
        public const string ServerPropertyRestrictedAdminMode = "ServerPropertyRestrictedAdminMode";
        public const string ServerPropertySSHPort = "ServerPropertySSHPort";
        public const string ServerPropertySwapMouseButtons = "ServerPropertySwapMouseButtons";
        public const string ServerPropertyUseCredSSP = "ServerPropertyUseCredSSP";
        /// <summary>
        /// ServerPropertyVirtualCustomId ends the class. Its text, like every other member's,
        /// equals its identifier, so the ServerProperty prefix is always part of the stored string.
        /// </summary>
        public const string ServerPropertyVirtualCustomId = "ServerPropertyVirtualCustomId";
    }

    /// <summary>
    /// The setting names of the display pieces of the loader; each name is the text of its element.
    /// </summary>
    internal static class DisplaySettingNames
    {
        /// <summary>
        /// Each value equals its identifier. Most are single words, and a group of ten shares the
        /// RDPFile_ prefix. Several texts here, such as Description, ConnectionType and Port, also
        /// appear as values in other tables.
        /// </summary>
        public const string Application = "Application";
        public const string AudioMode = "AudioMode";
        /// <summary>
        /// AuthenticationLevel has the same text as DataStore.ConnectionColumnAuthenticationLevel,
        /// while StringLocales.AUTHENTICATIONLEVELNAME is a different, uppercase string.
        /// </summary>
        public const string AuthenticationLevel = "AuthenticationLevel";
        public const string Client = "Client";
        public const string ConnectionGatewayType = "ConnectionGatewayType";
        public const string ConnectionType = "ConnectionType";
        public const string Contraintes = "Contraintes";
        public const string CreateBy = "CreateBy";
        public const string CreationDate = "CreationDate";
        /// <summary>
        /// Credential and Credentials differ only by the trailing s. Credential is a prefix of
        /// Credentials, so only a whole-string comparison separates them.
        /// </summary>
        public const string Credential = "Credential";
        public const string Credentials = "Credentials";
        /// <summary>
        /// CustomOptions, CustomOptions2 and CustomOptions3 are three distinct strings. The digit
        /// is part of the text, and no CustomOptions1 is declared.
        /// </summary>
        public const string CustomOptions = "CustomOptions";
        public const string CustomOptions2 = "CustomOptions2";
        public const string CustomOptions3 = "CustomOptions3";
        public const string DataEntry = "DataEntry";
        public const string Description = "Description";
        public const string EncryptionSettings = "EncryptionSettings";
        public const string Environment = "Environment";
        public const string FilesEditors = "FilesEditors";
        public const string ForceLowerSpeedNetwork = "ForceLowerSpeedNetwork";
        public const string GatewayParameters = "GatewayParameters";
        /// <summary>
        /// HostName is a different string from the Host used by ConnectionLoaderKeyStr and several
        /// nested tables. AddOnConstants.ServerPropertyHostName carries its own prefix as well.
        /// </summary>
        public const string HostName = "HostName";
        public const string ID = "ID";
        public const string IconName = "IconName";
        public const string LastModification = "LastModification";
        public const string MetaInformation = "MetaInformation";
        public const string Name = "Name";
        public const string OverrideProtocolDefaultPort = "OverrideProtocolDefaultPort";
        /// <summary>
        /// Port here has the same text as the Port members of ConnectionLoaderManagerStringsKey,
        /// ConnectionDataEntry, the streaming helper Constants and DataStore.ConnectionColumnPort.
        /// OverrideProtocolDefaultPort is a different string.
        /// </summary>
        public const string Port = "Port";
        public const string PreRendering = "PreRendering";
        public const string PreventWallpaperChange = "PreventWallpaperChange";
        public const string Printers = "Printers";
        /// <summary>
        /// Profil and UseProfil are distinct strings. UseProfil contains Profil only after its Use
        /// prefix, so a starting-substring test on Profil does not match it.
        /// </summary>
        public const string Profil = "Profil";
        public const string ProtocolType = "ProtocolType";
        /// <summary>
        /// The ten RDPFile_ names mix capitalized and lowercase suffixes. Ordinal order puts every
        /// capitalized one first, which is why RDPFile_additionalredirectionsettings follows
        /// RDPFile_RemoteApplicationName: 'a' (97) outranks 'R' (82).
        /// </summary>
        public const string RDPFile_NetworkConnectionType = "RDPFile_NetworkConnectionType";
        public const string RDPFile_RedirectionAudioMode = "RDPFile_RedirectionAudioMode";
        public const string RDPFile_RemoteApplicationIcon = "RDPFile_RemoteApplicationIcon";
        public const string RDPFile_RemoteApplicationName = "RDPFile_RemoteApplicationName";
        public const string RDPFile_additionalredirectionsettings = "RDPFile_additionalredirectionsettings";
        public const string RDPFile_audiocapturemode = "RDPFile_audiocapturemode";
        /// <summary>
        /// RDPFile_bitmapcachepersistenable, RDPFile_negotiate_security_layer and
        /// RDPFile_prompt_for_credentials keep their lowercase text and inner underscores exactly
        /// as written. Those characters are part of each value.
        /// </summary>
        public const string RDPFile_bitmapcachepersistenable = "RDPFile_bitmapcachepersistenable";
        public const string RDPFile_negotiate_security_layer = "RDPFile_negotiate_security_layer";
        public const string RDPFile_prompt_for_credentials = "RDPFile_prompt_for_credentials";
        /// <summary>
        /// RDPFile_usemultimon differs from StringLocales.USE_MULTIMON in case, in prefix and in
        /// underscores, and from ConnectionLoaderKeyStr.UseMultiMonitor in case and length. All
        /// three are separate strings.
        /// </summary>
        public const string RDPFile_usemultimon = "RDPFile_usemultimon";
        public const string ScreenColorDepth = "ScreenColorDepth";
        public const string ScreenResolution = "ScreenResolution";
        public const string Session = "Session";
        public const string SplashScreenDuration = "SplashScreenDuration";
        public const string SplashScreenType = "SplashScreenType";
        public const string Sync = "Sync";
        public const string Tags = "Tags";
        public const string TemporaryValidationMessage = "TemporaryValidationMessage";
        /// <summary>
        /// UseEmbeddedBitmapCache, UseMessageBox, UseProfil and UseSplashScreen form the Use run.
        /// UserName follows them because 'r' (114) sorts after 'E', 'M', 'P' and 'S'.
        /// </summary>
        public const string UseEmbeddedBitmapCache = "UseEmbeddedBitmapCache";
        public const string UseMessageBox = "UseMessageBox";
        public const string UseProfil = "UseProfil";
        public const string UseSplashScreen = "UseSplashScreen";
        /// <summary>
        /// UserName, with a capital N, differs from ConnectionLoaderKeyStr.Username. It matches the
        /// UserName members of the nested tables in ConnectionLoaderManager.
        /// </summary>
        public const string UserName = "UserName";
        public const string XSLTFile = "XSLTFile";
    }

    /// <summary>
    /// The setting names of the command pieces of the loader; each name is the text of its element.
    /// </summary>
    internal static class CommandSettingNames
    {
        /// <summary>
        /// Each value equals its identifier. The part before the first underscore groups the
        /// settings. Four names, the three VirtualWin commands and VirtualWindowHandleName, have no
        /// underscore at all.
        /// </summary>
        public const string Conn_AutoExecute = "Conn_AutoExecute";
        public const string Conn_AutoExecuteCommand = "Conn_AutoExecuteCommand";
        /// <summary>
        /// Conn_AutoExecute is a prefix of Conn_AutoExecuteCommand. Conn_AutoLogoff follows both
        /// because 'L' (76) sorts after 'E' (69).
        /// </summary>
        public const string Conn_AutoLogoff = "Conn_AutoLogoff";
        public const string Conn_Color = "Conn_Color";
        public const string Conn_Group = "Conn_Group";
        public const string Conn_LocalCache = "Conn_LocalCache";
        public const string ExternalTool_ScriptType = "ExternalTool_ScriptType";
        public const string ExternalTool_WorkingFolder = "ExternalTool_WorkingFolder";
        /// <summary>
        /// ICA_LogonScreenSize and ICA_LogonScreenWidth share the ICA_LogonScreen prefix. Their
        /// last words, Size and Width, differ at the first letter.
        /// </summary>
        public const string ICA_LogonScreenSize = "ICA_LogonScreenSize";
        public const string ICA_LogonScreenWidth = "ICA_LogonScreenWidth";
        public const string ICA_TCPBROWSEADRESS = "ICA_TCPBROWSEADRESS";
        public const string ICA_WindowsType = "ICA_WindowsType";
        public const string Putty_AutoLogin = "Putty_AutoLogin";
        public const string Putty_Command = "Putty_Command";
        public const string Putty_PortableMode = "Putty_PortableMode";
        public const string Putty_Session = "Putty_Session";
        /// <summary>
        /// The thirteen RDP_ names are separate strings from the unprefixed ones elsewhere.
        /// RDP_Username is not the same text as ConnectionLoaderKeyStr.Username, nor is RDP_Port
        /// the same as Port.
        /// </summary>
        public const string RDP_BalancerLoadToken = "RDP_BalancerLoadToken";
        public const string RDP_Domain = "RDP_Domain";
        /// <summary>
        /// RDP_GatewayHost, RDP_GatewayPassword, RDP_GatewayPort and RDP_GatewayUsername share the
        /// RDP_Gateway prefix. RDP_Password and RDP_Username are their ungrouped counterparts under
        /// the plain RDP_ prefix.
        /// </summary>
        public const string RDP_GatewayHost = "RDP_GatewayHost";
        public const string RDP_GatewayPassword = "RDP_GatewayPassword";
        public const string RDP_GatewayPort = "RDP_GatewayPort";
        public const string RDP_GatewayUsername = "RDP_GatewayUsername";
        public const string RDP_Password = "RDP_Password";
        public const string RDP_Port = "RDP_Port";
        public const string RDP_ScreenSize = "RDP_ScreenSize";
        public const string RDP_Username = "RDP_Username";
        public const string RDP_WindowPosition = "RDP_WindowPosition";
        public const string RDP_WindowSize = "RDP_WindowSize";
        public const string RDP_WindowType = "RDP_WindowType";
        /// <summary>
        /// The ten SSHShell_ names include a prefix pair: SSHShell_PrivateKeyFile is the start of
        /// SSHShell_PrivateKeyFilePath, so only a whole-string test keeps them apart.
        /// </summary>
        public const string SSHShell_AuthentificationMethods = "SSHShell_AuthentificationMethods";
        public const string SSHShell_Command = "SSHShell_Command";
        public const string SSHShell_Host = "SSHShell_Host";
        public const string SSHShell_Password = "SSHShell_Password";
        public const string SSHShell_Port = "SSHShell_Port";
        public const string SSHShell_PrivateKeyFile = "SSHShell_PrivateKeyFile";
        public const string SSHShell_PrivateKeyFilePath = "SSHShell_PrivateKeyFilePath";
        public const string SSHShell_PuttySession = "SSHShell_PuttySession";
        public const string SSHShell_SelectedCredentialID = "SSHShell_SelectedCredentialID";
        public const string SSHShell_Username = "SSHShell_Username";
        /// <summary>
        /// The three TN5250_ names come before the Telnet_ names because, after the shared T, 'N'
        /// (78) sorts before 'e' (101). The digits 5250 are part of the text.
        /// </summary>
        public const string TN5250_Autologin_SEV = "TN5250_Autologin_SEV";
        public const string TN5250_Code_Page = "TN5250_Code_Page";
        public const string TN5250_Screen_Size = "TN5250_Screen_Size";
        public const string Telnet_AskUsernameAndPassword = "Telnet_AskUsernameAndPassword";
        /// <summary>
        /// Telnet_BackSpaceKey, with a capital S, sorts before Telnet_BackspaceSendsControlH, with
        /// a lowercase s, because 'S' (83) precedes 's' (115). The two share the prefix
        /// Telnet_Back, and their case differs from there on.
        /// </summary>
        public const string Telnet_BackSpaceKey = "Telnet_BackSpaceKey";
        public const string Telnet_BackspaceSendsControlH = "Telnet_BackspaceSendsControlH";
        public const string Telnet_Command = "Telnet_Command";
        public const string Telnet_Data = "Telnet_Data";
        public const string Telnet_LoginPrompt = "Telnet_LoginPrompt";
        public const string Telnet_PasswordPrompt = "Telnet_PasswordPrompt";
        public const string Telnet_Port = "Telnet_Port";
        /// <summary>
        /// Telnet_PromptResponses and Telnet_Responses are distinct strings, as are
        /// Telnet_LoginPrompt and Telnet_PasswordPrompt. Only Telnet_UseCustomPrompt, further down,
        /// has Use in its name.
        /// </summary>
        public const string Telnet_PromptResponses = "Telnet_PromptResponses";
        public const string Telnet_Responses = "Telnet_Responses";
        public const string Telnet_Script = "Telnet_Script";
        public const string Telnet_SendUsernameWithLogin = "Telnet_SendUsernameWithLogin";
        public const string Telnet_UseCRLF = "Telnet_UseCRLF";
        public const string Telnet_UseCustomPrompt = "Telnet_UseCustomPrompt";
        public const string VNC_ColorSpace = "VNC_ColorSpace";
        public const string VNC_DisplayScaling = "VNC_DisplayScaling";
        public const string VNC_Host = "VNC_Host";
        /// <summary>
        /// VNC_PasswordCleanText and VNC_VNCPasswordCleanText are separate strings. The second
        /// repeats VNC after the prefix, which places it after VNC_TightOption under ordinal order.
        /// </summary>
        public const string VNC_PasswordCleanText = "VNC_PasswordCleanText";
        public const string VNC_Port = "VNC_Port";
        public const string VNC_TightOption = "VNC_TightOption";
        public const string VNC_VNCPasswordCleanText = "VNC_VNCPasswordCleanText";
        /// <summary>
        /// VirtualWindowHandleName sorts after the three VirtualWin commands. After VirtualWin, its
        /// 'd' (100) outranks the uppercase 'C', 'H' and 'M' those names continue with.
        /// </summary>
        public const string VirtualWinCloseCommand = "VirtualWinCloseCommand";
        public const string VirtualWinHasShowedUpCheckCommand = "VirtualWinHasShowedUpCheckCommand";
        public const string VirtualWinMonitorCommand = "VirtualWinMonitorCommand";
        public const string VirtualWindowHandleName = "VirtualWindowHandleName";
        public const string WebBrowser_Command = "WebBrowser_Command";
        public const string WebBrowser_IECEIP = "WebBrowser_IECEIP";
        /// <summary>
        /// WebBrowser_Command, WebBrowser_IECEIP and WebBrowser_Timeout end the class, sorted by
        /// their suffixes: 'C' (67), 'I' (73), 'T' (84).
        /// </summary>
        public const string WebBrowser_Timeout = "WebBrowser_Timeout";
    }

    // The element names some loader pieces match under a class of their own; each is the name under
    // which an entry's setting is saved (its property name, or its XmlElement name where it has one).
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// A nested class declared without an access modifier is private. MetaInformation and every
        /// other table nested below can be reached only from code inside ConnectionLoaderManager,
        /// in this part or any other part of the partial class, and the internal on their members
        /// does not widen that.
        /// </summary>
        static class MetaInformation
        {
            /// <summary>
            /// The section elements of an entry, each named as the entry saves the section it fills.
            /// </summary>
            internal static class XML
            {
                /// <summary>
                /// Unlike the top-level tables, these values are not their identifiers. Each drops
                /// the XML_ or XML_ELEMENT_ prefix and is written in mixed case, and some differ
                /// further, e.g. XML_ELEMENT_SSH_TERMINAL_CONSOLE holds TerminalConsole. Members
                /// are sorted by identifier, not by value, so the values read as unsorted: Children
                /// sits between Stats and Scp.
                /// </summary>
                internal const string XML_BEYOND_TRUST_PASSWORD_SAFE_CONSOLE = "BeyondTrustPasswordSafeConsole";
                internal const string XML_CITRIX = "Citrix";
                internal const string XML_CONTROL_UP_ROOT = "ControlUp";
                internal const string XML_ELEMENT_CHROME_REMOTE_DESKTOP = "ChromeRemoteDesktop";
                internal const string XML_ELEMENT_CUSTOMER = "Customer";
                internal const string XML_ELEMENT_DAMEWARE = "Dameware";
                internal const string XML_ELEMENT_DATA_REPORT = "DataReport";
                internal const string XML_ELEMENT_DESK_ROLL = "DeskRoll";
                internal const string XML_ELEMENT_DROP_BOX = "DropBox";
                internal const string XML_ELEMENT_EVENTS = "Events";
                internal const string XML_ELEMENT_FILE_EXPLORER = "FileExplorer";
                internal const string XML_ELEMENT_GOOGLE_CLOUD = "GoogleCloud";
                internal const string XML_ELEMENT_GOOGLE_DRIVE = "GoogleDrive";
                internal const string XML_ELEMENT_GOTO_ASSIST = "GotoAssist";
                internal const string XML_ELEMENT_GROUP_DETAILS = "GroupDetails";
                internal const string XML_ELEMENT_HP = "HpRGS";
                internal const string XML_ELEMENT_HYPER_V = "HyperV";
                internal const string XML_ELEMENT_INVENTORY_REPORT = "InventoryReport";
                internal const string XML_ELEMENT_I_DRAC = "IDrac";
                internal const string XML_ELEMENT_JUMP_COMMAND = "JumpCommand";
                internal const string XML_ELEMENT_JUMP_DESKTOP = "JumpDesktop";
                /// <summary>
                /// XML_ELEMENT_Jump is the only identifier here with lowercase letters after its
                /// prefix. It holds JumpConnection, a different string from the values of the two
                /// constants above it, and it sorts after them by identifier because 'u' (117)
                /// follows 'U' (85).
                /// </summary>
                internal const string XML_ELEMENT_Jump = "JumpConnection";
                internal const string XML_ELEMENT_LOG_ME_IN = "LogMeIn";
                /// <summary>
                /// XML_ELEMENT_META_INFORMATION holds the same text as
                /// DisplaySettingNames.MetaInformation. The enclosing class is also called
                /// MetaInformation, but a class name is not a string value and takes no part in any
                /// comparison.
                /// </summary>
                internal const string XML_ELEMENT_META_INFORMATION = "MetaInformation";
                internal const string XML_ELEMENT_PROXY_SERVER = "ProxyServer";
                internal const string XML_ELEMENT_PROXY_TUNNEL = "ProxyTunnel";
                internal const string XML_ELEMENT_PROXY_TUNNEL_MAC = "ProxyTunnelMac";
                internal const string XML_ELEMENT_PUTTY = "Putty";
                internal const string XML_ELEMENT_RADMIN = "Radmin";
                internal const string XML_ELEMENT_REMOTE_COMMAND = "RemoteCommand";
                internal const string XML_ELEMENT_REPORT_TOOL = "ReportTool";
                internal const string XML_ELEMENT_RUN_AS_CONNECTION = "RunAsConnection";
                internal const string XML_ELEMENT_S3_BUCKET = "S3";
                internal const string XML_ELEMENT_SCREEN_CONNECT = "ScreenConnect";
                internal const string XML_ELEMENT_SHORTCUT = "Shortcut";
                internal const string XML_ELEMENT_SKY_DRIVE = "SkyDrive";
                internal const string XML_ELEMENT_SNMP_REPORT = "SNMPReport";
                internal const string XML_ELEMENT_SPICEWORKS = "Spiceworks";
                internal const string XML_ELEMENT_SPLUNK = "Splunk";
                internal const string XML_ELEMENT_SSH_TERMINAL_CONSOLE = "TerminalConsole";
                internal const string XML_ELEMENT_STATS = "Stats";
                /// <summary>
                /// XML_ELEMENT_SUBCONNECTION holds Children. Searching for the identifier's words
                /// finds nothing in the value, so tracing where this element is used means
                /// searching for either the identifier or the literal text.
                /// </summary>
                internal const string XML_ELEMENT_SUBCONNECTION = "Children";
                /// <summary>
                /// XML_ELEMENT_S_CP holds Scp. It sorts after XML_ELEMENT_SUBCONNECTION because,
                /// after XML_ELEMENT_S, '_' (95) follows 'U' (85). XML_ELEMENT_V_MWARE is placed
                /// after XML_ELEMENT_VPN by the same rule.
                /// </summary>
                internal const string XML_ELEMENT_S_CP = "Scp";
                internal const string XML_ELEMENT_TEAM_VIEWER = "TeamViewer";
                internal const string XML_ELEMENT_TOOLS = "Tools";
                internal const string XML_ELEMENT_VIRTUAL_BOX = "VirtualBox";
                internal const string XML_ELEMENT_VIRTUAL_PC = "VirtualPC";
                internal const string XML_ELEMENT_VNC = "VNC";
                internal const string XML_ELEMENT_VPN = "VPN";
                internal const string XML_ELEMENT_V_MWARE = "VMWare";
                /// <summary>
                /// The remaining members use the shorter XML_ prefix and sort after all
                /// XML_ELEMENT_ names because their next letters, R, V, W and X, follow E.
                /// XML_BEYOND_TRUST_PASSWORD_SAFE_CONSOLE, XML_CITRIX and XML_CONTROL_UP_ROOT sort
                /// before that run for the same reason. XML_WVP holds a value much longer than its
                /// identifier suffix.
                /// </summary>
                internal const string XML_RDP = "RDP";
                internal const string XML_VMRC = "VMRC";
                internal const string XML_WAYK = "Wayk";
                internal const string XML_WEB = "Web";
                internal const string XML_WEB_DAV = "WebDav";
                internal const string XML_WVP = "WindowsVirtualPC";
                internal const string XML_XEN_SERVER = "XenServer";
            }
        }

        /// <summary>
        /// The element names of the terminal settings.
        /// </summary>
        static class ConnectionsPropertyNames
        {
            /// <summary>
            /// Each value equals its identifier. This class sits directly inside
            /// ConnectionLoaderManager, so, being private, its members are usable only from that
            /// class's own code.
            /// </summary>
            internal const string AfterConnectMacroEnterAfterCommand = "AfterConnectMacroEnterAfterCommand";
            internal const string AllowAgentForwarding = "AllowAgentForwarding";
            /// <summary>
            /// AlwaysAcceptFingerprint is a prefix of AlwaysAcceptFingerprintDefaultBoolean.
            /// AlwaysAskForPassword, below, has the same text as
            /// ConnectionLoaderManagerStringsKey.AlwaysAskForPassword.
            /// </summary>
            internal const string AlwaysAcceptFingerprint = "AlwaysAcceptFingerprint";
            internal const string AlwaysAcceptFingerprintDefaultBoolean = "AlwaysAcceptFingerprintDefaultBoolean";
            internal const string AlwaysAskForPassword = "AlwaysAskForPassword";
            internal const string AutoWrap = "AutoWrap";
            internal const string BackspaceKeyMode = "BackspaceKeyMode";
            /// <summary>
            /// AfterConnectMacroEnterAfterCommand and BeforeDisconnectMacroEnterAfterCommand use
            /// Connect and Disconnect, not the Connection and Disconnection of EventSettingNames,
            /// so they share no prefix with those event names.
            /// </summary>
            internal const string BeforeDisconnectMacroEnterAfterCommand = "BeforeDisconnectMacroEnterAfterCommand";
            internal const string BellMode = "BellMode";
            internal const string CloseOnDisconnect = "CloseOnDisconnect";
            internal const string CursorBlink = "CursorBlink";
            internal const string CursorKeyMode = "CursorKeyMode";
            internal const string CursorType = "CursorType";
            internal const string DisableKeypadMode = "DisableKeypadMode";
            internal const string DisconnectAction = "DisconnectAction";
            internal const string EnableLogging = "EnableLogging";
            internal const string EnableTCPKeepalives = "EnableTCPKeepalives";
            internal const string Encoding = "Encoding";
            internal const string ErrorDisplayMode = "ErrorDisplayMode";
            internal const string FontIsBold = "FontIsBold";
            internal const string FontMode = "FontMode";
            internal const string FontQuality = "FontQuality";
            internal const string ForceNonDestructiveBackspace = "ForceNonDestructiveBackspace";
            internal const string FunctionKeysMode = "FunctionKeysMode";
            internal const string GssApiAuthentication = "GssApiAuthentication";
            internal const string GssApiCredentialDelegation = "GssApiCredentialDelegation";
            internal const string HideOnConnect = "HideOnConnect";
            internal const string HomeEndKeyMode = "HomeEndKeyMode";
            /// <summary>
            /// ImplicitCRinLF and ImplicitLFinCR are the same letters with the CR and LF pairs
            /// swapped. They are two distinct strings that are easy to mix up when edited.
            /// </summary>
            internal const string ImplicitCRinLF = "ImplicitCRinLF";
            internal const string ImplicitLFinCR = "ImplicitLFinCR";
            internal const string InternetProtocol = "InternetProtocol";
            internal const string KeypadMode = "KeypadMode";
            internal const string LocalEcho = "LocalEcho";
            /// <summary>
            /// LocallyManagedTCPKeepalive is singular, while EnableTCPKeepalives above is plural.
            /// Neither text contains the other.
            /// </summary>
            internal const string LocallyManagedTCPKeepalive = "LocallyManagedTCPKeepalive";
            internal const string LogMode = "LogMode";
            internal const string LogOverwriteMode = "LogOverwriteMode";
            internal const string MouseClickMode = "MouseClickMode";
            internal const string NoShell = "NoShell";
            internal const string PortForward = "PortForward";
            /// <summary>
            /// PrivateKeyPromptForPassPhrase and PrivateKeyType reappear with an SSHGateway prefix
            /// further down. The prefixed names are separate strings from these.
            /// </summary>
            internal const string PrivateKeyPromptForPassPhrase = "PrivateKeyPromptForPassPhrase";
            internal const string PrivateKeyType = "PrivateKeyType";
            internal const string PromptForCommandLine = "PromptForCommandLine";
            /// <summary>
            /// The six Proxy names are ordered by suffix: DnsLookupType, LocalHostConnections,
            /// Mode, PromptForPassword, Type, UseCredentialRepository. ProxyPromptForPassword
            /// precedes ProxyType because 'P' (80) sorts before 'T' (84).
            /// </summary>
            internal const string ProxyDnsLookupType = "ProxyDnsLookupType";
            internal const string ProxyLocalHostConnections = "ProxyLocalHostConnections";
            internal const string ProxyMode = "ProxyMode";
            internal const string ProxyPromptForPassword = "ProxyPromptForPassword";
            internal const string ProxyType = "ProxyType";
            internal const string ProxyUseCredentialRepository = "ProxyUseCredentialRepository";
            internal const string ResetScrollOnDisplay = "ResetScrollOnDisplay";
            /// <summary>
            /// The four SSHGateway names sort before SerialFlowControl because, after the shared S,
            /// uppercase 'S' (83) precedes lowercase 'e' (101). UseSSHGateway, further down, is a
            /// separate string.
            /// </summary>
            internal const string SSHGatewayCredentialSource = "SSHGatewayCredentialSource";
            internal const string SSHGatewayPrivateKeyPromptForPassPhrase = "SSHGatewayPrivateKeyPromptForPassPhrase";
            internal const string SSHGatewayPrivateKeyType = "SSHGatewayPrivateKeyType";
            internal const string SSHGatewayPromptForCredentials = "SSHGatewayPromptForCredentials";
            internal const string SerialFlowControl = "SerialFlowControl";
            internal const string SerialParity = "SerialParity";
            internal const string ShowLogs = "ShowLogs";
            internal const string SilentMode = "SilentMode";
            internal const string TryAgent = "TryAgent";
            /// <summary>
            /// UseInAdd, UseInHostEntry, UseInQuickConnect and UseInSessionTool share the UseIn
            /// prefix. They come before UseSSHGateway and UseX11Forwarding because 'I' (73)
            /// precedes 'S' and 'X'.
            /// </summary>
            internal const string UseInAdd = "UseInAdd";
            internal const string UseInHostEntry = "UseInHostEntry";
            internal const string UseInQuickConnect = "UseInQuickConnect";
            internal const string UseInSessionTool = "UseInSessionTool";
            internal const string UseSSHGateway = "UseSSHGateway";
            internal const string UseX11Forwarding = "UseX11Forwarding";
            internal const string Verbose = "Verbose";
            internal const string X11Protocol = "X11Protocol";
        }

        /// <summary>
        /// The element names of the tool and virtual machine settings.
        /// </summary>
        static class ConnectionLoaderManagerStringsKey
        {
            /// <summary>
            /// Each value equals its identifier. CredentialConnectionGroup, CredentialConnectionID,
            /// CredentialDynamicDescription and CredentialDynamicValue form a four-name pattern
            /// that repeats twice more here under longer prefixes, and once with a Proxy prefix in
            /// the streaming helper Constants.
            /// </summary>
            internal const string AdministratorMode = "AdministratorMode";
            internal const string AlwaysAskForPassword = "AlwaysAskForPassword";
            internal const string Application = "Application";
            internal const string ConnectionSubType = "ConnectionSubType";
            internal const string CredentialConnectionGroup = "CredentialConnectionGroup";
            internal const string CredentialConnectionID = "CredentialConnectionID";
            internal const string CredentialDynamicDescription = "CredentialDynamicDescription";
            internal const string CredentialDynamicValue = "CredentialDynamicValue";
            internal const string DatabaseQuery = "DatabaseQuery";
            internal const string Domain = "Domain";
            internal const string FileName = "FileName";
            /// <summary>
            /// Fullscreen has a lowercase s, unlike ConnectionLoaderKeyStr.FullScreen and
            /// DataStore.ConnectionColumnFullScreen. Under a case-sensitive comparison it does not
            /// match them.
            /// </summary>
            internal const string Fullscreen = "Fullscreen";
            internal const string Host = "Host";
            /// <summary>
            /// ILOCredentials sorts before the names starting with Int, because after I, 'L' (76)
            /// precedes 'n' (110).
            /// </summary>
            internal const string ILOCredentials = "ILOCredentials";
            internal const string IntelAMTCredentialConnectionGroup = "IntelAMTCredentialConnectionGroup";
            internal const string IntelAMTCredentialConnectionID = "IntelAMTCredentialConnectionID";
            internal const string IntelAMTCredentialDynamicDescription = "IntelAMTCredentialDynamicDescription";
            internal const string IntelAMTCredentialDynamicValue = "IntelAMTCredentialDynamicValue";
            internal const string IntelAMTKVMCredentialConnectionGroup = "IntelAMTKVMCredentialConnectionGroup";
            internal const string IntelAMTKVMCredentialConnectionID = "IntelAMTKVMCredentialConnectionID";
            internal const string IntelAMTKVMCredentialDynamicDescription = "IntelAMTKVMCredentialDynamicDescription";
            internal const string IntelAMTKVMCredentialDynamicValue = "IntelAMTKVMCredentialDynamicValue";
            /// <summary>
            /// Each longer prefix in this run pairs a SafePassword name with a UserName name. The
            /// same SafePassword and UserName pair appears unprefixed as SafePassword and UserName
            /// further down.
            /// </summary>
            internal const string IntelAMTKVMSafePassword = "IntelAMTKVMSafePassword";
            internal const string IntelAMTKVMUserName = "IntelAMTKVMUserName";
            internal const string IntelAMTSafePassword = "IntelAMTSafePassword";
            internal const string IntelAMTUserName = "IntelAMTUserName";
            internal const string MachineName = "MachineName";
            /// <summary>
            /// OtherParameters and OtherParams are distinct strings. OtherParams is not a prefix of
            /// OtherParameters because the two differ at the seventh character.
            /// </summary>
            internal const string OtherParameters = "OtherParameters";
            internal const string OtherParams = "OtherParams";
            internal const string PersonalConnectionID = "PersonalConnectionID";
            internal const string Port = "Port";
            internal const string ReducedColorsMode = "ReducedColorsMode";
            internal const string SafePassword = "SafePassword";
            internal const string Server = "Server";
            internal const string SinglePC = "SinglePC";
            internal const string SpiceworksCredentials = "SpiceworksCredentials";
            /// <summary>
            /// TemplateID and TemplateName share the Template prefix. UseWindowsCredential and
            /// UserName follow, with Use sorting before User since 'W' (87) precedes 'r' (114).
            /// </summary>
            internal const string TemplateID = "TemplateID";
            internal const string TemplateName = "TemplateName";
            internal const string UseWindowsCredential = "UseWindowsCredential";
            internal const string UserName = "UserName";
            internal const string VMWareRemoteConsoleMode = "VMWareRemoteConsoleMode";
            internal const string ViewOnlyMode = "ViewOnlyMode";
            internal const string WMINamespace = "WMINamespace";
            internal const string WMIQuery = "WMIQuery";
        }

        /// <summary>
        /// DataDefinition holds no members of its own; it only nests ConnectionDataEntry. Like the
        /// other nested classes, it is private to ConnectionLoaderManager.
        /// </summary>
        static class DataDefinition
        {
            /// <summary>
            /// The element names of the data entry settings.
            /// </summary>
            internal static class ConnectionDataEntry
            {
                internal const string AuthentificationMode = "AuthentificationMode";
                internal const string AutoCloseOnDisconnect = "AutoCloseOnDisconnect";
                internal const string AutoFillLogin = "AutoFillLogin";
                internal const string AutoSubmit = "AutoSubmit";
                internal const string AutomaticRefresh = "AutomaticRefresh";
                internal const string ByPassMRCHostEntry = "ByPassMRCHostEntry";
                /// <summary>
                /// This is the one member of its table whose text differs from its identifier: it
                /// holds DataEntryConnectionTypeInfo. Its place follows the identifier, after
                /// ByPassMRCHostEntry. By value it would sort after CreditCardHideSensitive and
                /// just before Domain.
                /// </summary>
                internal const string ConnectionTypeInfo = "DataEntryConnectionTypeInfo";
                internal const string CreditCardHideSensitive = "CreditCardHideSensitive";
                internal const string Domain = "Domain";
                /// <summary>
                /// The six Email names group IMAP, POP3 and SMTP settings. The SMTP ones are
                /// ordered RequiresAuthentication, SSL, UseSamesAsIncoming, because 'R' (82) &lt;
                /// 'S' (83) and 'S' (83) &lt; 'U' (85).
                /// </summary>
                internal const string EmailIMAPSSL = "EmailIMAPSSL";
                internal const string EmailPOP3SSL = "EmailPOP3SSL";
                internal const string EmailSMIME = "EmailSMIME";
                internal const string EmailSMTPRequiresAuthentication = "EmailSMTPRequiresAuthentication";
                internal const string EmailSMTPSSL = "EmailSMTPSSL";
                internal const string EmailSMTPUseSamesAsIncoming = "EmailSMTPUseSamesAsIncoming";
                /// <summary>
                /// EnableWebBrowserExtension, PasswordForAdministrator and UrlUseRegularExpression
                /// each have a twin with a Web prefix near the end of the class. Every twin is a
                /// separate string, not an alias.
                /// </summary>
                internal const string EnableWebBrowserExtension = "EnableWebBrowserExtension";
                internal const string Host = "Host";
                internal const string IgnoreCertificateAuthentication = "IgnoreCertificateAuthentication";
                internal const string IgnoreCertificateErrors = "IgnoreCertificateErrors";
                internal const string NoMerge = "NoMerge";
                internal const string PassportExpiration = "PassportExpiration";
                internal const string PasswordForAdministrator = "PasswordForAdministrator";
                internal const string PasswordList = "PasswordList";
                internal const string Port = "Port";
                internal const string PrivateSession = "PrivateSession";
                /// <summary>
                /// SafePassword and SafeSharedSecret share the Safe prefix. SafePassword has the
                /// same text as the SafePassword members of ConnectionLoaderManagerStringsKey and
                /// of both streaming helper Constants.
                /// </summary>
                internal const string SafePassword = "SafePassword";
                internal const string SafeSharedSecret = "SafeSharedSecret";
                internal const string ScriptErrorsSuppressed = "ScriptErrorsSuppressed";
                internal const string SecureNoteIsProtected = "SecureNoteIsProtected";
                internal const string ShowFavicon = "ShowFavicon";
                internal const string ShowToolbar = "ShowToolbar";
                internal const string SoftwareIsAutomaticRenewal = "SoftwareIsAutomaticRenewal";
                internal const string SoftwareIsSubscription = "SoftwareIsSubscription";
                internal const string SubmitWithoutUserName = "SubmitWithoutUserName";
                /// <summary>
                /// UrlEncodeBasicAuthentication and UseBasicAuthentication both end in
                /// BasicAuthentication but start differently. The Url names sort before the Use
                /// names because 'r' (114) precedes 's' (115).
                /// </summary>
                internal const string UrlEncodeBasicAuthentication = "UrlEncodeBasicAuthentication";
                internal const string UrlUseRegularExpression = "UrlUseRegularExpression";
                internal const string UseBasicAuthentication = "UseBasicAuthentication";
                internal const string UseMirrorDriver = "UseMirrorDriver";
                internal const string UseRDPProtocol = "UseRDPProtocol";
                internal const string UseVNCViewer = "UseVNCViewer";
                internal const string UserName = "UserName";
                /// <summary>
                /// WebCustomAutoFillHtmlItem is singular. The streaming helper's
                /// CustomAutoFillHtmlItems is plural and lacks the Web prefix, so the two texts
                /// differ.
                /// </summary>
                internal const string WebCustomAutoFillHtmlItem = "WebCustomAutoFillHtmlItem";
                internal const string WebEnableWebBrowserExtension = "WebEnableWebBrowserExtension";
                internal const string WebPasswordForAdministrator = "WebPasswordForAdministrator";
                internal const string WebUrlUseRegularExpression = "WebUrlUseRegularExpression";
            }
        }

        /// <summary>
        /// This helper holds only its nested Constants and is private to ConnectionLoaderManager.
        /// Each value in Constants equals its identifier.
        /// </summary>
        static class CitrixConnectionStreamingHelper
        {
            /// <summary>
            /// The element names of these settings.
            /// </summary>
            internal static class Constants
            {
                /// <summary>
                /// ApplicationName, ApplicationPath and ApplicationWorkingFolder share the
                /// Application prefix. DisplaySettingNames.Application and
                /// ConnectionLoaderManagerStringsKey.Application equal that bare prefix but belong
                /// to other tables.
                /// </summary>
                internal const string ApplicationName = "ApplicationName";
                internal const string ApplicationPath = "ApplicationPath";
                internal const string ApplicationWorkingFolder = "ApplicationWorkingFolder";
                /// <summary>
                /// AutomaticRefreshTime starts with ConnectionDataEntry.AutomaticRefresh, so the
                /// two differ only by the trailing Time. DelayedRefreshTime is a separate string.
                /// </summary>
                internal const string AutomaticRefreshTime = "AutomaticRefreshTime";
                internal const string ClientIni = "ClientIni";
                internal const string ConfigFileName = "ConfigFileName";
                internal const string CustomAutoFillHtmlItems = "CustomAutoFillHtmlItems";
                internal const string CustomJavaScript = "CustomJavaScript";
                internal const string CustomUserNameControlId = "CustomUserNameControlId";
                internal const string DelayedRefreshTime = "DelayedRefreshTime";
                internal const string Domain = "Domain";
                internal const string DomainControlId = "DomainControlId";
                internal const string EmbeddedConfiguration = "EmbeddedConfiguration";
                internal const string FileName = "FileName";
                internal const string FormId = "FormId";
                internal const string Host = "Host";
                internal const string LanguageCode = "LanguageCode";
                /// <summary>
                /// The six Mobile names sort together after LanguageCode. Each is a separate string
                /// from any non-Mobile control id in the table.
                /// </summary>
                internal const string MobileDomainControlId = "MobileDomainControlId";
                internal const string MobileFormId = "MobileFormId";
                internal const string MobileOTPControlId = "MobileOTPControlId";
                internal const string MobilePasswordControlId = "MobilePasswordControlId";
                internal const string MobileSubmitControlId = "MobileSubmitControlId";
                internal const string MobileUserNameControlId = "MobileUserNameControlId";
                /// <summary>
                /// OTPControlId, OTPCredentialId and OTPTimeStep share the OTP prefix. SafeOTPKey,
                /// further down, sorts under S instead of with them.
                /// </summary>
                internal const string OTPControlId = "OTPControlId";
                internal const string OTPCredentialId = "OTPCredentialId";
                internal const string OTPTimeStep = "OTPTimeStep";
                internal const string Port = "Port";
                /// <summary>
                /// The four ProxyCredential names repeat the Credential pattern of
                /// ConnectionLoaderManagerStringsKey under a Proxy prefix. ProxyDomain,
                /// ProxyExcludedList, ProxyPort, ProxyUrl and ProxyUsername follow, and
                /// SafeProxyPassword sorts under S, away from them.
                /// </summary>
                internal const string ProxyCredentialConnectionGroup = "ProxyCredentialConnectionGroup";
                internal const string ProxyCredentialConnectionID = "ProxyCredentialConnectionID";
                internal const string ProxyCredentialDynamicDescription = "ProxyCredentialDynamicDescription";
                internal const string ProxyCredentialDynamicValue = "ProxyCredentialDynamicValue";
                internal const string ProxyDomain = "ProxyDomain";
                internal const string ProxyExcludedList = "ProxyExcludedList";
                internal const string ProxyPort = "ProxyPort";
                internal const string ProxyUrl = "ProxyUrl";
                internal const string ProxyUsername = "ProxyUsername";
                internal const string RegularExpression = "RegularExpression";
                internal const string ResubmitTimeout = "ResubmitTimeout";
                /// <summary>
                /// SafeOTPKey, SafePassword and SafeProxyPassword share the Safe prefix. They are
                /// ordered by the next letter, 'O' (79) then 'P' (80), with Password before
                /// ProxyPassword because 'a' (97) precedes 'r' (114).
                /// </summary>
                internal const string SafeOTPKey = "SafeOTPKey";
                internal const string SafePassword = "SafePassword";
                internal const string SafeProxyPassword = "SafeProxyPassword";
                internal const string ServerIni = "ServerIni";
                internal const string Url = "Url";
                internal const string UserName = "UserName";
                internal const string ZoomFactor = "ZoomFactor";
            }
        }

        /// <summary>
        /// This helper holds only its nested Constants and is private to ConnectionLoaderManager.
        /// Each value in Constants equals its identifier.
        /// </summary>
        static class CmdConnectionStreamingHelper
        {
            /// <summary>
            /// The element names of these settings.
            /// </summary>
            internal static class Constants
            {
                internal const string Arguments = "Arguments";
                internal const string CaptureOutputFilePath = "CaptureOutputFilePath";
                internal const string CaptureOutputMode = "CaptureOutputMode";
                internal const string Domain = "Domain";
                internal const string EmbeddedWaitTime = "EmbeddedWaitTime";
                internal const string ExecutionMode = "ExecutionMode";
                internal const string Host = "Host";
                /// <summary>
                /// The five numbered Parameter slots each have a DataType and a Label name, with
                /// DataType first because 'D' (68) precedes 'L' (76). The digits stay in numeric
                /// order only because each is a single character.
                /// </summary>
                internal const string Parameter1DataType = "Parameter1DataType";
                internal const string Parameter1Label = "Parameter1Label";
                internal const string Parameter2DataType = "Parameter2DataType";
                internal const string Parameter2Label = "Parameter2Label";
                internal const string Parameter3DataType = "Parameter3DataType";
                internal const string Parameter3Label = "Parameter3Label";
                internal const string Parameter4DataType = "Parameter4DataType";
                internal const string Parameter4Label = "Parameter4Label";
                internal const string Parameter5DataType = "Parameter5DataType";
                internal const string Parameter5Label = "Parameter5Label";
                internal const string ProcessName = "ProcessName";
                /// <summary>
                /// Run64BitsMode sorts before the three RunAs names because '6' (54) precedes 'A'
                /// (65). RunAsAdministrator, RunAsDifferentUser and RunAsNetOnly are ordered by
                /// their following letters.
                /// </summary>
                internal const string Run64BitsMode = "Run64BitsMode";
                internal const string RunAsAdministrator = "RunAsAdministrator";
                internal const string RunAsDifferentUser = "RunAsDifferentUser";
                internal const string RunAsNetOnly = "RunAsNetOnly";
                /// <summary>
                /// SafeParam1Default to SafeParam5Default use Param, not Parameter, so a search for
                /// the Parameter names does not find them. SafePassword follows because 'a' (97)
                /// sorts after 'r'? No: 'P','a' against 'P','a', and SafeParam precedes
                /// SafePassword since 'r' (114) precedes 's' (115).
                /// </summary>
                internal const string SafeParam1Default = "SafeParam1Default";
                internal const string SafeParam2Default = "SafeParam2Default";
                internal const string SafeParam3Default = "SafeParam3Default";
                internal const string SafeParam4Default = "SafeParam4Default";
                internal const string SafeParam5Default = "SafeParam5Default";
                internal const string SafePassword = "SafePassword";
                /// <summary>
                /// UseDefaultWorkingDirectory shares its text with the tail of the
                /// UseDefaultWorkingDirectory event names. As a whole string it equals none of
                /// them.
                /// </summary>
                internal const string UseDefaultWorkingDirectory = "UseDefaultWorkingDirectory";
                internal const string UseShellExecute = "UseShellExecute";
                internal const string UserName = "UserName";
            }
        }

        /// <summary>
        /// Language holds no members of its own; it only nests EventSettingNames. Like the other
        /// nested classes, it is private to ConnectionLoaderManager.
        /// </summary>
        static class Language
        {
            /// <summary>
            /// The element names of the event settings.
            /// </summary>
            internal static class EventSettingNames
            {
                /// <summary>
                /// Each value equals its identifier. Names start with one of four phase prefixes
                /// (AfterConnection, AfterDisconnection, BeforeConnection, BeforeDisconnection) or
                /// with a bare Connection or Disconnection. All four phases share CommandLine,
                /// CopyToClipboard, EmbeddedPowerShellScript, Event, MacroScriptID, three
                /// PowerShell suffixes, PromptMessage, ScriptFileName and WaitForExit; other
                /// suffixes appear under only some phases.
                /// </summary>
                internal const string AfterConnectionCommandLine = "AfterConnectionCommandLine";
                internal const string AfterConnectionCopyToClipboard = "AfterConnectionCopyToClipboard";
                internal const string AfterConnectionEmbeddedPowerShellScript = "AfterConnectionEmbeddedPowerShellScript";
                internal const string AfterConnectionEvent = "AfterConnectionEvent";
                internal const string AfterConnectionMacroScriptID = "AfterConnectionMacroScriptID";
                internal const string AfterConnectionMode = "AfterConnectionMode";
                internal const string AfterConnectionPause = "AfterConnectionPause";
                internal const string AfterConnectionPowerShellNoExit = "AfterConnectionPowerShellNoExit";
                internal const string AfterConnectionPowerShellResizeWindow = "AfterConnectionPowerShellResizeWindow";
                internal const string AfterConnectionPowerShellRunIn64Bits = "AfterConnectionPowerShellRunIn64Bits";
                internal const string AfterConnectionPromptMessage = "AfterConnectionPromptMessage";
                internal const string AfterConnectionRunAsAdmin = "AfterConnectionRunAsAdmin";
                internal const string AfterConnectionRunIn64Bits = "AfterConnectionRunIn64Bits";
                internal const string AfterConnectionScriptFileName = "AfterConnectionScriptFileName";
                internal const string AfterConnectionTimeout = "AfterConnectionTimeout";
                /// <summary>
                /// AfterConnectionTypingMacro is a prefix of the six longer TypingMacro names after
                /// it. In this table, TypingMacro names appear only under the AfterConnection
                /// phase.
                /// </summary>
                internal const string AfterConnectionTypingMacro = "AfterConnectionTypingMacro";
                internal const string AfterConnectionTypingMacroCommandDelayValue = "AfterConnectionTypingMacroCommandDelayValue";
                internal const string AfterConnectionTypingMacroDelayValue = "AfterConnectionTypingMacroDelayValue";
                internal const string AfterConnectionTypingMacroEnabled = "AfterConnectionTypingMacroEnabled";
                internal const string AfterConnectionTypingMacroID = "AfterConnectionTypingMacroID";
                internal const string AfterConnectionTypingMacroInitialDelay = "AfterConnectionTypingMacroInitialDelay";
                internal const string AfterConnectionTypingMacroSafePassword = "AfterConnectionTypingMacroSafePassword";
                internal const string AfterConnectionUseDefaultWorkingDirectory = "AfterConnectionUseDefaultWorkingDirectory";
                internal const string AfterConnectionWaitForExit = "AfterConnectionWaitForExit";
                internal const string AfterDisconnectionCommandLine = "AfterDisconnectionCommandLine";
                internal const string AfterDisconnectionCopyToClipboard = "AfterDisconnectionCopyToClipboard";
                internal const string AfterDisconnectionEmbeddedPowerShellScript = "AfterDisconnectionEmbeddedPowerShellScript";
                internal const string AfterDisconnectionEvent = "AfterDisconnectionEvent";
                internal const string AfterDisconnectionMacroScriptID = "AfterDisconnectionMacroScriptID";
                internal const string AfterDisconnectionPowerShellNoExit = "AfterDisconnectionPowerShellNoExit";
                internal const string AfterDisconnectionPowerShellResizeWindow = "AfterDisconnectionPowerShellResizeWindow";
                internal const string AfterDisconnectionPowerShellRunIn64Bits = "AfterDisconnectionPowerShellRunIn64Bits";
                internal const string AfterDisconnectionPromptMessage = "AfterDisconnectionPromptMessage";
                internal const string AfterDisconnectionScriptFileName = "AfterDisconnectionScriptFileName";
                internal const string AfterDisconnectionWaitForExit = "AfterDisconnectionWaitForExit";
                internal const string BeforeConnectionCommandLine = "BeforeConnectionCommandLine";
                internal const string BeforeConnectionCopyToClipboard = "BeforeConnectionCopyToClipboard";
                internal const string BeforeConnectionEmbeddedPowerShellScript = "BeforeConnectionEmbeddedPowerShellScript";
                internal const string BeforeConnectionEvent = "BeforeConnectionEvent";
                internal const string BeforeConnectionMacroScriptID = "BeforeConnectionMacroScriptID";
                internal const string BeforeConnectionPowerOnMode = "BeforeConnectionPowerOnMode";
                internal const string BeforeConnectionPowerShellNoExit = "BeforeConnectionPowerShellNoExit";
                internal const string BeforeConnectionPowerShellResizeWindow = "BeforeConnectionPowerShellResizeWindow";
                internal const string BeforeConnectionPowerShellRunIn64Bits = "BeforeConnectionPowerShellRunIn64Bits";
                /// <summary>
                /// BeforeConnectionPromptMessage is a prefix of BeforeConnectionPromptMessageLate,
                /// so only a whole-string comparison tells the two apart.
                /// </summary>
                internal const string BeforeConnectionPromptMessage = "BeforeConnectionPromptMessage";
                internal const string BeforeConnectionPromptMessageLate = "BeforeConnectionPromptMessageLate";
                internal const string BeforeConnectionSafePassCode = "BeforeConnectionSafePassCode";
                internal const string BeforeConnectionScriptFileName = "BeforeConnectionScriptFileName";
                /// <summary>
                /// BeforeConnectionWOLPortScanTimeout and BeforeConnectionWOLRetryCount sort before
                /// BeforeConnectionWaitForExit because uppercase 'O' (79) precedes lowercase 'a'
                /// (97).
                /// </summary>
                internal const string BeforeConnectionWOLPortScanTimeout = "BeforeConnectionWOLPortScanTimeout";
                internal const string BeforeConnectionWOLRetryCount = "BeforeConnectionWOLRetryCount";
                internal const string BeforeConnectionWaitForExit = "BeforeConnectionWaitForExit";
                internal const string BeforeDisconnectionCommandLine = "BeforeDisconnectionCommandLine";
                internal const string BeforeDisconnectionCopyToClipboard = "BeforeDisconnectionCopyToClipboard";
                internal const string BeforeDisconnectionEmbeddedPowerShellScript = "BeforeDisconnectionEmbeddedPowerShellScript";
                internal const string BeforeDisconnectionEvent = "BeforeDisconnectionEvent";
                internal const string BeforeDisconnectionMacroScriptID = "BeforeDisconnectionMacroScriptID";
                internal const string BeforeDisconnectionPause = "BeforeDisconnectionPause";
                internal const string BeforeDisconnectionPowerShellNoExit = "BeforeDisconnectionPowerShellNoExit";
                internal const string BeforeDisconnectionPowerShellResizeWindow = "BeforeDisconnectionPowerShellResizeWindow";
                internal const string BeforeDisconnectionPowerShellRunIn64Bits = "BeforeDisconnectionPowerShellRunIn64Bits";
                internal const string BeforeDisconnectionPromptMessage = "BeforeDisconnectionPromptMessage";
                internal const string BeforeDisconnectionRunAsAdmin = "BeforeDisconnectionRunAsAdmin";
                internal const string BeforeDisconnectionRunIn64Bits = "BeforeDisconnectionRunIn64Bits";
                internal const string BeforeDisconnectionScriptFileName = "BeforeDisconnectionScriptFileName";
                internal const string BeforeDisconnectionTimeout = "BeforeDisconnectionTimeout";
                internal const string BeforeDisconnectionUseDefaultWorkingDirectory = "BeforeDisconnectionUseDefaultWorkingDirectory";
                internal const string BeforeDisconnectionWaitForExit = "BeforeDisconnectionWaitForExit";
                /// <summary>
                /// CloseCommentIsRequired and CloseCommentPrompt pair with OpenCommentIsRequired
                /// and OpenCommentPrompt further down. OpenCommentPrompt is also a prefix of
                /// OpenCommentPromptOnBrowserExtensionLink.
                /// </summary>
                internal const string CloseCommentIsRequired = "CloseCommentIsRequired";
                internal const string CloseCommentPrompt = "CloseCommentPrompt";
                internal const string CloseSessionIfCannotNavigate = "CloseSessionIfCannotNavigate";
                /// <summary>
                /// The bare Connection names match the pattern of the phase names without a Before
                /// or After. ConnectionTimeout has the same text as
                /// ConnectionLoaderKeyStr.ConnectionTimeout.
                /// </summary>
                internal const string ConnectionPause = "ConnectionPause";
                internal const string ConnectionRunAsAdmin = "ConnectionRunAsAdmin";
                internal const string ConnectionRunIn64Bits = "ConnectionRunIn64Bits";
                internal const string ConnectionTimeout = "ConnectionTimeout";
                internal const string ConnectionUseDefaultWorkingDirectory = "ConnectionUseDefaultWorkingDirectory";
                /// <summary>
                /// DisconnectWarning uses Disconnect, not Disconnection. It sorts before
                /// DisconnectionPause because 'W' (87) precedes 'i' (105).
                /// </summary>
                internal const string DisconnectWarning = "DisconnectWarning";
                internal const string DisconnectionPause = "DisconnectionPause";
                internal const string DisconnectionRunAsAdmin = "DisconnectionRunAsAdmin";
                internal const string DisconnectionRunIn64Bits = "DisconnectionRunIn64Bits";
                internal const string DisconnectionTimeout = "DisconnectionTimeout";
                internal const string DisconnectionUseDefaultWorkingDirectory = "DisconnectionUseDefaultWorkingDirectory";
                internal const string HideNavigationPane = "HideNavigationPane";
                internal const string OpenCommentIsRequired = "OpenCommentIsRequired";
                internal const string OpenCommentPrompt = "OpenCommentPrompt";
                internal const string OpenCommentPromptOnBrowserExtensionLink = "OpenCommentPromptOnBrowserExtensionLink";
                internal const string ShowHiddenFiles = "ShowHiddenFiles";
                internal const string UseRemote = "UseRemote";
                /// <summary>
                /// WarnIfAlreadyOpened ends the class. HideNavigationPane, ShowHiddenFiles,
                /// UseRemote and this name follow no phase prefix.
                /// </summary>
                internal const string WarnIfAlreadyOpened = "WarnIfAlreadyOpened";
            }
        }

        /// <summary>
        /// The connection columns the column tables are keyed by; each column is named by its setting.
        /// </summary>
        static class DataStore
        {
            /// <summary>
            /// Each identifier is ConnectionColumn followed by exactly its value, and the prefix
            /// never appears in the text, e.g. ConnectionColumnSCPorts holds SCPorts. Because the
            /// prefix is fixed, identifier order equals value order: ANSIFileLocation precedes
            /// AllowPrinting since 'N' (78) &lt; 'l' (108).
            /// </summary>
            internal const string ConnectionColumnANSIFileLocation = "ANSIFileLocation";
            internal const string ConnectionColumnAllowPrinting = "AllowPrinting";
            internal const string ConnectionColumnAltFullScreen = "AltFullScreen";
            /// <summary>
            /// AuthenticationLevel has the same text as DisplaySettingNames.AuthenticationLevel.
            /// Description, Domain, Host, Password and Port further down likewise repeat texts used
            /// by other tables.
            /// </summary>
            internal const string ConnectionColumnAuthenticationLevel = "AuthenticationLevel";
            internal const string ConnectionColumnAutoCloseSession = "AutoCloseSession";
            internal const string ConnectionColumnAutomaticRecordingPath = "AutomaticRecordingPath";
            internal const string ConnectionColumnBeep = "Beep";
            /// <summary>
            /// ByteArrayPassword and Password are separate strings, and neither is a prefix of the
            /// other.
            /// </summary>
            internal const string ConnectionColumnByteArrayPassword = "ByteArrayPassword";
            internal const string ConnectionColumnCaptureDirPath = "CaptureDirPath";
            internal const string ConnectionColumnCertificateToUse = "CertificateToUse";
            internal const string ConnectionColumnChangeResolution = "ChangeResolution";
            internal const string ConnectionColumnClipboardShareMode = "ClipboardShareMode";
            internal const string ConnectionColumnColorProfondeur = "ColorProfondeur";
            internal const string ConnectionColumnCommandLine = "CommandLine";
            internal const string ConnectionColumnComplexProperties = "ComplexProperties";
            internal const string ConnectionColumnConnectToConsole = "ConnectToConsole";
            internal const string ConnectionColumnConnectWithData = "ConnectWithData";
            /// <summary>
            /// The eight ConsoleSessionType columns end in Connect, Disconnect, Lock, Logoff,
            /// Logon, Return, Unknown and Unlock. Logoff precedes Logon because 'f' (102) sorts
            /// before 'n' (110).
            /// </summary>
            internal const string ConnectionColumnConsoleSessionTypeConnect = "ConsoleSessionTypeConnect";
            internal const string ConnectionColumnConsoleSessionTypeDisconnect = "ConsoleSessionTypeDisconnect";
            internal const string ConnectionColumnConsoleSessionTypeLock = "ConsoleSessionTypeLock";
            internal const string ConnectionColumnConsoleSessionTypeLogoff = "ConsoleSessionTypeLogoff";
            internal const string ConnectionColumnConsoleSessionTypeLogon = "ConsoleSessionTypeLogon";
            internal const string ConnectionColumnConsoleSessionTypeReturn = "ConsoleSessionTypeReturn";
            internal const string ConnectionColumnConsoleSessionTypeUnknown = "ConsoleSessionTypeUnknown";
            internal const string ConnectionColumnConsoleSessionTypeUnlock = "ConsoleSessionTypeUnlock";
            internal const string ConnectionColumnDescription = "Description";
            /// <summary>
            /// DesktopSizeHeight and DesktopSizeWidth differ from
            /// ConnectionLoaderKeyStr.DesktopHeight and DesktopWidth by the inner Size. A lookup
            /// under one form does not find the other.
            /// </summary>
            internal const string ConnectionColumnDesktopSizeHeight = "DesktopSizeHeight";
            internal const string ConnectionColumnDesktopSizeWidth = "DesktopSizeWidth";
            internal const string ConnectionColumnDisableAll = "DisableAll";
            internal const string ConnectionColumnDoNotConnectAdmin = "DoNotConnectAdmin";
            internal const string ConnectionColumnDomain = "Domain";
            internal const string ConnectionColumnEnableAutomaticRecording = "EnableAutomaticRecording";
            internal const string ConnectionColumnEnableCompression = "EnableCompression";
            internal const string ConnectionColumnEnableSaveSessionToFile = "EnableSaveSessionToFile";
            internal const string ConnectionColumnEnableViewOnly = "EnableViewOnly";
            internal const string ConnectionColumnEnableWindowsKey = "EnableWindowsKey";
            internal const string ConnectionColumnErrorDialogDisplayMode = "ErrorDialogDisplayMode";
            internal const string ConnectionColumnExtraArguments = "ExtraArguments";
            internal const string ConnectionColumnFileTransfert = "FileTransfert";
            internal const string ConnectionColumnForward = "Forward";
            internal const string ConnectionColumnForwardRemote = "ForwardRemote";
            internal const string ConnectionColumnForwardScript = "ForwardScript";
            internal const string ConnectionColumnForwardUseRDPPasswordInsteadofSQL = "ForwardUseRDPPasswordInsteadofSQL";
            /// <summary>
            /// FullScreen has the same text as ConnectionLoaderKeyStr.FullScreen, while
            /// AltFullScreen is a separate string. ConnectionLoaderManagerStringsKey.Fullscreen
            /// differs from both in case.
            /// </summary>
            internal const string ConnectionColumnFullScreen = "FullScreen";
            /// <summary>
            /// GatewayDomain, GatewayPassword and GatewayUsername match the ConnectionLoaderKeyStr
            /// constants of those names. GatewayHostname is a prefix of
            /// GatewayHostnameSettingsRdClient.
            /// </summary>
            internal const string ConnectionColumnGatewayDomain = "GatewayDomain";
            internal const string ConnectionColumnGatewayHostname = "GatewayHostname";
            internal const string ConnectionColumnGatewayHostnameSettingsRdClient = "GatewayHostnameSettingsRdClient";
            internal const string ConnectionColumnGatewayPassword = "GatewayPassword";
            internal const string ConnectionColumnGatewayUsername = "GatewayUsername";
            internal const string ConnectionColumnHost = "Host";
            internal const string ConnectionColumnInitialCommand = "InitialCommand";
            internal const string ConnectionColumnJumpHost = "JumpHost";
            internal const string ConnectionColumnKeepaliveCount = "KeepaliveCount";
            internal const string ConnectionColumnKerberosServerName = "KerberosServerName";
            /// <summary>
            /// KeyCodeToSend is a prefix of KeyCodeToSendCount. Both sort before KeyboardHook
            /// because 'C' (67) precedes 'b' (98), and KeyboardHook matches
            /// ConnectionLoaderKeyStr.KeyboardHook.
            /// </summary>
            internal const string ConnectionColumnKeyCodeToSend = "KeyCodeToSend";
            internal const string ConnectionColumnKeyCodeToSendCount = "KeyCodeToSendCount";
            internal const string ConnectionColumnKeyboardHook = "KeyboardHook";
            internal const string ConnectionColumnKeyboardLanguage = "KeyboardLanguage";
            internal const string ConnectionColumnKeyboardPSArg = "KeyboardPSArg";
            internal const string ConnectionColumnKeyboardPSO1 = "KeyboardPSO1";
            internal const string ConnectionColumnKeyboardPSO2 = "KeyboardPSO2";
            internal const string ConnectionColumnKioskMode = "KioskMode";
            internal const string ConnectionColumnListeningPort = "ListeningPort";
            internal const string ConnectionColumnMacAddress = "MacAddress";
            internal const string ConnectionColumnMacroTiming = "MacroTiming";
            internal const string ConnectionColumnMacroType = "MacroType";
            internal const string ConnectionColumnMulti = "Multi";
            internal const string ConnectionColumnNLA = "NLA";
            internal const string ConnectionColumnNetworkConnectionType = "NetworkConnectionType";
            internal const string ConnectionColumnNetworkSecurityProtocol = "NetworkSecurityProtocol";
            internal const string ConnectionColumnPassword = "Password";
            internal const string ConnectionColumnPort = "Port";
            internal const string ConnectionColumnPrint = "Print";
            internal const string ConnectionColumnProtocol = "Protocol";
            internal const string ConnectionColumnPublicMode = "PublicMode";
            /// <summary>
            /// RDPPort and RDPProtocol are separate strings from Port and Protocol. The RDP prefix
            /// is part of each value.
            /// </summary>
            internal const string ConnectionColumnRDPPort = "RDPPort";
            internal const string ConnectionColumnRDPProtocol = "RDPProtocol";
            /// <summary>
            /// ReconnectIfConnectionLost and ReconnectionEnabled share only Reconnect. The 'I' (73)
            /// of the first sorts before the 'i' (105) of the second.
            /// </summary>
            internal const string ConnectionColumnReconnectIfConnectionLost = "ReconnectIfConnectionLost";
            internal const string ConnectionColumnReconnectionEnabled = "ReconnectionEnabled";
            internal const string ConnectionColumnRecordingAudioEncoder = "RecordingAudioEncoder";
            internal const string ConnectionColumnRecordingAudioEncoderExtraArgument = "RecordingAudioEncoderExtraArgument";
            internal const string ConnectionColumnRecordingVideoEncoder = "RecordingVideoEncoder";
            internal const string ConnectionColumnRedirectionAuthentication = "RedirectionAuthentication";
            internal const string ConnectionColumnRemotePortForwarded = "RemotePortForwarded";
            internal const string ConnectionColumnRemoteSource = "RemoteSource";
            internal const string ConnectionColumnRenamePC = "RenamePC";
            internal const string ConnectionColumnRepeatCount = "RepeatCount";
            internal const string ConnectionColumnResetConnectionTime = "ResetConnectionTime";
            internal const string ConnectionColumnReverseScale = "ReverseScale";
            internal const string ConnectionColumnSCPorts = "SCPorts";
            internal const string ConnectionColumnSaveSessionToFilePath = "SaveSessionToFilePath";
            /// <summary>
            /// ScreenAreaHeight, ScreenAreaWidth, ScreenAreaX and ScreenAreaY share the ScreenArea
            /// prefix. ScreenMode follows because 'M' (77) sorts after 'A' (65).
            /// </summary>
            internal const string ConnectionColumnScreenAreaHeight = "ScreenAreaHeight";
            internal const string ConnectionColumnScreenAreaWidth = "ScreenAreaWidth";
            internal const string ConnectionColumnScreenAreaX = "ScreenAreaX";
            internal const string ConnectionColumnScreenAreaY = "ScreenAreaY";
            internal const string ConnectionColumnScreenMode = "ScreenMode";
            internal const string ConnectionColumnSecurityLayer = "SecurityLayer";
            internal const string ConnectionColumnSelectedMonitors = "SelectedMonitors";
            internal const string ConnectionColumnServerSoundRedirection = "ServerSoundRedirection";
            internal const string ConnectionColumnServicePriority = "ServicePriority";
            internal const string ConnectionColumnSessionID = "SessionID";
            internal const string ConnectionColumnShareFolder = "ShareFolder";
            /// <summary>
            /// ShareFolder is a prefix of ShareFolderDriveLetter and ShareFolderPath, so each of
            /// the three needs a whole-string match.
            /// </summary>
            internal const string ConnectionColumnShareFolderDriveLetter = "ShareFolderDriveLetter";
            internal const string ConnectionColumnShareFolderPath = "ShareFolderPath";
            internal const string ConnectionColumnSkipFTPCheckDir = "SkipFTPCheckDir";
            /// <summary>
            /// SmartCards sorts before SmartcardCertificateIndex because 'C' (67) precedes 'c'
            /// (99). Under a case-sensitive comparison neither name contains the other.
            /// </summary>
            internal const string ConnectionColumnSmartCards = "SmartCards";
            internal const string ConnectionColumnSmartcardCertificateIndex = "SmartcardCertificateIndex";
            internal const string ConnectionColumnSocketProxyType = "SocketProxyType";
            internal const string ConnectionColumnSoundQuality = "SoundQuality";
            internal const string ConnectionColumnSpan = "Span";
            internal const string ConnectionColumnSpecialDirectories = "SpecialDirectories";
            internal const string ConnectionColumnSplitUserDomain = "SplitUserDomain";
            internal const string ConnectionColumnStartCmd = "StartCmd";
            internal const string ConnectionColumnStartingDirectory = "StartingDirectory";
            internal const string ConnectionColumnTerminalEmulation = "TerminalEmulation";
            internal const string ConnectionColumnUseCache = "UseCache";
            internal const string ConnectionColumnUsePredefinedCredentials = "UsePredefinedCredentials";
            /// <summary>
            /// User is a shorter string than every Username and UserName in the other tables, and
            /// equals none of them.
            /// </summary>
            internal const string ConnectionColumnUser = "User";
            internal const string ConnectionColumnVideoMode = "VideoMode";
            internal const string ConnectionColumnVideoQuality = "VideoQuality";
            /// <summary>
            /// Wallpaper ends the class. ConnectionLoaderKeyStr.PerformanceWallpaper and
            /// DisplaySettingNames.PreventWallpaperChange contain the same word but are different
            /// strings.
            /// </summary>
            internal const string ConnectionColumnWallpaper = "Wallpaper";
        }
    }
}
