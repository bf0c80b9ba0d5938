namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        public static string SecurityRoleDataSourceRight_WebManagementTools {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159396), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string SecurityRoleOverride_Custom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159489), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleOverride_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159544), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleOverride_Everyone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159601), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleOverride_Inherited {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159660), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleOverride_Never {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159721), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_Add {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159774), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_Attachment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159817), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_ConnectionHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159874), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_Delete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159945), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_Edit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(159994), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_EditAttachment {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160039), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_EditDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160104), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_EditHandbook {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160171), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_EditSecurity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160232), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_EditStatus {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160293), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_Execute {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160350), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_Handbook {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160401), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_Inventory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160454), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_PasswordHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160509), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_RemoteTools {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160576), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_View {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160635), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityRoleRight_ViewPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160680), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectCredentialSearchMode_EntriesAndGroups {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160741), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SelectCredentialSearchMode_EntriesOnly {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160828), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SendEmailResetTwoFactorToType_Administrators {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160905), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SendEmailResetTwoFactorToType_SpecificEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(160994), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialFlowControlMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161081), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialFlowControlMode_DSRDTR {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161140), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialFlowControlMode_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161197), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialFlowControlMode_RTSCTS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161250), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialFlowControlMode_XONXOFF {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161307), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialParityMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161366), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialParityMode_Even {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161415), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialParityMode_Mark {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161458), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialParityMode_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161501), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialParityMode_Odd {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161544), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SerialParityMode_Space {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161585), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Application {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161630), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Backup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161689), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Citrix {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161738), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Collaboration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161787), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Communications {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161850), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_DC {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161915), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_DHCP {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(161956), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_DNS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162001), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Domain {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162044), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Exchange {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162093), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Fax {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162146), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_File {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162189), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_FTP {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162234), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Game {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162277), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_GPO {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162322), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_HyperV {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162365), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Mail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162414), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Media {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162459), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_PDC {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162506), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Print {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162549), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Proxy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162596), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_SBS {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162643), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_ServerCore {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162686), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Sharepoint {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162743), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_SQL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162800), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Terminal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162843), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_VMware {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162896), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_Web {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162945), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerFeatureRole_XenServer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(162988), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_AzureAD {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163043), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_Builtin {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163088), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_Cloud {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163133), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_Domain {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163174), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_LocalWindows {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163217), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163272), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_Office365 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163311), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServerUserType_SqlServer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163360), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceAccount_LocalService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163409), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceAccount_LocalSystem {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163464), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceAccount_NetworkService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163517), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_ContinuePending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163576), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_Paused {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163655), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_PausePending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163716), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_Running {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163789), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_StartPending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163852), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_Stopped {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163925), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_StopPending {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(163988), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ServiceControllerStatus_Unknown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164059), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCachingType_DisableCaching {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164122), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCachingType_IntelligentCaching {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164189), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionCachingType_SimpleCaching {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164264), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionPointerSizeMode_DontResize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164329), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionPointerSizeMode_ResizeWhenZooming {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164396), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionPointerSizeMode_UseRemote {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164477), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_CommandLine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164542), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_DatabaseQuery {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164637), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_PowerShell {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164736), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_PSExec {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164829), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_Script {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164914), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_Template {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(164999), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_Unknown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165088), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolInfoConnectionType_WMI {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165175), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolStatus_All {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165254), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolStatus_Available {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165309), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SessionScriptToolStatus_Imported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(165376), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
