namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class AdditionalDependencyInfoJson {
        
        private string regexField;
        
        private string powershellArgumentsField;
        
        private SshScriptArgument[] sshArgumentsField;
        
        private SqlScriptArgument[] sqlArgumentsField;
        
        private OdbcConnectionArg[] odbcConnectionArgumentsField;
        
        private string portField;
        
        private string databaseField;
        
        private string serverKeyDigestField;
        
        public string Regex {
            get {
                return this.regexField;
            }
            set {
                this.regexField = value;
            }
        }
        
        public string PowershellArguments {
            get {
                return this.powershellArgumentsField;
            }
            set {
                this.powershellArgumentsField = value;
            }
        }
        
        public SshScriptArgument[] SshArguments {
            get {
                return this.sshArgumentsField;
            }
            set {
                this.sshArgumentsField = value;
            }
        }
        
        public SqlScriptArgument[] SqlArguments {
            get {
                return this.sqlArgumentsField;
            }
            set {
                this.sqlArgumentsField = value;
            }
        }
        
        public OdbcConnectionArg[] OdbcConnectionArguments {
            get {
                return this.odbcConnectionArgumentsField;
            }
            set {
                this.odbcConnectionArgumentsField = value;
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
        
        public string Database {
            get {
                return this.databaseField;
            }
            set {
                this.databaseField = value;
            }
        }
        
        public string ServerKeyDigest {
            get {
                return this.serverKeyDigestField;
            }
            set {
                this.serverKeyDigestField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class Dependency {
        
        private int secretIdField;
        
        private int secretDependencyTypeIdField;
        
        private string machineNameField;
        
        private string serviceNameField;
        
        private int privilegedAccountSecretIdField;
        
        private bool activeField;
        
        private bool restartOnPasswordChangeField;
        
        private int waitBeforeSecondsField;
        
        private AdditionalDependencyInfoJson additionalInfoField;
        
        private string descriptionField;
        
        private int scriptIdField;
        
        private int secretDependencyIdField;
        
        public int SecretId {
            get {
                return this.secretIdField;
            }
            set {
                this.secretIdField = value;
            }
        }
        
        public int SecretDependencyTypeId {
            get {
                return this.secretDependencyTypeIdField;
            }
            set {
                this.secretDependencyTypeIdField = value;
            }
        }
        
        public string MachineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        public string ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        public int PrivilegedAccountSecretId {
            get {
                return this.privilegedAccountSecretIdField;
            }
            set {
                this.privilegedAccountSecretIdField = value;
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
        
        public bool RestartOnPasswordChange {
            get {
                return this.restartOnPasswordChangeField;
            }
            set {
                this.restartOnPasswordChangeField = value;
            }
        }
        
        public int WaitBeforeSeconds {
            get {
                return this.waitBeforeSecondsField;
            }
            set {
                this.waitBeforeSecondsField = value;
            }
        }
        
        public AdditionalDependencyInfoJson AdditionalInfo {
            get {
                return this.additionalInfoField;
            }
            set {
                this.additionalInfoField = value;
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
        
        public int ScriptId {
            get {
                return this.scriptIdField;
            }
            set {
                this.scriptIdField = value;
            }
        }
        
        public int SecretDependencyId {
            get {
                return this.secretDependencyIdField;
            }
            set {
                this.secretDependencyIdField = value;
            }
        }
    }
}
