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
    public class ApprovalInfo {
        
        private SecretAccessRequestStatus statusField;
        
        private string responderField;
        
        private System.DateTime responseDateField;
        
        private string responseCommentField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        public SecretAccessRequestStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Responder {
            get {
                return this.responderField;
            }
            set {
                this.responderField = value;
            }
        }
        
        public System.DateTime ResponseDate {
            get {
                return this.responseDateField;
            }
            set {
                this.responseDateField = value;
            }
        }
        
        public string ResponseComment {
            get {
                return this.responseCommentField;
            }
            set {
                this.responseCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class SecretItemHistoryWebServiceResult {
        
        private int secretItemHistoryIdField;
        
        private int userIdField;
        
        private int secretItemIdField;
        
        private int secretIdField;
        
        private System.DateTime dateField;
        
        private string itemValueNewField;
        
        private string itemValueNew2Field;
        
        public int SecretItemHistoryId {
            get {
                return this.secretItemHistoryIdField;
            }
            set {
                this.secretItemHistoryIdField = value;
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
        
        public int SecretItemId {
            get {
                return this.secretItemIdField;
            }
            set {
                this.secretItemIdField = value;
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
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string ItemValueNew {
            get {
                return this.itemValueNewField;
            }
            set {
                this.itemValueNewField = value;
            }
        }
        
        public string ItemValueNew2 {
            get {
                return this.itemValueNew2Field;
            }
            set {
                this.itemValueNew2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
    public class User {
        
        private System.Nullable<int> idField;
        
        private string userNameField;
        
        private string displayNameField;
        
        private System.Nullable<int> domainIdField;
        
        private bool isApplicationAccountField;
        
        private bool radiusTwoFactorField;
        
        private bool emailTwoFactorField;
        
        private string radiusUserNameField;
        
        private string emailAddressField;
        
        private string passwordField;
        
        private bool enabledField;
        
        private bool duoTwoFactorField;
        
        private bool oATHTwoFactorField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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

        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DomainId {
            get {
                return this.domainIdField;
            }
            set {
                this.domainIdField = value;
            }
        }

        public bool IsApplicationAccount {
            get {
                return this.isApplicationAccountField;
            }
            set {
                this.isApplicationAccountField = value;
            }
        }
        
        public bool RadiusTwoFactor {
            get {
                return this.radiusTwoFactorField;
            }
            set {
                this.radiusTwoFactorField = value;
            }
        }
        
        public bool EmailTwoFactor {
            get {
                return this.emailTwoFactorField;
            }
            set {
                this.emailTwoFactorField = value;
            }
        }

        public string RadiusUserName {
            get {
                return this.radiusUserNameField;
            }
            set {
                this.radiusUserNameField = value;
            }
        }
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public bool DuoTwoFactor {
            get {
                return this.duoTwoFactorField;
            }
            set {
                this.duoTwoFactorField = value;
            }
        }
        
        public bool OATHTwoFactor {
            get {
                return this.oATHTwoFactorField;
            }
            set {
                this.oATHTwoFactorField = value;
            }
        }
    }
}
