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
    public class UserInfoResult {
        
        private string[] errorsField;
        
        private string displayNameField;
        
        private string userNameField;
        
        private string knownAsField;
        
        private int userIdField;
        
        private int domainIdField;
        
        private string domainNameField;
        
        public string[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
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
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string KnownAs {
            get {
                return this.knownAsField;
            }
            set {
                this.knownAsField = value;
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
        
        public int DomainId {
            get {
                return this.domainIdField;
            }
            set {
                this.domainIdField = value;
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
    }
}
