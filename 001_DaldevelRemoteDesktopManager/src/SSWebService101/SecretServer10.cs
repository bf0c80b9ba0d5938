namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class SecretSettings {
        
        private bool? autoChangeEnabledField;
        
        private bool? requiresApprovalForAccessField;
        
        private bool? requiresCommentField;
        
        private bool? checkOutEnabledField;
        
        private bool? checkOutChangePasswordEnabledField;
        
        private bool? proxyEnabledField;
        
        private bool? sessionRecordingEnabledField;
        
        private bool? restrictSshCommandsField;
        
        private bool? allowOwnersUnrestrictedSshCommandsField;
        
        private int? privilegedSecretIdField;
        
        private int[] associatedSecretIdsField;
        
        private GroupOrUserRecord[] approversField;
        
        private SshCommandMenuAccessPermission[] sshCommandMenuAccessPermissionsField;
        
        private bool isChangeToSettingsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? AutoChangeEnabled {
            get {
                return this.autoChangeEnabledField;
            }
            set {
                this.autoChangeEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? RequiresApprovalForAccess {
            get {
                return this.requiresApprovalForAccessField;
            }
            set {
                this.requiresApprovalForAccessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? RequiresComment {
            get {
                return this.requiresCommentField;
            }
            set {
                this.requiresCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? CheckOutEnabled {
            get {
                return this.checkOutEnabledField;
            }
            set {
                this.checkOutEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? CheckOutChangePasswordEnabled {
            get {
                return this.checkOutChangePasswordEnabledField;
            }
            set {
                this.checkOutChangePasswordEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? ProxyEnabled {
            get {
                return this.proxyEnabledField;
            }
            set {
                this.proxyEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? SessionRecordingEnabled {
            get {
                return this.sessionRecordingEnabledField;
            }
            set {
                this.sessionRecordingEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? RestrictSshCommands {
            get {
                return this.restrictSshCommandsField;
            }
            set {
                this.restrictSshCommandsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? AllowOwnersUnrestrictedSshCommands {
            get {
                return this.allowOwnersUnrestrictedSshCommandsField;
            }
            set {
                this.allowOwnersUnrestrictedSshCommandsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? PrivilegedSecretId {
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
        
        public SshCommandMenuAccessPermission[] SshCommandMenuAccessPermissions {
            get {
                return this.sshCommandMenuAccessPermissionsField;
            }
            set {
                this.sshCommandMenuAccessPermissionsField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class SshCommandMenuAccessPermission {
        
        private GroupOrUserRecord groupOrUserRecordField;
        
        private int secretIdField;
        
        private string concurrencyIdField;
        
        private string displayNameField;
        
        private string sshCommandMenuNameField;
        
        private bool isUnrestrictedField;
        
        private int? sshCommandMenuIdField;
        
        public GroupOrUserRecord GroupOrUserRecord {
            get {
                return this.groupOrUserRecordField;
            }
            set {
                this.groupOrUserRecordField = value;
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
        
        public string ConcurrencyId {
            get {
                return this.concurrencyIdField;
            }
            set {
                this.concurrencyIdField = value;
            }
        }
        
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string SshCommandMenuName {
            get {
                return this.sshCommandMenuNameField;
            }
            set {
                this.sshCommandMenuNameField = value;
            }
        }
        
        public bool IsUnrestricted {
            get {
                return this.isUnrestrictedField;
            }
            set {
                this.isUnrestrictedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? SshCommandMenuId {
            get {
                return this.sshCommandMenuIdField;
            }
            set {
                this.sshCommandMenuIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class SecretPermissions {
        
        private bool currentUserHasViewField;
        
        private bool currentUserHasEditField;
        
        private bool currentUserHasOwnerField;
        
        private bool? inheritPermissionsEnabledField;
        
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
        public bool? InheritPermissionsEnabled {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class Permission {
        
        private GroupOrUserRecord userOrGroupField;
        
        private bool viewField;
        
        private bool editField;
        
        private bool ownerField;
        
        private string secretAccessRoleNameField;
        
        private int? secretAccessRoleIdField;
        
        public GroupOrUserRecord UserOrGroup {
            get {
                return this.userOrGroupField;
            }
            set {
                this.userOrGroupField = value;
            }
        }
        
        public bool View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
            }
        }
        
        public bool Edit {
            get {
                return this.editField;
            }
            set {
                this.editField = value;
            }
        }
        
        public bool Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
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
        public int? SecretAccessRoleId {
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
    public partial class SecretSummary {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class AdditionalDataSqlObject {
        
        private SqlScriptArgument2[] paramsField;
        
        private int passwordChangerIdField;
        
        private int versionField;
        
        private string databaseField;
        
        private string portField;
        
        public SqlScriptArgument2[] Params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
            }
        }
        
        public int PasswordChangerId {
            get {
                return this.passwordChangerIdField;
            }
            set {
                this.passwordChangerIdField = value;
            }
        }
        
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string Database {
            get {
                return this.databaseField;
            }
            set {
                this.databaseField = value;
            }
        }
        
        public string Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class AdditionalDataSshObject {
        
        private string portField;
        
        private LineEnding lineEndingField;
        
        private bool doNotUseEnvironmentField;
        
        private SshScriptArgument2[] paramsField;
        
        private int versionField;
        
        public string Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        public LineEnding LineEnding {
            get {
                return this.lineEndingField;
            }
            set {
                this.lineEndingField = value;
            }
        }
        
        public bool DoNotUseEnvironment {
            get {
                return this.doNotUseEnvironmentField;
            }
            set {
                this.doNotUseEnvironmentField = value;
            }
        }
        
        public SshScriptArgument2[] Params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
            }
        }
        
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class SecretPolicyItem {
        
        private int secretPolicyItemMapIdField;
        
        private int secretPolicyItemIdField;
        
        private string policyApplyCodeField;
        
        private bool? enabledValueField;
        
        private int? integerValueField;
        
        private int? secretIdField;
        
        private string stringValueField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string valueTypeField;
        
        private int? parentSecretPolicyItemIdField;
        
        private string sectionNameField;
        
        private UserGroupMap[] userGroupMapsField;
        
        private SshCommandMenuGroupMap[] sshCommandMenuGroupMapsField;
        
        public int SecretPolicyItemMapId {
            get {
                return this.secretPolicyItemMapIdField;
            }
            set {
                this.secretPolicyItemMapIdField = value;
            }
        }
        
        public int SecretPolicyItemId {
            get {
                return this.secretPolicyItemIdField;
            }
            set {
                this.secretPolicyItemIdField = value;
            }
        }
        
        public string PolicyApplyCode {
            get {
                return this.policyApplyCodeField;
            }
            set {
                this.policyApplyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? EnabledValue {
            get {
                return this.enabledValueField;
            }
            set {
                this.enabledValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? IntegerValue {
            get {
                return this.integerValueField;
            }
            set {
                this.integerValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? SecretId {
            get {
                return this.secretIdField;
            }
            set {
                this.secretIdField = value;
            }
        }
        
        public string StringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string ValueType {
            get {
                return this.valueTypeField;
            }
            set {
                this.valueTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? ParentSecretPolicyItemId {
            get {
                return this.parentSecretPolicyItemIdField;
            }
            set {
                this.parentSecretPolicyItemIdField = value;
            }
        }
        
        public string SectionName {
            get {
                return this.sectionNameField;
            }
            set {
                this.sectionNameField = value;
            }
        }
        
        public UserGroupMap[] UserGroupMaps {
            get {
                return this.userGroupMapsField;
            }
            set {
                this.userGroupMapsField = value;
            }
        }
        
        public SshCommandMenuGroupMap[] SshCommandMenuGroupMaps {
            get {
                return this.sshCommandMenuGroupMapsField;
            }
            set {
                this.sshCommandMenuGroupMapsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecretPolicyDetail))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class SecretPolicySummary {
        
        private int secretPolicyIdField;
        
        private string secretPolicyNameField;
        
        private string secretPolicyDescriptionField;
        
        private bool activeField;
        
        public int SecretPolicyId {
            get {
                return this.secretPolicyIdField;
            }
            set {
                this.secretPolicyIdField = value;
            }
        }
        
        public string SecretPolicyName {
            get {
                return this.secretPolicyNameField;
            }
            set {
                this.secretPolicyNameField = value;
            }
        }
        
        public string SecretPolicyDescription {
            get {
                return this.secretPolicyDescriptionField;
            }
            set {
                this.secretPolicyDescriptionField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateUserScriptResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetUserScriptResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetUserScriptsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecretPolicyResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchSecretPoliciesResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecretPolicyForSecretResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SSHCredentialsResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileDownloadResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateFolderResult))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class WebServiceResult {
        
        private string[] errorsField;
        
        public string[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
}
