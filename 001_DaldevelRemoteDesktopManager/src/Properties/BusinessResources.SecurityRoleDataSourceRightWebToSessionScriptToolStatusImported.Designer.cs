namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string SecurityRoleDataSourceRight_WebManagementTools {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159396), resourceCulture);
            }
        }

        public static string SecurityRoleOverride_Custom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159489), resourceCulture);
            }
        }
        
        public static string SecurityRoleOverride_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159544), resourceCulture);
            }
        }
        
        public static string SecurityRoleOverride_Everyone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159601), resourceCulture);
            }
        }
        
        public static string SecurityRoleOverride_Inherited {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159660), resourceCulture);
            }
        }
        
        public static string SecurityRoleOverride_Never {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159721), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_Add {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159774), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_Attachment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159817), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_ConnectionHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159874), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_Delete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159945), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_Edit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159994), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_EditAttachment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160039), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_EditDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160104), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_EditHandbook {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160171), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_EditSecurity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160232), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_EditStatus {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160293), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_Execute {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160350), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_Handbook {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160401), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_Inventory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160454), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_PasswordHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160509), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_RemoteTools {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160576), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_View {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160635), resourceCulture);
            }
        }
        
        public static string SecurityRoleRight_ViewPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160680), resourceCulture);
            }
        }
        
        public static string SelectCredentialSearchMode_EntriesAndGroups {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160741), resourceCulture);
            }
        }
        
        public static string SelectCredentialSearchMode_EntriesOnly {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160828), resourceCulture);
            }
        }
        
        public static string SendEmailResetTwoFactorToType_Administrators {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160905), resourceCulture);
            }
        }
        
        public static string SendEmailResetTwoFactorToType_SpecificEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160994), resourceCulture);
            }
        }
        
        public static string SerialFlowControlMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161081), resourceCulture);
            }
        }
        
        public static string SerialFlowControlMode_DSRDTR {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161140), resourceCulture);
            }
        }
        
        public static string SerialFlowControlMode_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161197), resourceCulture);
            }
        }
        
        public static string SerialFlowControlMode_RTSCTS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161250), resourceCulture);
            }
        }
        
        public static string SerialFlowControlMode_XONXOFF {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161307), resourceCulture);
            }
        }
        
        public static string SerialParityMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161366), resourceCulture);
            }
        }
        
        public static string SerialParityMode_Even {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161415), resourceCulture);
            }
        }
        
        public static string SerialParityMode_Mark {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161458), resourceCulture);
            }
        }
        
        public static string SerialParityMode_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161501), resourceCulture);
            }
        }
        
        public static string SerialParityMode_Odd {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161544), resourceCulture);
            }
        }
        
        public static string SerialParityMode_Space {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161585), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Application {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161630), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Backup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161689), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Citrix {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161738), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Collaboration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161787), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Communications {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161850), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_DC {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161915), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_DHCP {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161956), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_DNS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162001), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Domain {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162044), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Exchange {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162093), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Fax {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162146), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_File {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162189), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_FTP {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162234), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Game {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162277), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_GPO {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162322), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_HyperV {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162365), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Mail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162414), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Media {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162459), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_PDC {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162506), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Print {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162549), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Proxy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162596), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_SBS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162643), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_ServerCore {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162686), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Sharepoint {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162743), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_SQL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162800), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Terminal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162843), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_VMware {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162896), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_Web {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162945), resourceCulture);
            }
        }
        
        public static string ServerFeatureRole_XenServer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162988), resourceCulture);
            }
        }
        
        public static string ServerUserType_AzureAD {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163043), resourceCulture);
            }
        }
        
        public static string ServerUserType_Builtin {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163088), resourceCulture);
            }
        }
        
        public static string ServerUserType_Cloud {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163133), resourceCulture);
            }
        }
        
        public static string ServerUserType_Domain {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163174), resourceCulture);
            }
        }
        
        public static string ServerUserType_LocalWindows {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163217), resourceCulture);
            }
        }
        
        public static string ServerUserType_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163272), resourceCulture);
            }
        }
        
        public static string ServerUserType_Office365 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163311), resourceCulture);
            }
        }
        
        public static string ServerUserType_SqlServer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163360), resourceCulture);
            }
        }
        
        public static string ServiceAccount_LocalService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163409), resourceCulture);
            }
        }
        
        public static string ServiceAccount_LocalSystem {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163464), resourceCulture);
            }
        }
        
        public static string ServiceAccount_NetworkService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163517), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_ContinuePending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163576), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_Paused {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163655), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_PausePending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163716), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_Running {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163789), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_StartPending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163852), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_Stopped {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163925), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_StopPending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163988), resourceCulture);
            }
        }
        
        public static string ServiceControllerStatus_Unknown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164059), resourceCulture);
            }
        }
        
        public static string SessionCachingType_DisableCaching {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164122), resourceCulture);
            }
        }
        
        public static string SessionCachingType_IntelligentCaching {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164189), resourceCulture);
            }
        }
        
        public static string SessionCachingType_SimpleCaching {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164264), resourceCulture);
            }
        }
        
        public static string SessionPointerSizeMode_DontResize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164329), resourceCulture);
            }
        }
        
        public static string SessionPointerSizeMode_ResizeWhenZooming {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164396), resourceCulture);
            }
        }
        
        public static string SessionPointerSizeMode_UseRemote {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164477), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_CommandLine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164542), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_DatabaseQuery {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164637), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_PowerShell {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164736), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_PSExec {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164829), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_Script {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164914), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_Template {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164999), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_Unknown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165088), resourceCulture);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_WMI {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165175), resourceCulture);
            }
        }
        
        public static string SessionScriptToolStatus_All {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165254), resourceCulture);
            }
        }
        
        public static string SessionScriptToolStatus_Available {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165309), resourceCulture);
            }
        }
        
        public static string SessionScriptToolStatus_Imported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165376), resourceCulture);
            }
        }
    }
}
