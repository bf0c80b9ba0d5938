namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSecretPolicyForSecretCompletedEventHandler GetSecretPolicyForSecretCompleted {
            // Explicit accessors route subscriptions to the backing delegate ev, so whatever
            // raises this event must invoke ev; subscribing the same handler twice adds it twice.
            add { ev += value; }
            // Removing a handler that was never added leaves ev unchanged and throws nothing.
            remove { ev -= value; }
        }
        
        /// <remarks/>
        public event AssignSecretPolicyForSecretCompletedEventHandler AssignSecretPolicyForSecretCompleted {
            // Each event has its own backing field (ew here), so handlers on one operation never
            // fire for another.
            add { ew += value; }
            remove { ew -= value; }
        }
        
        /// <remarks/>
        public event SearchSecretPoliciesCompletedEventHandler SearchSecretPoliciesCompleted {
            add { ex += value; }
            remove { ex -= value; }
        }
        
        /// <remarks/>
        public event RunActiveDirectorySynchronizationCompletedEventHandler RunActiveDirectorySynchronizationCompleted {
            add { ey += value; }
            remove { ey -= value; }
        }
        
        /// <remarks/>
        public event AddGroupToActiveDirectorySynchronizationCompletedEventHandler AddGroupToActiveDirectorySynchronizationCompleted {
            add { ez += value; }
            remove { ez -= value; }
        }
        
        /// <remarks/>
        public event AddSecretPolicyCompletedEventHandler AddSecretPolicyCompleted {
            add { fa += value; }
            remove { fa -= value; }
        }
    }
}
