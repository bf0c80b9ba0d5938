namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    /// <summary>
    ///   Classe de ressource fortement typée, destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    public partial class BusinessResources {

        /// <summary>
        ///   Recherche une chaîne localisée semblable à On.
        /// </summary>
        public static string TerminalAutoWrap_On {
            get {
                return ResourceManager.GetString("TerminalAutoWrap_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CTRL-H.
        /// </summary>
        public static string TerminalBackspaceKeyMode_ControlH {
            get {
                return ResourceManager.GetString("TerminalBackspaceKeyMode_ControlH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CTRL-?.
        /// </summary>
        public static string TerminalBackspaceKeyMode_ControlQuestionMark {
            get {
                return ResourceManager.GetString("TerminalBackspaceKeyMode_ControlQuestionMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalBackspaceKeyMode_Default {
            get {
                return ResourceManager.GetString("TerminalBackspaceKeyMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalBellMode_Default {
            get {
                return ResourceManager.GetString("TerminalBellMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string TerminalBellMode_None {
            get {
                return ResourceManager.GetString("TerminalBellMode_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sound.
        /// </summary>
        public static string TerminalBellMode_Sound {
            get {
                return ResourceManager.GetString("TerminalBellMode_Sound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Visual.
        /// </summary>
        public static string TerminalBellMode_Visual {
            get {
                return ResourceManager.GetString("TerminalBellMode_Visual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalCopyMode_Default {
            get {
                return ResourceManager.GetString("TerminalCopyMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Plain Text.
        /// </summary>
        public static string TerminalCopyMode_PlainText {
            get {
                return ResourceManager.GetString("TerminalCopyMode_PlainText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalCursorBlink_Default {
            get {
                return ResourceManager.GetString("TerminalCursorBlink_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Off.
        /// </summary>
        public static string TerminalCursorBlink_Off {
            get {
                return ResourceManager.GetString("TerminalCursorBlink_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On.
        /// </summary>
        public static string TerminalCursorBlink_On {
            get {
                return ResourceManager.GetString("TerminalCursorBlink_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Application.
        /// </summary>
        public static string TerminalCursorKeyMode_Application {
            get {
                return ResourceManager.GetString("TerminalCursorKeyMode_Application", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalCursorKeyMode_Default {
            get {
                return ResourceManager.GetString("TerminalCursorKeyMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Normal.
        /// </summary>
        public static string TerminalCursorKeyMode_Normal {
            get {
                return ResourceManager.GetString("TerminalCursorKeyMode_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Block.
        /// </summary>
        public static string TerminalCursorType_Block {
            get {
                return ResourceManager.GetString("TerminalCursorType_Block", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalCursorType_Default {
            get {
                return ResourceManager.GetString("TerminalCursorType_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Underline.
        /// </summary>
        public static string TerminalCursorType_Underline {
            get {
                return ResourceManager.GetString("TerminalCursorType_Underline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vertical Line.
        /// </summary>
        public static string TerminalCursorType_VerticalLine {
            get {
                return ResourceManager.GetString("TerminalCursorType_VerticalLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Close.
        /// </summary>
        public static string TerminalDisconnectAction_Close {
            get {
                return ResourceManager.GetString("TerminalDisconnectAction_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalDisconnectAction_Default {
            get {
                return ResourceManager.GetString("TerminalDisconnectAction_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keep Open.
        /// </summary>
        public static string TerminalDisconnectAction_KeepOpen {
            get {
                return ResourceManager.GetString("TerminalDisconnectAction_KeepOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reconnect.
        /// </summary>
        public static string TerminalDisconnectAction_Reconnect {
            get {
                return ResourceManager.GetString("TerminalDisconnectAction_Reconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CP437 - United States.
        /// </summary>
        public static string TerminalEncoding_CP437 {
            get {
                return ResourceManager.GetString("TerminalEncoding_CP437", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CP620 - United Kingdom.
        /// </summary>
        public static string TerminalEncoding_CP620 {
            get {
                return ResourceManager.GetString("TerminalEncoding_CP620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CP819 - Latin 1: Western European.
        /// </summary>
        public static string TerminalEncoding_CP819 {
            get {
                return ResourceManager.GetString("TerminalEncoding_CP819", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CP852 - Latin 2: Central European.
        /// </summary>
        public static string TerminalEncoding_CP852 {
            get {
                return ResourceManager.GetString("TerminalEncoding_CP852", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CP878 - ???.
        /// </summary>
        public static string TerminalEncoding_CP878 {
            get {
                return ResourceManager.GetString("TerminalEncoding_CP878", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DEC-MCS - DEC Multilingual.
        /// </summary>
        public static string TerminalEncoding_DEC_MCS {
            get {
                return ResourceManager.GetString("TerminalEncoding_DEC_MCS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalEncoding_Default {
            get {
                return ResourceManager.GetString("TerminalEncoding_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP-ROMAN8 - Latin-1.
        /// </summary>
        public static string TerminalEncoding_HP_ROMAN8 {
            get {
                return ResourceManager.GetString("TerminalEncoding_HP_ROMAN8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-1 - Latin-1.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_1 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-10 - Nordic.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_10 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-11 - Thai.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_11 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-13 - Baltic Rim.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_13 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-14 - Celtic.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_14 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-15 - Latin-9.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_15 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-16 - Latin-10 / South-Eastern European.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_16 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-2 - Latin-2.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_2 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-3 - Latin-3 / Turkish, Maltese, Esperanto.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_3 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-4 - Latin-4 / Baltic.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_4 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-5 - Cyrillic.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_5 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-6 - Arabic.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_6 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-7 - Greek.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_7 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-8 - Hebrew.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_8 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISO-8859-9 - Latin-5.
        /// </summary>
        public static string TerminalEncoding_ISO_8859_9 {
            get {
                return ResourceManager.GetString("TerminalEncoding_ISO_8859_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KOI8-R - Russian Cyrillic.
        /// </summary>
        public static string TerminalEncoding_KOI8_R {
            get {
                return ResourceManager.GetString("TerminalEncoding_KOI8_R", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à KOI8-U - Ukrainian Cyrillic.
        /// </summary>
        public static string TerminalEncoding_KOI8_U {
            get {
                return ResourceManager.GetString("TerminalEncoding_KOI8_U", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use Font Encoding.
        /// </summary>
        public static string TerminalEncoding_UseFontEncoding {
            get {
                return ResourceManager.GetString("TerminalEncoding_UseFontEncoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UTF-8.
        /// </summary>
        public static string TerminalEncoding_UTF_8 {
            get {
                return ResourceManager.GetString("TerminalEncoding_UTF_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VSCII - Vietnamese.
        /// </summary>
        public static string TerminalEncoding_VSCII {
            get {
                return ResourceManager.GetString("TerminalEncoding_VSCII", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1250 - Central European.
        /// </summary>
        public static string TerminalEncoding_Win1250 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1251 - Russian Cyrillic.
        /// </summary>
        public static string TerminalEncoding_Win1251 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1251", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1252 - Western European.
        /// </summary>
        public static string TerminalEncoding_Win1252 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1252", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1253 - Greek.
        /// </summary>
        public static string TerminalEncoding_Win1253 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1253", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1254 - Turkish.
        /// </summary>
        public static string TerminalEncoding_Win1254 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1254", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1255 - Hebrew.
        /// </summary>
        public static string TerminalEncoding_Win1255 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1256 - Arabic.
        /// </summary>
        public static string TerminalEncoding_Win1256 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1256", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1257 - Baltic.
        /// </summary>
        public static string TerminalEncoding_Win1257 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1257", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Win1258 - Vietnamese.
        /// </summary>
        public static string TerminalEncoding_Win1258 {
            get {
                return ResourceManager.GetString("TerminalEncoding_Win1258", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalFontMode_Default {
            get {
                return ResourceManager.GetString("TerminalFontMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Override.
        /// </summary>
        public static string TerminalFontMode_Override {
            get {
                return ResourceManager.GetString("TerminalFontMode_Override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Anti-aliased.
        /// </summary>
        public static string TerminalFontQuality_AntiAliased {
            get {
                return ResourceManager.GetString("TerminalFontQuality_AntiAliased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Clear Type.
        /// </summary>
        public static string TerminalFontQuality_ClearType {
            get {
                return ResourceManager.GetString("TerminalFontQuality_ClearType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalFontQuality_Default {
            get {
                return ResourceManager.GetString("TerminalFontQuality_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string TerminalFontQuality_NonAntiAliased {
            get {
                return ResourceManager.GetString("TerminalFontQuality_NonAntiAliased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalFunctionKeysMode_Default {
            get {
                return ResourceManager.GetString("TerminalFunctionKeysMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ESC[n~.
        /// </summary>
        public static string TerminalFunctionKeysMode_EscN {
            get {
                return ResourceManager.GetString("TerminalFunctionKeysMode_EscN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Linux.
        /// </summary>
        public static string TerminalFunctionKeysMode_Linux {
            get {
                return ResourceManager.GetString("TerminalFunctionKeysMode_Linux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SCO.
        /// </summary>
        public static string TerminalFunctionKeysMode_SCO {
            get {
                return ResourceManager.GetString("TerminalFunctionKeysMode_SCO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VT100+.
        /// </summary>
        public static string TerminalFunctionKeysMode_VT100Plus {
            get {
                return ResourceManager.GetString("TerminalFunctionKeysMode_VT100Plus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VT400.
        /// </summary>
        public static string TerminalFunctionKeysMode_VT400 {
            get {
                return ResourceManager.GetString("TerminalFunctionKeysMode_VT400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à XTERM R6.
        /// </summary>
        public static string TerminalFunctionKeysMode_XtermR6 {
            get {
                return ResourceManager.GetString("TerminalFunctionKeysMode_XtermR6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalHomeEndKeyMode_Default {
            get {
                return ResourceManager.GetString("TerminalHomeEndKeyMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RXVT.
        /// </summary>
        public static string TerminalHomeEndKeyMode_Rxvt {
            get {
                return ResourceManager.GetString("TerminalHomeEndKeyMode_Rxvt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Standard.
        /// </summary>
        public static string TerminalHomeEndKeyMode_Standard {
            get {
                return ResourceManager.GetString("TerminalHomeEndKeyMode_Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalKeypadMode_Default {
            get {
                return ResourceManager.GetString("TerminalKeypadMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disable.
        /// </summary>
        public static string TerminalKeypadMode_Disable {
            get {
                return ResourceManager.GetString("TerminalKeypadMode_Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Enable.
        /// </summary>
        public static string TerminalKeypadMode_Enable {
            get {
                return ResourceManager.GetString("TerminalKeypadMode_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto.
        /// </summary>
        public static string TerminalLocalEcho_Auto {
            get {
                return ResourceManager.GetString("TerminalLocalEcho_Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalLocalEcho_Default {
            get {
                return ResourceManager.GetString("TerminalLocalEcho_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Off.
        /// </summary>
        public static string TerminalLocalEcho_Off {
            get {
                return ResourceManager.GetString("TerminalLocalEcho_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à On.
        /// </summary>
        public static string TerminalLocalEcho_On {
            get {
                return ResourceManager.GetString("TerminalLocalEcho_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à All printable output.
        /// </summary>
        public static string TerminalLogMode_AllPrintableOutput {
            get {
                return ResourceManager.GetString("TerminalLogMode_AllPrintableOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Event.
        /// </summary>
        public static string TerminalLogMode_Event {
            get {
                return ResourceManager.GetString("TerminalLogMode_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Append.
        /// </summary>
        public static string TerminalLogOverwriteMode_Append {
            get {
                return ResourceManager.GetString("TerminalLogOverwriteMode_Append", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalLogOverwriteMode_Default {
            get {
                return ResourceManager.GetString("TerminalLogOverwriteMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Overwrite.
        /// </summary>
        public static string TerminalLogOverwriteMode_Overwrite {
            get {
                return ResourceManager.GetString("TerminalLogOverwriteMode_Overwrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prompt.
        /// </summary>
        public static string TerminalLogOverwriteMode_Prompt {
            get {
                return ResourceManager.GetString("TerminalLogOverwriteMode_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compromise.
        /// </summary>
        public static string TerminalMouseClickMode_Compromise {
            get {
                return ResourceManager.GetString("TerminalMouseClickMode_Compromise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string TerminalMouseClickMode_Default {
            get {
                return ResourceManager.GetString("TerminalMouseClickMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Windows.
        /// </summary>
        public static string TerminalMouseClickMode_Windows {
            get {
                return ResourceManager.GetString("TerminalMouseClickMode_Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à XTerm.
        /// </summary>
        public static string TerminalMouseClickMode_XTerm {
            get {
                return ResourceManager.GetString("TerminalMouseClickMode_XTerm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commands.
        /// </summary>
        public static string TerminalScriptType_Commands {
            get {
                return ResourceManager.GetString("TerminalScriptType_Commands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Script File.
        /// </summary>
        public static string TerminalScriptType_ScriptFile {
            get {
                return ResourceManager.GetString("TerminalScriptType_ScriptFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Typing Macro.
        /// </summary>
        public static string TerminalScriptType_TypingMacro {
            get {
                return ResourceManager.GetString("TerminalScriptType_TypingMacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Black.
        /// </summary>
        public static string TerminalSyntaxHighlightingColorValue_Black {
            get {
                return ResourceManager.GetString("TerminalSyntaxHighlightingColorValue_Black", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Black Bold.
        /// </summary>
        public static string TerminalSyntaxHighlightingColorValue_BlackBold {
            get {
                return ResourceManager.GetString("TerminalSyntaxHighlightingColorValue_BlackBold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Blue.
        /// </summary>
        public static string TerminalSyntaxHighlightingColorValue_Blue {
            get {
                return ResourceManager.GetString("TerminalSyntaxHighlightingColorValue_Blue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Blue Bold.
        /// </summary>
        public static string TerminalSyntaxHighlightingColorValue_BlueBold {
            get {
                return ResourceManager.GetString("TerminalSyntaxHighlightingColorValue_BlueBold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cyan.
        /// </summary>
        public static string TerminalSyntaxHighlightingColorValue_Cyan {
            get {
                return ResourceManager.GetString("TerminalSyntaxHighlightingColorValue_Cyan", resourceCulture);
            }
        }
    }
}
