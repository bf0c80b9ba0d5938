/*
 * Declares completion events on a SOAP client proxy for SSH credential lookup by machine, user
 * search, retrieval and update, secret field history, and reading and assigning a secret's policy.
 * Each event has its own handler delegate type.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService101 {

    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted;

        public event SearchUsersCompletedEventHandler SearchUsersCompleted;

        public event GetUserCompletedEventHandler GetUserCompleted;

        public event UpdateUserCompletedEventHandler UpdateUserCompleted;

        public event GetSecretItemHistoryByFieldNameCompletedEventHandler GetSecretItemHistoryByFieldNameCompleted;

        public event GetSecretPolicyForSecretCompletedEventHandler GetSecretPolicyForSecretCompleted;

        public event AssignSecretPolicyForSecretCompletedEventHandler AssignSecretPolicyForSecretCompleted;
    }
}
