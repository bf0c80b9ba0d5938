/*
 * Resolves a PAM account into the user name, password, domain and permission flags of a
 * connection. It first checks that the owner supports PAM credentials, runs the base resolution
 * and records an analytics event. The current data source must be an RDMS data source, because its
 * methods drive the checkout through PAMManager. CredentialService then fills the values, which
 * are copied onto the resolver. Each failure detected here raises UserCancelConnectionException,
 * and false is returned only in NotResolve mode.
 */
#region

using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

#endregion

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPAMCredentialResolver : CredentialResolver
    {
        public CredentialPAMCredentialResolver(CredentialsConnection credentialsConnection)
            : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                return false;

            // Checked before base.Execute, so an unsupported entry type shows the error and
            // cancels without running the base step or logging analytics.
            if (!owner.SupportPAMCredential)
            {
                UIService.ShowErrorMessage(MsgResources.ThisEntryTypeDoesNotSupportPamAccount);
                throw new UserCancelConnectionException();
            }

            base.Execute(credConnection, owner, destination);

            AnalyticsService.AddCredentialConnectionEvent("PAM");

            // The as cast gives null for any other data source type, which is logged at debug
            // level and cancels the connection.
            var ds = ConnectionManager.CurrentDataSource as RDMSConnectionDataSource;
            if (ds == null)
            {
                LogManager.LogDebug("ApplyPamCredentialReplacement: CurrentDataSource is not RDMS");
                throw new UserCancelConnectionException();
            }

            string username;
            string password;
            string domain;
            bool passwordVisible;
            bool useCustomCredentials;
            bool useCustomPassword;

            // Checkout happens before resolving, with the data source methods passed as delegates;
            // the user ID is null when the engine or its user is missing.
            PAMManager.HandleCheckoutProcess(
                credConnection.ID,
                ds.GetPamNextAction,
                ds.CheckoutPamCredential,
                ds.Engine?.User?.ID);

            var resolved = CredentialService.ResolvePamCredentials(
                owner,
                out username,
                out password,
                out domain,
                out useCustomCredentials,
                out passwordVisible,
                out useCustomPassword);

            if (!resolved)
                throw new UserCancelConnectionException();

            UserName = username;
            Domain = domain;
            CanViewPassword = passwordVisible;
            // useCustomCredentials maps to CanUseInsecure and useCustomPassword to CanUsePassword.
            CanUseInsecure = useCustomCredentials;
            CanUsePassword = useCustomPassword;
            Password = password;

            return true;
        }
    }
}
