/*
 * Resolves credentials from an external password vault manager. Execute first makes sure the
 * manager is present. It then picks an entry id, either chosen by the user from a list or taken
 * from the stored uuid. It reads the item's newline-separated user name, password and domain
 * through the remoting communicator. If the manager is not running, it falls back to a local
 * connection that has the same id. A dynamic value injected for the owner replaces the stored uuid
 * and turns off the list prompt.
 */
using System;
using System.Runtime.Remoting;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPasswordVaultManagerResolver : CredentialResolver
    {
        public CredentialPasswordVaultManagerResolver(CredentialsConnection credentialsConnection)
            : base(credentialsConnection, CredentialResolveMode.Resolve) {
        }

        private static string GetDomain(string itemId) {
            try {
                var data = Core.Remoting.PasswordVaultManagerCredentialCommunicator.GetItemData(itemId);

                if (string.IsNullOrEmpty(data))
                    return string.Empty;

                var creds = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                if (creds.Length > 2)
                    return creds[2];
            }
            catch (RemotingException) { }

            return string.Empty;
        }

        private static string GetPassword(string itemId) {
            try {
                var data = Core.Remoting.PasswordVaultManagerCredentialCommunicator.GetItemData(itemId);

                if (string.IsNullOrEmpty(data))
                    return string.Empty;

                var creds = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                if (creds.Length > 1)
                    return creds[1];
            }
            catch (RemotingException) { }

            return string.Empty;
        }

        private static string GetUserName(string itemId, bool silent) {
            try {
                var data = Core.Remoting.PasswordVaultManagerCredentialCommunicator.GetItemData(itemId);

                if (string.IsNullOrEmpty(data))
                {
                    if (!silent)
                        Kernel.UIService.ShowWarningMessage(RemoteDesktopManager.Properties.MsgResources.UnableToFindThePasswordVaultManagerEntry, false);
                    return string.Empty;
                }

                var creds = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                if (creds.Length > 0)
                    return creds[0];
            }
            catch (RemotingException) { }

            return string.Empty;
        }

        /// <summary>
        /// Fallback for when the vault manager is not running: it treats the entry id as the id of
        /// a local connection and copies that connection's user name, domain and password.
        /// </summary>
        private bool Inject(string itemId) {
            var connection = Kernel.ConnectionService.FindConnection(itemId);
            if (connection == null)
                return false;
            this.UserName = Kernel.ConnectionService.ExtractUserName(connection, true);
            this.Domain = Kernel.ConnectionService.ExtractDomain(connection, true);
            this.Password = Kernel.ConnectionService.ExtractPassword(connection, true);
            return true;
        }

        public override bool Execute(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // The status is fetched before the entry is chosen, but it is only acted on after the
            // entry is known.
            var pvm = Managers.PVMManager.EnsureIsPresent();

            string pvmEntry = string.Empty;
            if (credentialConnection.PasswordVaultManagerAlwaysPromptWithList)
            {
                // The list prompt only runs in Resolve mode. Any other mode returns false without
                // showing UI. Cancelling or choosing nothing throws UserCancelConnectionException
                // instead of returning false.
                if (this.CredentialResolveMode != CredentialResolveMode.Resolve)
                    return false;

                var result = Kernel.UIService.ShowSelectPasswordVaultManagerEntry();
                if (!string.IsNullOrEmpty(result))
                    pvmEntry = result;
                else
                    throw new UserCancelConnectionException();
            }
            else
                pvmEntry = credentialConnection.PasswordVaultManagerUuid;

            // Without a running manager, a matching local connection still counts as success. Only
            // when none is found is an error shown and false returned.
            if (pvm == PVMManager.PasswordVaultManagerStatus.NotRunning)
            {
                if (this.Inject(pvmEntry))
                    return true;

                this.ShowErrorMessage(RemoteDesktopManager.Properties.MsgResources.UnableToFindPasswordVaultManager);
                return false;
            }

            if (pvm == PVMManager.PasswordVaultManagerStatus.UserAbort)
                return false;

            // The warning is suppressed outside Resolve mode. An empty user name leaves all three
            // properties unchanged, yet Execute still returns true.
            string userName = CredentialPasswordVaultManagerResolver.GetUserName(pvmEntry, this.CredentialResolveMode != CredentialResolveMode.Resolve);
            if (!string.IsNullOrEmpty(userName))
            {
                this.UserName = userName;
                this.Domain = CredentialPasswordVaultManagerResolver.GetDomain(pvmEntry);
                this.Password = CredentialPasswordVaultManagerResolver.GetPassword(pvmEntry);
            }

            // The manager is only stopped if this process started it and the entry asks for
            // auto-close.
            if (credentialConnection.PasswordVaultManagerAutoClose && Managers.PVMManager.PVMStartedLocally)
                Managers.PVMManager.StopPVM();

            return true;
        }

        /// <summary>
        /// A non-empty CredentialDynamicValue means no prompt is needed. Otherwise the answer comes
        /// from the resolver's own credentials connection, not from the one passed in.
        /// </summary>
        public override bool HasPromptForCredentials(Connection connection) {
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
                return false;
            return credentialsConnection.PasswordVaultManagerAlwaysPromptWithList;
        }

        /// <summary>
        /// Does nothing if the owner or credentials connection is null or the dynamic value is
        /// empty. Otherwise the dynamic value becomes the entry uuid and the list prompt is
        /// switched off, so Execute reads that entry directly.
        /// </summary>
        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var dynamic = CredentialResolver.GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(dynamic))
                return;

            credentialConnection.PasswordVaultManagerUuid = dynamic;
            credentialConnection.PasswordVaultManagerAlwaysPromptWithList = false;
        }
    }
}
