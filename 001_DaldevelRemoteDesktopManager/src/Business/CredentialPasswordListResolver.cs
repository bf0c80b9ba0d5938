/*
 * Resolves credentials that point at a password-list item by asking whoever handles the static
 * GetPresetPasswordListItem event for that item. InjectDynamicValue stores the owner's dynamic
 * value as PasswordListItemId. HasPromptForCredentials looks the item up by the connection's
 * CredentialDynamicValue and reports its PromptForChangePassword flag. When no handler is
 * attached, the lookup returns null.
 */
using System;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPasswordListResolver : CredentialResolver
    {
        public delegate PasswordListItem OnGetPresetPasswordListItem(CredentialsConnection credentialConnection);
        /// <summary>
        /// Static, so one set of handlers serves every instance; with several handlers, the value
        /// returned is the last handler's.
        /// </summary>
        static public event OnGetPresetPasswordListItem GetPresetPasswordListItem;

        public CredentialPasswordListResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            PasswordListItem filterItem = null;

            try
            {
                // A new CredentialsConnection carrying only the item id is passed to the lookup.
                filterItem = CredentialPasswordListResolver.DoGetPresetPasswordListItem(new CredentialsConnection() { PasswordListItemId = connection.CredentialDynamicValue});

                if (filterItem != null)
                {
                    return filterItem.PromptForChangePassword;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A failing handler is logged and treated the same as a missing item: no prompt.
                Managers.LogManager.HandleException(ex);
                return false;
            }
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            // Without an owner, a target or a non-empty dynamic value, the existing
            // PasswordListItemId is left unchanged.
            if (owner == null || credentialConnection == null || string.IsNullOrEmpty(credentialDynamicValue))
            { return; }

            credentialConnection.PasswordListItemId = credentialDynamicValue;
        }

        protected static PasswordListItem DoGetPresetPasswordListItem(CredentialsConnection credentialconnection)
        {
            if (CredentialPasswordListResolver.GetPresetPasswordListItem != null)
            {
                return CredentialPasswordListResolver.GetPresetPasswordListItem(credentialconnection);
            }
            else
            {
                return null;
            }
        }
    }
}
