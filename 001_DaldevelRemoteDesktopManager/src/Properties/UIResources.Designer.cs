namespace Daldevel.RemoteDesktopManager.Properties
{

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public partial class UIResources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal UIResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Daldevel.RemoteDesktopManager.Properties.UIResources", typeof(UIResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string butAbandonTheConnection
        {
            get
            {
                return ResourceManager.GetString("butAbandonTheConnection", resourceCulture);
            }
        }

        public static string butAbort
        {
            get
            {
                return ResourceManager.GetString("butAbort", resourceCulture);
            }
        }

        public static string butAbout
        {
            get
            {
                return ResourceManager.GetString("butAbout", resourceCulture);
            }
        }

        public static string butAbove
        {
            get
            {
                return ResourceManager.GetString("butAbove", resourceCulture);
            }
        }

        public static string butAccept
        {
            get
            {
                return ResourceManager.GetString("butAccept", resourceCulture);
            }
        }

        public static string butAcceptAll
        {
            get
            {
                return ResourceManager.GetString("butAcceptAll", resourceCulture);
            }
        }

        public static string butActions
        {
            get
            {
                return ResourceManager.GetString("butActions", resourceCulture);
            }
        }

        public static string butAdd
        {
            get
            {
                return ResourceManager.GetString("butAdd", resourceCulture);
            }
        }

        public static string butAddAccess
        {
            get
            {
                return ResourceManager.GetString("butAddAccess", resourceCulture);
            }
        }

        public static string butAddAll
        {
            get
            {
                return ResourceManager.GetString("butAddAll", resourceCulture);
            }
        }

        public static string butAddCertificate
        {
            get
            {
                return ResourceManager.GetString("butAddCertificate", resourceCulture);
            }
        }

        public static string butAddConfiguration
        {
            get
            {
                return ResourceManager.GetString("butAddConfiguration", resourceCulture);
            }
        }

        public static string butAddCredential
        {
            get
            {
                return ResourceManager.GetString("butAddCredential", resourceCulture);
            }
        }

        public static string butAddCustomRole
        {
            get
            {
                return ResourceManager.GetString("butAddCustomRole", resourceCulture);
            }
        }

        public static string butAddEquivalentURL
        {
            get
            {
                return ResourceManager.GetString("butAddEquivalentURL", resourceCulture);
            }
        }

        public static string butAddGroup
        {
            get
            {
                return ResourceManager.GetString("butAddGroup", resourceCulture);
            }
        }

        public static string butAddKey
        {
            get
            {
                return ResourceManager.GetString("butAddKey", resourceCulture);
            }
        }

        public static string butAddLicense
        {
            get
            {
                return ResourceManager.GetString("butAddLicense", resourceCulture);
            }
        }

        public static string butAddMarker
        {
            get
            {
                return ResourceManager.GetString("butAddMarker", resourceCulture);
            }
        }

        public static string butAddNewPackage
        {
            get
            {
                return ResourceManager.GetString("butAddNewPackage", resourceCulture);
            }
        }

        public static string butAddOnManager
        {
            get
            {
                return ResourceManager.GetString("butAddOnManager", resourceCulture);
            }
        }

        public static string butAddPort
        {
            get
            {
                return ResourceManager.GetString("butAddPort", resourceCulture);
            }
        }

        public static string butAddPortFowarding
        {
            get
            {
                return ResourceManager.GetString("butAddPortFowarding", resourceCulture);
            }
        }

        public static string butAddRepository
        {
            get
            {
                return ResourceManager.GetString("butAddRepository", resourceCulture);
            }
        }

        public static string butAddRoleInfo
        {
            get
            {
                return ResourceManager.GetString("butAddRoleInfo", resourceCulture);
            }
        }

        public static string butAddSecurityGroup
        {
            get
            {
                return ResourceManager.GetString("butAddSecurityGroup", resourceCulture);
            }
        }

        public static string butAddUser
        {
            get
            {
                return ResourceManager.GetString("butAddUser", resourceCulture);
            }
        }

        public static string butAddUserDate
        {
            get
            {
                return ResourceManager.GetString("butAddUserDate", resourceCulture);
            }
        }

        public static string butAddVPNGroup
        {
            get
            {
                return ResourceManager.GetString("butAddVPNGroup", resourceCulture);
            }
        }

        public static string butAddVPNGroup_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAddVPNGroup_ToolTip", resourceCulture);
            }
        }

        public static string butAdministrationCredentials
        {
            get
            {
                return ResourceManager.GetString("butAdministrationCredentials", resourceCulture);
            }
        }

        public static string butAdvanced
        {
            get
            {
                return ResourceManager.GetString("butAdvanced", resourceCulture);
            }
        }

        public static string butAdvancedApplicationPasswordOptions
        {
            get
            {
                return ResourceManager.GetString("butAdvancedApplicationPasswordOptions", resourceCulture);
            }
        }

        public static string butAdvancedSettings
        {
            get
            {
                return ResourceManager.GetString("butAdvancedSettings", resourceCulture);
            }
        }

        public static string butAF4
        {
            get
            {
                return ResourceManager.GetString("butAF4", resourceCulture);
            }
        }

        public static string butAlignLeft
        {
            get
            {
                return ResourceManager.GetString("butAlignLeft", resourceCulture);
            }
        }

        public static string butAll
        {
            get
            {
                return ResourceManager.GetString("butAll", resourceCulture);
            }
        }

        public static string butAllConnections
        {
            get
            {
                return ResourceManager.GetString("butAllConnections", resourceCulture);
            }
        }

        public static string butAllConnections_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAllConnections_ToolTip", resourceCulture);
            }
        }

        public static string butAllow
        {
            get
            {
                return ResourceManager.GetString("butAllow", resourceCulture);
            }
        }

        public static string butAllowPasswordForExternalSystem
        {
            get
            {
                return ResourceManager.GetString("butAllowPasswordForExternalSystem", resourceCulture);
            }
        }

        public static string butAlt
        {
            get
            {
                return ResourceManager.GetString("butAlt", resourceCulture);
            }
        }

        public static string butAlt_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAlt_ToolTip", resourceCulture);
            }
        }

        public static string butAnalyze
        {
            get
            {
                return ResourceManager.GetString("butAnalyze", resourceCulture);
            }
        }

        public static string butAndroid
        {
            get
            {
                return ResourceManager.GetString("butAndroid", resourceCulture);
            }
        }

        public static string butApiKeyHelp
        {
            get
            {
                return ResourceManager.GetString("butApiKeyHelp", resourceCulture);
            }
        }

        public static string butAppearance
        {
            get
            {
                return ResourceManager.GetString("butAppearance", resourceCulture);
            }
        }

        public static string butApplicationClose
        {
            get
            {
                return ResourceManager.GetString("butApplicationClose", resourceCulture);
            }
        }

        public static string butApplicationLogs
        {
            get
            {
                return ResourceManager.GetString("butApplicationLogs", resourceCulture);
            }
        }

        public static string butApplicationSecurity
        {
            get
            {
                return ResourceManager.GetString("butApplicationSecurity", resourceCulture);
            }
        }

        public static string butApplicationStart
        {
            get
            {
                return ResourceManager.GetString("butApplicationStart", resourceCulture);
            }
        }

        public static string butApply
        {
            get
            {
                return ResourceManager.GetString("butApply", resourceCulture);
            }
        }

        public static string butApply_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butApply_ToolTip", resourceCulture);
            }
        }

        public static string butApplyChange
        {
            get
            {
                return ResourceManager.GetString("butApplyChange", resourceCulture);
            }
        }

        public static string butApplySetting
        {
            get
            {
                return ResourceManager.GetString("butApplySetting", resourceCulture);
            }
        }

        public static string butAskLater
        {
            get
            {
                return ResourceManager.GetString("butAskLater", resourceCulture);
            }
        }

        public static string butAssignFavicon
        {
            get
            {
                return ResourceManager.GetString("butAssignFavicon", resourceCulture);
            }
        }

        public static string butAssignIcon
        {
            get
            {
                return ResourceManager.GetString("butAssignIcon", resourceCulture);
            }
        }

        public static string butAssignMe_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAssignMe_ToolTip", resourceCulture);
            }
        }

        public static string butAssignRepositories
        {
            get
            {
                return ResourceManager.GetString("butAssignRepositories", resourceCulture);
            }
        }

        public static string butAssignRights_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAssignRights_ToolTip", resourceCulture);
            }
        }

        public static string butAssignUser_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAssignUser_ToolTip", resourceCulture);
            }
        }

        public static string butAttachments
        {
            get
            {
                return ResourceManager.GetString("butAttachments", resourceCulture);
            }
        }

        public static string butAuthentication
        {
            get
            {
                return ResourceManager.GetString("butAuthentication", resourceCulture);
            }
        }

        public static string butAutomatic
        {
            get
            {
                return ResourceManager.GetString("butAutomatic", resourceCulture);
            }
        }

        public static string butAwsNewConnection_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAwsNewConnection_ToolTip", resourceCulture);
            }
        }

        public static string butAwsQuickConnect_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butAwsQuickConnect_ToolTip", resourceCulture);
            }
        }

        public static string butBack_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butBack_ToolTip", resourceCulture);
            }
        }

        public static string butBackToTheLoginPage
        {
            get
            {
                return ResourceManager.GetString("butBackToTheLoginPage", resourceCulture);
            }
        }

        public static string butBackup
        {
            get
            {
                return ResourceManager.GetString("butBackup", resourceCulture);
            }
        }

        public static string  butBackup_Hint {
            get {
                return ResourceManager.GetString("butBackup_Hint", resourceCulture);
            }
        }
    
        public static string butBackupNow {
            get {
                return ResourceManager.GetString("butBackupNow", resourceCulture);
            }
        }
    
        public static string butBankAccountNumber {
            get {
                return ResourceManager.GetString("butBankAccountNumber", resourceCulture);
            }
        }
    
        public static string butBatchEditUserInfo_ToolTip {
            get {
                return ResourceManager.GetString("butBatchEditUserInfo_ToolTip", resourceCulture);
            }
        }
    
        public static string butBelow {
            get {
                return ResourceManager.GetString("butBelow", resourceCulture);
            }
        }
    
        public static string butBlankTemplate {
            get {
                return ResourceManager.GetString("butBlankTemplate", resourceCulture);
            }
        }
    
        public static string butBlock {
            get {
                return ResourceManager.GetString("butBlock", resourceCulture);
            }
        }
    
        public static string butBold_ToolTip {
            get {
                return ResourceManager.GetString("butBold_ToolTip", resourceCulture);
            }
        }
    
        public static string butBrowse {
            get {
                return ResourceManager.GetString("butBrowse", resourceCulture);
            }
        }
    
        public static string butBrowseMac {
            get {
                return ResourceManager.GetString("butBrowseMac", resourceCulture);
            }
        }
    
        public static string butBrowserExtensions {
            get {
                return ResourceManager.GetString("butBrowserExtensions", resourceCulture);
            }
        }
    
        public static string butBrowseSSHGatewayPrivateKey {
            get {
                return ResourceManager.GetString("butBrowseSSHGatewayPrivateKey", resourceCulture);
            }
        }
    
        public static string butBrowseStore {
            get {
                return ResourceManager.GetString("butBrowseStore", resourceCulture);
            }
        }
    
        public static string butBulletedList_ToolTip {
            get {
                return ResourceManager.GetString("butBulletedList_ToolTip", resourceCulture);
            }
        }
    
        public static string butBuy {
            get {
                return ResourceManager.GetString("butBuy", resourceCulture);
            }
        }
    
        public static string butBuyEnterpriseEdition {
            get {
                return ResourceManager.GetString("butBuyEnterpriseEdition", resourceCulture);
            }
        }
    
        public static string butBuyLicense {
            get {
                return ResourceManager.GetString("butBuyLicense", resourceCulture);
            }
        }
    
        public static string butBuyOrRenewSubscription {
            get {
                return ResourceManager.GetString("butBuyOrRenewSubscription", resourceCulture);
            }
        }
    
        public static string butBuySubscription {
            get {
                return ResourceManager.GetString("butBuySubscription", resourceCulture);
            }
        }
    
        public static string butCall {
            get {
                return ResourceManager.GetString("butCall", resourceCulture);
            }
        }
    
        public static string butCalling {
            get {
                return ResourceManager.GetString("butCalling", resourceCulture);
            }
        }
    
        public static string butCalling1 {
            get {
                return ResourceManager.GetString("butCalling1", resourceCulture);
            }
        }
    
        public static string butCallSkype {
            get {
                return ResourceManager.GetString("butCallSkype", resourceCulture);
            }
        }
    
        public static string butCamera {
            get {
                return ResourceManager.GetString("butCamera", resourceCulture);
            }
        }
    
        public static string butCancel {
            get {
                return ResourceManager.GetString("butCancel", resourceCulture);
            }
        }
    
        public static string butCancelChange {
            get {
                return ResourceManager.GetString("butCancelChange", resourceCulture);
            }
        }
    
        public static string butCarryOnConnectingWithoutRegisteringTheFingerprint {
            get {
                return ResourceManager.GetString("butCarryOnConnectingWithoutRegisteringTheFingerprint", resourceCulture);
            }
        }
    
        public static string butChange {
            get {
                return ResourceManager.GetString("butChange", resourceCulture);
            }
        }
    
        public static string butChangeGravatar {
            get {
                return ResourceManager.GetString("butChangeGravatar", resourceCulture);
            }
        }
    
        public static string butChangePassword {
            get {
                return ResourceManager.GetString("butChangePassword", resourceCulture);
            }
        }
    
        public static string butChangeSecuritySettings {
            get {
                return ResourceManager.GetString("butChangeSecuritySettings", resourceCulture);
            }
        }
    
        public static string butChangeWithEllipsis {
            get {
                return ResourceManager.GetString("butChangeWithEllipsis", resourceCulture);
            }
        }
    
        public static string butChat_ToolTip {
            get {
                return ResourceManager.GetString("butChat_ToolTip", resourceCulture);
            }
        }
    
        public static string butCheck {
            get {
                return ResourceManager.GetString("butCheck", resourceCulture);
            }
        }
    
        public static string butCheckAll {
            get {
                return ResourceManager.GetString("butCheckAll", resourceCulture);
            }
        }
    }
}
