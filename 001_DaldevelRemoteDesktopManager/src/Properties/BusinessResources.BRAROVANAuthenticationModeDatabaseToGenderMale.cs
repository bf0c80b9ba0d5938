/*
 * Serves a set of read-only static string properties, each fetching one text entry from the
 * class's shared ResourceManager for the culture held in resourceCulture. Every getter takes the
 * same two steps: it passes a fixed integer literal to
 * A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c, then hands that call's
 * result to GetString as the resource name. Nothing is stored here, so every read repeats both
 * calls and uses whatever resourceCulture holds at that moment. The properties are sorted by name,
 * ignoring case, and their integer arguments rise strictly from top to bottom.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        /// <summary>
        /// The integer literal is the only part that differs between these getters. When copying
        /// one to add another, the name and the literal have to change together, or the new
        /// property reads the same entry as its source. For example, reading this property passes
        /// 90466, and the getter returns the string GetString gives for that name unchanged.
        /// </summary>
        public static string BRAROVANAuthenticationMode_Database {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90466), resourceCulture);
            }
        }
        
        /// <summary>
        /// The argument is 90529 here, 63 above the 90466 of the previous getter. The next step is
        /// 59, so the literals are not evenly spaced and no value can be worked out by adding a
        /// fixed step.
        /// </summary>
        public static string BRAROVANAuthenticationMode_Domain {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90529), resourceCulture);
            }
        }
        
        public static string BRAROVANAuthenticationMode_LocalMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90588), resourceCulture);
            }
        }
        
        /// <summary>
        /// These getters have no setter and no backing field. Callers can read the text but cannot
        /// replace it through this class, and two reads in a row perform two separate lookups.
        /// </summary>
        public static string BRAROVANEdition_Enterprise {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90659), resourceCulture);
            }
        }
        
        public static string BRAROVANEdition_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90704), resourceCulture);
            }
        }
        
        public static string BRAROVANEdition_Platinum {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90737), resourceCulture);
            }
        }
        
        public static string BRAROVANEdition_Team {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90778), resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read afresh on every access. If other code changes it between two
        /// reads of this property, the second read asks GetString for that other culture, and
        /// nothing here resets it.
        /// </summary>
        public static string BRAROVANWebSiteMode_Angular {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90811), resourceCulture);
            }
        }
        
        public static string BRAROVANWebSiteMode_Asset {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90858), resourceCulture);
            }
        }
        
        public static string BRAROVANWebSiteMode_MVC {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90901), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter performs no trimming, formatting or null check of its own. Whatever GetString
        /// returns, for the name produced from 90940, is passed straight back to the caller.
        /// </summary>
        public static string EmailAuthenticationType_AppleToken {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(90940), resourceCulture);
            }
        }
        
        public static string EmailAuthenticationType_HTTPMD5Digest {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91009), resourceCulture);
            }
        }
        
        public static string EmailAuthenticationType_MD5ChallengeResponse {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91084), resourceCulture);
            }
        }
        
        public static string EmailAuthenticationType_NTLM {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91173), resourceCulture);
            }
        }
        
        public static string EmailAuthenticationType_Password {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91230), resourceCulture);
            }
        }
        
        /// <summary>
        /// The name suggests two values to fill in, but the getter does no substitution; any
        /// filling of values has to happen where the returned text is used.
        /// </summary>
        public static string EmailBody_EmailChangedFromXtoY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91295), resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and EmailSubject_PasswordChanged below share a suffix but pass different
        /// literals (91356 and 91623). They are separate lookups, and editing one entry does not
        /// affect the other.
        /// </summary>
        public static string EmailBody_PasswordChanged {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91356), resourceCulture);
            }
        }
        
        /// <summary>
        /// This group runs from 91407 to 91790 across eight properties, in the same name order as
        /// the rest of the file. The leading digit in 2FAValidationCode sorts it ahead of the
        /// lettered names that follow.
        /// </summary>
        public static string EmailSubject_2FAValidationCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91407), resourceCulture);
            }
        }
        
        public static string EmailSubject_BackupJobError {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91468), resourceCulture);
            }
        }
        
        public static string EmailSubject_EmailChanged {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91523), resourceCulture);
            }
        }
        
        public static string EmailSubject_ErrorReport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91574), resourceCulture);
            }
        }
        
        public static string EmailSubject_PasswordChanged {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91623), resourceCulture);
            }
        }
        
        public static string EmailSubject_Reset2FA {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91680), resourceCulture);
            }
        }
        
        public static string EmailSubject_Reset2FAConfirmation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91723), resourceCulture);
            }
        }
        
        public static string EmailSubject_UserInvite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91790), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this property is static. It needs no instance, and concurrent
        /// readers share only the class-wide ResourceManager and resourceCulture, which this code
        /// reads but never writes.
        /// </summary>
        public static string Encoding_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91837), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three EncryptionKeysOperation getters use 91870, 91931 and 91992, one lookup per
        /// name with no shared result between them.
        /// </summary>
        public static string EncryptionKeysOperation_Export {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91870), resourceCulture);
            }
        }
        
        public static string EncryptionKeysOperation_Import {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91931), resourceCulture);
            }
        }
        
        public static string EncryptionKeysOperation_Regenerate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(91992), resourceCulture);
            }
        }
        
        /// <summary>
        /// This name and the next have no underscore-separated prefix, unlike most properties here.
        /// They still follow the same lookup path and sit in name order, with VMPlayer before
        /// VmwareVmrc because the comparison ignores case.
        /// </summary>
        public static string EnsureInstallationPathVMPlayerConfigured {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92061), resourceCulture);
            }
        }
        
        public static string EnsureInstallationPathVmwareVmrcConfigured {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92142), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each access calls A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c
        /// again with 92227 instead of reusing a previous result, so the cost of that call is paid
        /// on every read of the property.
        /// </summary>
        public static string EntryTouchAction_Menu {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92227), resourceCulture);
            }
        }
        
        public static string EntryTouchAction_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92270), resourceCulture);
            }
        }
        
        public static string EntryTouchAction_Open {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92313), resourceCulture);
            }
        }
        
        /// <summary>
        /// EventSubscriptionType_Connection (92356) and EventSubscriptionType_ConnectionOpened
        /// (92421) are distinct lookups even though one name begins with the other, so a caller
        /// picking between them gets different entries.
        /// </summary>
        public static string EventSubscriptionType_Connection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92356), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_ConnectionOpened {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92421), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_DataSourceSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92498), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_Group {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92579), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_Repository {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92634), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_Role {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92699), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_Todo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92752), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_User {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92805), resourceCulture);
            }
        }
        
        public static string EventSubscriptionType_UserLockedOut {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92858), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property while resourceCulture holds one culture, and then after it is
        /// switched to another, can give two different strings for the same call site, because the
        /// culture is passed on each lookup.
        /// </summary>
        public static string ExecuteMacroScriptMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92929), resourceCulture);
            }
        }
        
        public static string ExecuteMacroScriptMode_InPreviousWindow {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(92990), resourceCulture);
            }
        }
        
        public static string ExecuteMacroScriptMode_InTabPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93069), resourceCulture);
            }
        }
        
        /// <summary>
        /// The ExtensionFilter names have no underscore and differ only in their endings. They keep
        /// the name order, with PKCS8PriPpkPri before PrivateKeyFilesPpkAll because K comes before
        /// r when case is ignored.
        /// </summary>
        public static string ExtensionFilterOffice {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93134), resourceCulture);
            }
        }
        
        public static string ExtensionFilterPKCS8PriPpkPri {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93177), resourceCulture);
            }
        }
        
        public static string ExtensionFilterPrivateKeyFilesPpkAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93236), resourceCulture);
            }
        }
        
        /// <summary>
        /// PrivateKeyFilesPriPpkAll (93309) and PrivateKeyFilesPpkAll (93236) differ by only two
        /// letters in their names. Each still has its own literal, so a swap of either literal
        /// would quietly exchange the two texts.
        /// </summary>
        public static string ExtensionFilterPrivateKeyFilesPriPpkAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93309), resourceCulture);
            }
        }
        
        public static string ExtensionFilterPublicKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93388), resourceCulture);
            }
        }
        
        public static string ExtensionFilterTheGreenBowVPN {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93437), resourceCulture);
            }
        }
        
        public static string ExtensionFilterVisio {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93496), resourceCulture);
            }
        }
        
        /// <summary>
        /// FileViewStyle runs from 93537 to 93715 over five names. As everywhere in the file, the
        /// getter returns the looked-up text without mapping it to any other value.
        /// </summary>
        public static string FileViewStyle_Details {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93537), resourceCulture);
            }
        }
        
        public static string FileViewStyle_LargeIcons {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93580), resourceCulture);
            }
        }
        
        public static string FileViewStyle_List {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93629), resourceCulture);
            }
        }
        
        public static string FileViewStyle_SmallIcons {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93666), resourceCulture);
            }
        }
        
        public static string FileViewStyle_ThumbNails {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93715), resourceCulture);
            }
        }
        
        /// <summary>
        /// FilterLocation keeps name order too: NavigationPanelBottom and NavigationPanelTop come
        /// before None because "Nav" sorts ahead of "Non".
        /// </summary>
        public static string FilterLocation_NavigationPanelBottom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93764), resourceCulture);
            }
        }
        
        public static string FilterLocation_NavigationPanelTop {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93837), resourceCulture);
            }
        }
        
        public static string FilterLocation_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93904), resourceCulture);
            }
        }
        
        public static string FilterLocation_Statusbar {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93943), resourceCulture);
            }
        }
        
        /// <summary>
        /// The two ForbiddenPasswordVerificationMode getters pass 93992 and 94077. Only the
        /// returned text comes from here; nothing in this getter compares or checks passwords.
        /// </summary>
        public static string ForbiddenPasswordVerificationMode_Contains {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(93992), resourceCulture);
            }
        }
        
        public static string ForbiddenPasswordVerificationMode_Equals {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94077), resourceCulture);
            }
        }
        
        /// <summary>
        /// The Level6, Level7 and Level8 getters are spaced exactly 49 apart (94158, 94207, 94256).
        /// That even run does not hold across the file, so it gives no rule for choosing a new
        /// literal.
        /// </summary>
        public static string FreeRDPCodecLevel_Level6 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94158), resourceCulture);
            }
        }
        
        public static string FreeRDPCodecLevel_Level7 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94207), resourceCulture);
            }
        }
        
        public static string FreeRDPCodecLevel_Level8 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94256), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here to FtpTransferType share the Ftp prefix, split into eight groups
        /// by the word before the underscore. Each group keeps name order inside it, and the
        /// literals keep rising across group boundaries.
        /// </summary>
        public static string FtpAllowedSuite_AllCiphers {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94305), resourceCulture);
            }
        }
        
        public static string FtpAllowedSuite_SecureOnly {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94358), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the resource text only; it does not check or choose which application
        /// is configured.
        /// </summary>
        public static string FtpApplication_Configured {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94411), resourceCulture);
            }
        }
        
        public static string FtpApplication_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94462), resourceCulture);
            }
        }
        
        public static string FtpApplication_Filezilla {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94507), resourceCulture);
            }
        }
        
        public static string FtpApplication_WinSCP {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94556), resourceCulture);
            }
        }
        
        /// <summary>
        /// Four encryption labels follow, using 94599, 94670, 94741 and 94806. Each getter is
        /// independent, so removing one changes nothing for the others.
        /// </summary>
        public static string FtpEncryption_ExplicitSSLEncryption {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94599), resourceCulture);
            }
        }
        
        public static string FtpEncryption_ExplicitTLSEncryption {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94670), resourceCulture);
            }
        }
        
        public static string FtpEncryption_ImplicitEncryption {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94741), resourceCulture);
            }
        }
        
        public static string FtpEncryption_NoEncryption {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94806), resourceCulture);
            }
        }
        
        /// <summary>
        /// The FtpLoggingLevel getters return text only. No logging level is set or read here, and
        /// the order Debug, ErrorOnly, Info, Verbose is name order, not an order of severity.
        /// </summary>
        public static string FtpLoggingLevel_Debug {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94859), resourceCulture);
            }
        }
        
        public static string FtpLoggingLevel_ErrorOnly {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94902), resourceCulture);
            }
        }
        
        public static string FtpLoggingLevel_Info {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94953), resourceCulture);
            }
        }
        
        public static string FtpLoggingLevel_Verbose {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(94994), resourceCulture);
            }
        }
        
        /// <summary>
        /// The protocol names are sorted ignoring case: SCP, Session and then SFtp, since c, e and
        /// f compare in that order once case is set aside. A strict character-code order would put
        /// SFtp ahead of Session.
        /// </summary>
        public static string FtpProtocol_Ftp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95041), resourceCulture);
            }
        }
        
        public static string FtpProtocol_Ftpes {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95072), resourceCulture);
            }
        }
        
        public static string FtpProtocol_Ftps {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95107), resourceCulture);
            }
        }
        
        public static string FtpProtocol_Http {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95140), resourceCulture);
            }
        }
        
        public static string FtpProtocol_Https {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95173), resourceCulture);
            }
        }
        
        public static string FtpProtocol_SCP {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95208), resourceCulture);
            }
        }
        
        public static string FtpProtocol_Session {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95239), resourceCulture);
            }
        }
        
        public static string FtpProtocol_SFtp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95278), resourceCulture);
            }
        }
        
        /// <summary>
        /// FtpProxyType runs from 95311 to 95563. Socks4 and Socks4a are separate lookups (95483
        /// and 95522), even though one name starts with the other.
        /// </summary>
        public static string FtpProxyType_FtpOpen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95311), resourceCulture);
            }
        }
        
        public static string FtpProxyType_FtpSite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95352), resourceCulture);
            }
        }
        
        public static string FtpProxyType_FtpUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95393), resourceCulture);
            }
        }
        
        public static string FtpProxyType_HttpConnect {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95434), resourceCulture);
            }
        }
        
        public static string FtpProxyType_Socks4 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95483), resourceCulture);
            }
        }
        
        public static string FtpProxyType_Socks4a {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95522), resourceCulture);
            }
        }
        
        public static string FtpProxyType_Socks5 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95563), resourceCulture);
            }
        }
        
        /// <summary>
        /// This group and FtpEncryption above both have explicit, implicit and no-security entries,
        /// but they pass different literals, so the two groups read separate resource names.
        /// </summary>
        public static string FtpSecurityType_ExplicitTLSorSSL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95602), resourceCulture);
            }
        }
        
        public static string FtpSecurityType_ImplicitTLSorSSL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95667), resourceCulture);
            }
        }
        
        public static string FtpSecurityType_NoSecurity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95732), resourceCulture);
            }
        }
        
        /// <summary>
        /// FtpTransferType_Ascii and FtpTransferType_Binary use 95785 and 95828. As with every
        /// getter here, the result is looked up on each access and never held in a field.
        /// </summary>
        public static string FtpTransferType_Ascii {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95785), resourceCulture);
            }
        }
        
        public static string FtpTransferType_Binary {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95828), resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Gender getters close the file with the highest literals, 95873 and 95900.
        /// </summary>
        public static string Gender_Female {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95873), resourceCulture);
            }
        }
        
        /// <summary>
        /// The last property in name order also carries the largest literal, 95900. Every integer
        /// above it in the file is smaller and distinct, so a new entry sorted after this one would
        /// continue past this value.
        /// </summary>
        public static string Gender_Male {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(95900), resourceCulture);
            }
        }
    }
}
