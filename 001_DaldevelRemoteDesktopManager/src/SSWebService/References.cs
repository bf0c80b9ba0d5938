namespace Daldevel.RemoteDesktopManager.SSWebService {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class SecretField {
        
        private string displayNameField;

        private int idField;

        private bool isPasswordField;

        private bool isUrlField;

        private bool isNotesField;

        private bool isFileField;

        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool IsPassword {
            get {
                return this.isPasswordField;
            }
            set {
                this.isPasswordField = value;
            }
        }
        
        public bool IsUrl {
            get {
                return this.isUrlField;
            }
            set {
                this.isUrlField = value;
            }
        }
        
        public bool IsNotes {
            get {
                return this.isNotesField;
            }
            set {
                this.isNotesField = value;
            }
        }
        
        public bool IsFile {
            get {
                return this.isFileField;
            }
            set {
                this.isFileField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class Secret {
        
        private string nameField;

        private SecretItem[] itemsField;

        private int idField;

        private int secretTypeIdField;

        private int folderIdField;

        private bool isWebLauncherField;

        private bool activeField;

        private System.Nullable<int> checkOutMinutesRemainingField;

        private System.Nullable<bool> isCheckedOutField;

        private string checkOutUserDisplayNameField;

        private System.Nullable<int> checkOutUserIdField;

        private System.Nullable<bool> isOutOfSyncField;

        private System.Nullable<bool> isRestrictedField;

        private string outOfSyncReasonField;

        private SecretSettings secretSettingsField;

        private SecretPermissions secretPermissionsField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public SecretItem[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int SecretTypeId {
            get {
                return this.secretTypeIdField;
            }
            set {
                this.secretTypeIdField = value;
            }
        }
        
        public int FolderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
            }
        }
        
        public bool IsWebLauncher {
            get {
                return this.isWebLauncherField;
            }
            set {
                this.isWebLauncherField = value;
            }
        }
        
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CheckOutMinutesRemaining {
            get {
                return this.checkOutMinutesRemainingField;
            }
            set {
                this.checkOutMinutesRemainingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsCheckedOut {
            get {
                return this.isCheckedOutField;
            }
            set {
                this.isCheckedOutField = value;
            }
        }
        
        public string CheckOutUserDisplayName {
            get {
                return this.checkOutUserDisplayNameField;
            }
            set {
                this.checkOutUserDisplayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CheckOutUserId {
            get {
                return this.checkOutUserIdField;
            }
            set {
                this.checkOutUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOutOfSync {
            get {
                return this.isOutOfSyncField;
            }
            set {
                this.isOutOfSyncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsRestricted {
            get {
                return this.isRestrictedField;
            }
            set {
                this.isRestrictedField = value;
            }
        }
        
        public string OutOfSyncReason {
            get {
                return this.outOfSyncReasonField;
            }
            set {
                this.outOfSyncReasonField = value;
            }
        }
        
        public SecretSettings SecretSettings {
            get {
                return this.secretSettingsField;
            }
            set {
                this.secretSettingsField = value;
            }
        }
        
        public SecretPermissions SecretPermissions {
            get {
                return this.secretPermissionsField;
            }
            set {
                this.secretPermissionsField = value;
            }
        }
        
        internal static int MapValue(int value) {
            switch (value) {
                case 62:
                    return 0;
                case 66:
                    return -128;
                case 68:
                    return -125;
                case 72:
                    return 28;
                case 73:
                    return -29;
                case 76:
                    return -24;
                case 79:
                    return -9;
                case 80:
                    return -25;
                case 81:
                    return 7;
                default:
                    return -1;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class SecretSettings {
        
        private System.Nullable<bool> autoChangeEnabledField;

        private System.Nullable<bool> requiresApprovalForAccessField;

        private System.Nullable<bool> requiresCommentField;

        private System.Nullable<bool> checkOutEnabledField;

        private System.Nullable<bool> checkOutChangePasswordEnabledField;

        private System.Nullable<int> privilegedSecretIdField;

        private int[] associatedSecretIdsField;

        private GroupOrUserRecord[] approversField;

        private bool isChangeToSettingsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AutoChangeEnabled {
            get {
                return this.autoChangeEnabledField;
            }
            set {
                this.autoChangeEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RequiresApprovalForAccess {
            get {
                return this.requiresApprovalForAccessField;
            }
            set {
                this.requiresApprovalForAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RequiresComment {
            get {
                return this.requiresCommentField;
            }
            set {
                this.requiresCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckOutEnabled {
            get {
                return this.checkOutEnabledField;
            }
            set {
                this.checkOutEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckOutChangePasswordEnabled {
            get {
                return this.checkOutChangePasswordEnabledField;
            }
            set {
                this.checkOutChangePasswordEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PrivilegedSecretId {
            get {
                return this.privilegedSecretIdField;
            }
            set {
                this.privilegedSecretIdField = value;
            }
        }
        
        public int[] AssociatedSecretIds {
            get {
                return this.associatedSecretIdsField;
            }
            set {
                this.associatedSecretIdsField = value;
            }
        }
        
        public GroupOrUserRecord[] Approvers {
            get {
                return this.approversField;
            }
            set {
                this.approversField = value;
            }
        }
        
        public bool IsChangeToSettings {
            get {
                return this.isChangeToSettingsField;
            }
            set {
                this.isChangeToSettingsField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class GroupOrUserRecord {
        
        private string nameField;

        private string domainNameField;

        private bool isUserField;

        private System.Nullable<int> groupIdField;

        private System.Nullable<int> userIdField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        public bool IsUser {
            get {
                return this.isUserField;
            }
            set {
                this.isUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GroupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class SecretPermissions {
        
        private bool currentUserHasViewField;

        private bool currentUserHasEditField;

        private bool currentUserHasOwnerField;

        private System.Nullable<bool> inheritPermissionsEnabledField;

        private bool isChangeToPermissionsField;

        private Permission[] permissionsField;

        public bool CurrentUserHasView {
            get {
                return this.currentUserHasViewField;
            }
            set {
                this.currentUserHasViewField = value;
            }
        }
        
        public bool CurrentUserHasEdit {
            get {
                return this.currentUserHasEditField;
            }
            set {
                this.currentUserHasEditField = value;
            }
        }
        
        public bool CurrentUserHasOwner {
            get {
                return this.currentUserHasOwnerField;
            }
            set {
                this.currentUserHasOwnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> InheritPermissionsEnabled {
            get {
                return this.inheritPermissionsEnabledField;
            }
            set {
                this.inheritPermissionsEnabledField = value;
            }
        }
        
        public bool IsChangeToPermissions {
            get {
                return this.isChangeToPermissionsField;
            }
            set {
                this.isChangeToPermissionsField = value;
            }
        }
        
        public Permission[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class SecretSummary {
        
        private int secretIdField;

        private string secretNameField;

        private string secretTypeNameField;

        private int secretTypeIdField;

        private int folderIdField;

        private bool isRestrictedField;

        public int SecretId {
            get {
                return this.secretIdField;
            }
            set {
                this.secretIdField = value;
            }
        }
        
        public string SecretName {
            get {
                return this.secretNameField;
            }
            set {
                this.secretNameField = value;
            }
        }
        
        public string SecretTypeName {
            get {
                return this.secretTypeNameField;
            }
            set {
                this.secretTypeNameField = value;
            }
        }
        
        public int SecretTypeId {
            get {
                return this.secretTypeIdField;
            }
            set {
                this.secretTypeIdField = value;
            }
        }
        
        public int FolderId {
            get {
                return this.folderIdField;
            }
            set {
                this.folderIdField = value;
            }
        }

        public bool IsRestricted {
            get {
                return this.isRestrictedField;
            }
            set {
                this.isRestrictedField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class GetCheckOutStatusResult {
        
        private string[] errorsField;

        private Secret secretField;
		
		private int checkOutMinutesRemainingField;

        private bool isCheckedOutField;

        private string checkOutUserDisplayNameField;

        private int checkOutUserIdField;

        public string[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        public Secret Secret {
            get {
                return this.secretField;
            }
            set {
                this.secretField = value;
            }
        }
        
        public int CheckOutMinutesRemaining {
            get {
                return this.checkOutMinutesRemainingField;
            }
            set {
                this.checkOutMinutesRemainingField = value;
            }
        }
        
        public bool IsCheckedOut {
            get {
                return this.isCheckedOutField;
            }
            set {
                this.isCheckedOutField = value;
            }
        }
        
        public string CheckOutUserDisplayName {
            get {
                return this.checkOutUserDisplayNameField;
            }
            set {
                this.checkOutUserDisplayNameField = value;
            }
        }
        
        public int CheckOutUserId {
            get {
                return this.checkOutUserIdField;
            }
            set {
                this.checkOutUserIdField = value;
            }
        }
    }
}
