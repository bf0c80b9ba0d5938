namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class SecretField {
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class CodeResponse {
        
        private string errorCodeField;
        
        private string commentField;
        
        private string additionalCommentField;
        
        private int? ticketSystemIdField;
        
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string AdditionalComment {
            get {
                return this.additionalCommentField;
            }
            set {
                this.additionalCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? TicketSystemId {
            get {
                return this.ticketSystemIdField;
            }
            set {
                this.ticketSystemIdField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public partial class FolderExtendedGetNewRequest {
        
        private string folderNameField;
        
        private int? parentFolderIdField;
        
        private bool? inheritPermissionsField;
        
        public string FolderName {
            get {
                return this.folderNameField;
            }
            set {
                this.folderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? ParentFolderId {
            get {
                return this.parentFolderIdField;
            }
            set {
                this.parentFolderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? InheritPermissions {
            get {
                return this.inheritPermissionsField;
            }
            set {
                this.inheritPermissionsField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedGetNewResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedUpdateResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedGetResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedCreateResult))]
    public partial class FolderExtendedResultBase {
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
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
}
