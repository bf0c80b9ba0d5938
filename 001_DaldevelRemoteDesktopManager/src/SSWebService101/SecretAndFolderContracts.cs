namespace Daldevel.RemoteDesktopManager.SSWebService101 {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class AuditSecret {
        private int auditSecretIdField;
        private int secretIdField;
        private System.DateTime dateRecordedField;
        private string actionField;
        private string notesField;
        private int userIdField;
        private string secretNameField;
        private string ipAddressField;
        private int referenceIdField;
        private string byUserDisplayNameField;
        private string ticketNumberField;

        public int AuditSecretId {
            get {
                return this.auditSecretIdField;
            }
            set {
                this.auditSecretIdField = value;
            }
        }
        
        public int SecretId {
            get {
                return this.secretIdField;
            }
            set {
                this.secretIdField = value;
            }
        }
        
        public System.DateTime DateRecorded {
            get {
                return this.dateRecordedField;
            }
            set {
                this.dateRecordedField = value;
            }
        }
        
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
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
        
        public string IpAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        public int ReferenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
            }
        }
        
        public string ByUserDisplayName {
            get {
                return this.byUserDisplayNameField;
            }
            set {
                this.byUserDisplayNameField = value;
            }
        }
        
        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class FolderPermissions {
        
        private System.Nullable<bool> isChangeToPermissionsField;
        
        private System.Nullable<bool> inheritPermissionsEnabledField;
        
        private FolderPermission[] permissionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsChangeToPermissions {
            get {
                return this.isChangeToPermissionsField;
            }
            set {
                this.isChangeToPermissionsField = value;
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
        
        public FolderPermission[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class FolderPermission {
        
        private GroupOrUserRecord userOrGroupField;
        
        private string folderAccessRoleNameField;
        
        private System.Nullable<int> folderAccessRoleIdField;
        
        private string secretAccessRoleNameField;
        
        private System.Nullable<int> secretAccessRoleIdField;
        
        public GroupOrUserRecord UserOrGroup {
            get {
                return this.userOrGroupField;
            }
            set {
                this.userOrGroupField = value;
            }
        }
        
        public string FolderAccessRoleName {
            get {
                return this.folderAccessRoleNameField;
            }
            set {
                this.folderAccessRoleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FolderAccessRoleId {
            get {
                return this.folderAccessRoleIdField;
            }
            set {
                this.folderAccessRoleIdField = value;
            }
        }
        
        public string SecretAccessRoleName {
            get {
                return this.secretAccessRoleNameField;
            }
            set {
                this.secretAccessRoleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SecretAccessRoleId {
            get {
                return this.secretAccessRoleIdField;
            }
            set {
                this.secretAccessRoleIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class FolderSettings {
        
        private System.Nullable<bool> isChangeToSettingsField;
        
        private System.Nullable<bool> inheritSecretPolicyField;
        
        private System.Nullable<int> secretPolicyIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsChangeToSettings {
            get {
                return this.isChangeToSettingsField;
            }
            set {
                this.isChangeToSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> InheritSecretPolicy {
            get {
                return this.inheritSecretPolicyField;
            }
            set {
                this.inheritSecretPolicyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SecretPolicyId {
            get {
                return this.secretPolicyIdField;
            }
            set {
                this.secretPolicyIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class FolderExtendedGetNewRequest {
        
        private string folderNameField;
        
        private System.Nullable<int> parentFolderIdField;
        
        private System.Nullable<bool> inheritPermissionsField;
        
        public string FolderName {
            get {
                return this.folderNameField;
            }
            set {
                this.folderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ParentFolderId {
            get {
                return this.parentFolderIdField;
            }
            set {
                this.parentFolderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> InheritPermissions {
            get {
                return this.inheritPermissionsField;
            }
            set {
                this.inheritPermissionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedGetNewResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedUpdateResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedGetResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedCreateResult))]
    public class FolderExtendedResultBase {
        
        private bool successField;
        
        private string[] errorsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public string[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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
        
        private System.Nullable<int> checkOutMinutesRemainingField;
        
        private System.Nullable<bool> isCheckedOutField;
        
        private string checkOutUserDisplayNameField;
        
        private System.Nullable<int> checkOutUserIdField;
        
        private System.Nullable<bool> isOutOfSyncField;
        
        private System.Nullable<bool> isRestrictedField;
        
        private string outOfSyncReasonField;
        
        private SecretSettings secretSettingsField;
        
        private SecretPermissions secretPermissionsField;
        
        private System.Nullable<bool> activeField;
        
        private bool activeFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
            }
        }
    }
}
