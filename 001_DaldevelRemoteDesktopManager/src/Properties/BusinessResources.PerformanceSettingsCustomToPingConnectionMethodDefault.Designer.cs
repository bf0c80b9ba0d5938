namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BusinessResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string PerformanceSettings_Custom {
            get {
                return ResourceManager.GetString("PerformanceSettings_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LAN.
        /// </summary>
        public static string PerformanceSettings_LAN {
            get {
                return ResourceManager.GetString("PerformanceSettings_LAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modem 28.8 kbps.
        /// </summary>
        public static string PerformanceSettings_Modem288 {
            get {
                return ResourceManager.GetString("PerformanceSettings_Modem288", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modem 56 kbps.
        /// </summary>
        public static string PerformanceSettings_Modem566 {
            get {
                return ResourceManager.GetString("PerformanceSettings_Modem566", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow.
        /// </summary>
        public static string PermissionRightValue_Allow {
            get {
                return ResourceManager.GetString("PermissionRightValue_Allow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string PermissionRightValue_Default {
            get {
                return ResourceManager.GetString("PermissionRightValue_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denied.
        /// </summary>
        public static string PermissionRightValue_Denied {
            get {
                return ResourceManager.GetString("PermissionRightValue_Denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string PermissionRightValue_None {
            get {
                return ResourceManager.GetString("PermissionRightValue_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoconnect to server.
        /// </summary>
        public static string PgAdmin3Mode_AutoconnectToServer {
            get {
                return ResourceManager.GetString("PgAdmin3Mode_AutoconnectToServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query Builder.
        /// </summary>
        public static string PgAdmin3Mode_QueryBuilder {
            get {
                return ResourceManager.GetString("PgAdmin3Mode_QueryBuilder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server status: connect.
        /// </summary>
        public static string PgAdmin3Mode_ServerStatusConnect {
            get {
                return ResourceManager.GetString("PgAdmin3Mode_ServerStatusConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero.
        /// </summary>
        public static string Phonetic_0 {
            get {
                return ResourceManager.GetString("Phonetic_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One.
        /// </summary>
        public static string Phonetic_1 {
            get {
                return ResourceManager.GetString("Phonetic_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two.
        /// </summary>
        public static string Phonetic_2 {
            get {
                return ResourceManager.GetString("Phonetic_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Three.
        /// </summary>
        public static string Phonetic_3 {
            get {
                return ResourceManager.GetString("Phonetic_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Four.
        /// </summary>
        public static string Phonetic_4 {
            get {
                return ResourceManager.GetString("Phonetic_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Five.
        /// </summary>
        public static string Phonetic_5 {
            get {
                return ResourceManager.GetString("Phonetic_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Six.
        /// </summary>
        public static string Phonetic_6 {
            get {
                return ResourceManager.GetString("Phonetic_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seven.
        /// </summary>
        public static string Phonetic_7 {
            get {
                return ResourceManager.GetString("Phonetic_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eight.
        /// </summary>
        public static string Phonetic_8 {
            get {
                return ResourceManager.GetString("Phonetic_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nine.
        /// </summary>
        public static string Phonetic_9 {
            get {
                return ResourceManager.GetString("Phonetic_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alfa.
        /// </summary>
        public static string Phonetic_a {
            get {
                return ResourceManager.GetString("Phonetic_a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alfa Capital.
        /// </summary>
        public static string Phonetic_ACaps {
            get {
                return ResourceManager.GetString("Phonetic_ACaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ampersand.
        /// </summary>
        public static string Phonetic_Ampersand {
            get {
                return ResourceManager.GetString("Phonetic_Ampersand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apostrophe.
        /// </summary>
        public static string Phonetic_Apostrophe {
            get {
                return ResourceManager.GetString("Phonetic_Apostrophe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asterisk.
        /// </summary>
        public static string Phonetic_Asterisk {
            get {
                return ResourceManager.GetString("Phonetic_Asterisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At.
        /// </summary>
        public static string Phonetic_At {
            get {
                return ResourceManager.GetString("Phonetic_At", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bravo.
        /// </summary>
        public static string Phonetic_b {
            get {
                return ResourceManager.GetString("Phonetic_b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backslash.
        /// </summary>
        public static string Phonetic_Backslash {
            get {
                return ResourceManager.GetString("Phonetic_Backslash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bravo Capital.
        /// </summary>
        public static string Phonetic_BCaps {
            get {
                return ResourceManager.GetString("Phonetic_BCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charlie.
        /// </summary>
        public static string Phonetic_c {
            get {
                return ResourceManager.GetString("Phonetic_c", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caret.
        /// </summary>
        public static string Phonetic_Caret {
            get {
                return ResourceManager.GetString("Phonetic_Caret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charlie Capital.
        /// </summary>
        public static string Phonetic_CCaps {
            get {
                return ResourceManager.GetString("Phonetic_CCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Colon.
        /// </summary>
        public static string Phonetic_Colon {
            get {
                return ResourceManager.GetString("Phonetic_Colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comma.
        /// </summary>
        public static string Phonetic_Comma {
            get {
                return ResourceManager.GetString("Phonetic_Comma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta.
        /// </summary>
        public static string Phonetic_d {
            get {
                return ResourceManager.GetString("Phonetic_d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delta Capital.
        /// </summary>
        public static string Phonetic_DCaps {
            get {
                return ResourceManager.GetString("Phonetic_DCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dollar.
        /// </summary>
        public static string Phonetic_Dollar {
            get {
                return ResourceManager.GetString("Phonetic_Dollar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Echo.
        /// </summary>
        public static string Phonetic_e {
            get {
                return ResourceManager.GetString("Phonetic_e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Echo Capital.
        /// </summary>
        public static string Phonetic_ECaps {
            get {
                return ResourceManager.GetString("Phonetic_ECaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equals.
        /// </summary>
        public static string Phonetic_Equals {
            get {
                return ResourceManager.GetString("Phonetic_Equals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExclamationMark.
        /// </summary>
        public static string Phonetic_ExclamationMark {
            get {
                return ResourceManager.GetString("Phonetic_ExclamationMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Foxtrot.
        /// </summary>
        public static string Phonetic_f {
            get {
                return ResourceManager.GetString("Phonetic_f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Foxtrot Capital.
        /// </summary>
        public static string Phonetic_FCaps {
            get {
                return ResourceManager.GetString("Phonetic_FCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golf.
        /// </summary>
        public static string Phonetic_g {
            get {
                return ResourceManager.GetString("Phonetic_g", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golf Capital.
        /// </summary>
        public static string Phonetic_GCaps {
            get {
                return ResourceManager.GetString("Phonetic_GCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GraveAccent.
        /// </summary>
        public static string Phonetic_GraveAccent {
            get {
                return ResourceManager.GetString("Phonetic_GraveAccent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GreaterThan.
        /// </summary>
        public static string Phonetic_GreaterThan {
            get {
                return ResourceManager.GetString("Phonetic_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hotel.
        /// </summary>
        public static string Phonetic_h {
            get {
                return ResourceManager.GetString("Phonetic_h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hotel Capital.
        /// </summary>
        public static string Phonetic_HCaps {
            get {
                return ResourceManager.GetString("Phonetic_HCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hyphen.
        /// </summary>
        public static string Phonetic_Hyphen {
            get {
                return ResourceManager.GetString("Phonetic_Hyphen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to India.
        /// </summary>
        public static string Phonetic_i {
            get {
                return ResourceManager.GetString("Phonetic_i", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to India Capital.
        /// </summary>
        public static string Phonetic_ICaps {
            get {
                return ResourceManager.GetString("Phonetic_ICaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Juliet.
        /// </summary>
        public static string Phonetic_j {
            get {
                return ResourceManager.GetString("Phonetic_j", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Juliet Capital.
        /// </summary>
        public static string Phonetic_JCaps {
            get {
                return ResourceManager.GetString("Phonetic_JCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilo.
        /// </summary>
        public static string Phonetic_k {
            get {
                return ResourceManager.GetString("Phonetic_k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kilo Capital.
        /// </summary>
        public static string Phonetic_KCaps {
            get {
                return ResourceManager.GetString("Phonetic_KCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lima.
        /// </summary>
        public static string Phonetic_l {
            get {
                return ResourceManager.GetString("Phonetic_l", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lima Capital.
        /// </summary>
        public static string Phonetic_LCaps {
            get {
                return ResourceManager.GetString("Phonetic_LCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Curly Brace.
        /// </summary>
        public static string Phonetic_LeftCurlyBrace {
            get {
                return ResourceManager.GetString("Phonetic_LeftCurlyBrace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Parenthesis.
        /// </summary>
        public static string Phonetic_LeftParenthesis {
            get {
                return ResourceManager.GetString("Phonetic_LeftParenthesis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Square Bracket.
        /// </summary>
        public static string Phonetic_LeftSquareBracket {
            get {
                return ResourceManager.GetString("Phonetic_LeftSquareBracket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LessThan.
        /// </summary>
        public static string Phonetic_LessThan {
            get {
                return ResourceManager.GetString("Phonetic_LessThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mike.
        /// </summary>
        public static string Phonetic_m {
            get {
                return ResourceManager.GetString("Phonetic_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mike Capital.
        /// </summary>
        public static string Phonetic_MCaps {
            get {
                return ResourceManager.GetString("Phonetic_MCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November.
        /// </summary>
        public static string Phonetic_n {
            get {
                return ResourceManager.GetString("Phonetic_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to November Capital.
        /// </summary>
        public static string Phonetic_NCaps {
            get {
                return ResourceManager.GetString("Phonetic_NCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oscar.
        /// </summary>
        public static string Phonetic_o {
            get {
                return ResourceManager.GetString("Phonetic_o", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oscar Capital.
        /// </summary>
        public static string Phonetic_OCaps {
            get {
                return ResourceManager.GetString("Phonetic_OCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Papa.
        /// </summary>
        public static string Phonetic_p {
            get {
                return ResourceManager.GetString("Phonetic_p", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Papa Capital.
        /// </summary>
        public static string Phonetic_PCaps {
            get {
                return ResourceManager.GetString("Phonetic_PCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent.
        /// </summary>
        public static string Phonetic_Percent {
            get {
                return ResourceManager.GetString("Phonetic_Percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Period.
        /// </summary>
        public static string Phonetic_Period {
            get {
                return ResourceManager.GetString("Phonetic_Period", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plus.
        /// </summary>
        public static string Phonetic_Plus {
            get {
                return ResourceManager.GetString("Phonetic_Plus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pound.
        /// </summary>
        public static string Phonetic_Pound {
            get {
                return ResourceManager.GetString("Phonetic_Pound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quebec.
        /// </summary>
        public static string Phonetic_q {
            get {
                return ResourceManager.GetString("Phonetic_q", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quebec Capital.
        /// </summary>
        public static string Phonetic_QCaps {
            get {
                return ResourceManager.GetString("Phonetic_QCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QuestionMark.
        /// </summary>
        public static string Phonetic_QuestionMark {
            get {
                return ResourceManager.GetString("Phonetic_QuestionMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QuotationMark.
        /// </summary>
        public static string Phonetic_QuotationMark {
            get {
                return ResourceManager.GetString("Phonetic_QuotationMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Romeo.
        /// </summary>
        public static string Phonetic_r {
            get {
                return ResourceManager.GetString("Phonetic_r", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Romeo Capital.
        /// </summary>
        public static string Phonetic_RCaps {
            get {
                return ResourceManager.GetString("Phonetic_RCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Curly Brace.
        /// </summary>
        public static string Phonetic_RightCurlyBrace {
            get {
                return ResourceManager.GetString("Phonetic_RightCurlyBrace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Parenthesis.
        /// </summary>
        public static string Phonetic_RightParenthesis {
            get {
                return ResourceManager.GetString("Phonetic_RightParenthesis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Squaret.
        /// </summary>
        public static string Phonetic_RightSquareBraquet {
            get {
                return ResourceManager.GetString("Phonetic_RightSquareBraquet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sierra.
        /// </summary>
        public static string Phonetic_s {
            get {
                return ResourceManager.GetString("Phonetic_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sierra Capital.
        /// </summary>
        public static string Phonetic_SCaps {
            get {
                return ResourceManager.GetString("Phonetic_SCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SemiColon.
        /// </summary>
        public static string Phonetic_SemiColon {
            get {
                return ResourceManager.GetString("Phonetic_SemiColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slash.
        /// </summary>
        public static string Phonetic_Slash {
            get {
                return ResourceManager.GetString("Phonetic_Slash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Space.
        /// </summary>
        public static string Phonetic_Space {
            get {
                return ResourceManager.GetString("Phonetic_Space", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tango.
        /// </summary>
        public static string Phonetic_t {
            get {
                return ResourceManager.GetString("Phonetic_t", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tango Capital.
        /// </summary>
        public static string Phonetic_TCaps {
            get {
                return ResourceManager.GetString("Phonetic_TCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tilde.
        /// </summary>
        public static string Phonetic_Tilde {
            get {
                return ResourceManager.GetString("Phonetic_Tilde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uniform.
        /// </summary>
        public static string Phonetic_u {
            get {
                return ResourceManager.GetString("Phonetic_u", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uniform Capital.
        /// </summary>
        public static string Phonetic_UCaps {
            get {
                return ResourceManager.GetString("Phonetic_UCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Underscore.
        /// </summary>
        public static string Phonetic_Underscore {
            get {
                return ResourceManager.GetString("Phonetic_Underscore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Victor.
        /// </summary>
        public static string Phonetic_v {
            get {
                return ResourceManager.GetString("Phonetic_v", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Victor Capital.
        /// </summary>
        public static string Phonetic_VCaps {
            get {
                return ResourceManager.GetString("Phonetic_VCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VerticalBar.
        /// </summary>
        public static string Phonetic_VerticalBar {
            get {
                return ResourceManager.GetString("Phonetic_VerticalBar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whisky.
        /// </summary>
        public static string Phonetic_w {
            get {
                return ResourceManager.GetString("Phonetic_w", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whisky Capital.
        /// </summary>
        public static string Phonetic_WCaps {
            get {
                return ResourceManager.GetString("Phonetic_WCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XRay.
        /// </summary>
        public static string Phonetic_x {
            get {
                return ResourceManager.GetString("Phonetic_x", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XRay Capital.
        /// </summary>
        public static string Phonetic_XCaps {
            get {
                return ResourceManager.GetString("Phonetic_XCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee.
        /// </summary>
        public static string Phonetic_y {
            get {
                return ResourceManager.GetString("Phonetic_y", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yankee Capital.
        /// </summary>
        public static string Phonetic_YCaps {
            get {
                return ResourceManager.GetString("Phonetic_YCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zulu.
        /// </summary>
        public static string Phonetic_z {
            get {
                return ResourceManager.GetString("Phonetic_z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zulu Capital.
        /// </summary>
        public static string Phonetic_ZCaps {
            get {
                return ResourceManager.GetString("Phonetic_ZCaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string PingConnectionMethod_Default {
            get {
                return ResourceManager.GetString("PingConnectionMethod_Default", resourceCulture);
            }
        }
    }
}
