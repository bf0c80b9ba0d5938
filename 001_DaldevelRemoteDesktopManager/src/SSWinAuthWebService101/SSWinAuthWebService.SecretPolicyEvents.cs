namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private GetSecretPolicyForSecretCompletedEventHandler GetSecretPolicyForSecretCompletedEvent;
        
        public event GetSecretPolicyForSecretCompletedEventHandler GetSecretPolicyForSecretCompleted {
            // Explicit accessors route subscriptions to the backing delegate GetSecretPolicyForSecretCompletedEvent, so whatever
            // raises this event must invoke GetSecretPolicyForSecretCompletedEvent; subscribing the same handler twice adds it twice.
            add { GetSecretPolicyForSecretCompletedEvent += value; }
            // Removing a handler that was never added leaves GetSecretPolicyForSecretCompletedEvent unchanged and throws nothing.
            remove { GetSecretPolicyForSecretCompletedEvent -= value; }
        }
        
        /// <remarks/>
        private AssignSecretPolicyForSecretCompletedEventHandler AssignSecretPolicyForSecretCompletedEvent;
        
        public event AssignSecretPolicyForSecretCompletedEventHandler AssignSecretPolicyForSecretCompleted {
            // Each event has its own backing field (AssignSecretPolicyForSecretCompletedEvent here), so handlers on one operation never
            // fire for another.
            add { AssignSecretPolicyForSecretCompletedEvent += value; }
            remove { AssignSecretPolicyForSecretCompletedEvent -= value; }
        }
        
        /// <remarks/>
        private SearchSecretPoliciesCompletedEventHandler SearchSecretPoliciesCompletedEvent;
        
        public event SearchSecretPoliciesCompletedEventHandler SearchSecretPoliciesCompleted {
            add { SearchSecretPoliciesCompletedEvent += value; }
            remove { SearchSecretPoliciesCompletedEvent -= value; }
        }
        
        /// <remarks/>
        private RunActiveDirectorySynchronizationCompletedEventHandler RunActiveDirectorySynchronizationCompletedEvent;
        
        public event RunActiveDirectorySynchronizationCompletedEventHandler RunActiveDirectorySynchronizationCompleted {
            add { RunActiveDirectorySynchronizationCompletedEvent += value; }
            remove { RunActiveDirectorySynchronizationCompletedEvent -= value; }
        }
        
        /// <remarks/>
        private AddGroupToActiveDirectorySynchronizationCompletedEventHandler AddGroupToActiveDirectorySynchronizationCompletedEvent;
        
        public event AddGroupToActiveDirectorySynchronizationCompletedEventHandler AddGroupToActiveDirectorySynchronizationCompleted {
            add { AddGroupToActiveDirectorySynchronizationCompletedEvent += value; }
            remove { AddGroupToActiveDirectorySynchronizationCompletedEvent -= value; }
        }
        
        /// <remarks/>
        private AddSecretPolicyCompletedEventHandler AddSecretPolicyCompletedEvent;
        
        public event AddSecretPolicyCompletedEventHandler AddSecretPolicyCompleted {
            add { AddSecretPolicyCompletedEvent += value; }
            remove { AddSecretPolicyCompletedEvent -= value; }
        }
    }
}
