namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted;
        /// <remarks/>
        public event GetAgentsCompletedEventHandler GetAgentsCompleted;
        /// <remarks/>
        public event AssignAgentCompletedEventHandler AssignAgentCompleted;
        /// <remarks/>
        public event AddSecretCustomAuditCompletedEventHandler AddSecretCustomAuditCompleted;
        /// <remarks/>
        public event UpdateSecretPermissionCompletedEventHandler UpdateSecretPermissionCompleted;
        /// <remarks/>
        public event CheckInByKeyCompletedEventHandler CheckInByKeyCompleted;
        /// <remarks/>
        public event WhoAmICompletedEventHandler WhoAmICompleted;
    }
}
