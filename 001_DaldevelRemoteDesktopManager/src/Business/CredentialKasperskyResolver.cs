/*
 * Decides when credentials of the Kaspersky kind need a prompt, and applies a dynamic value that
 * packs several IDs into one string. A prompt is needed when a password or master password prompt
 * is set, or when list prompting is set, unless a dynamic value is already present.
 * InjectDynamicValue accepts only a value that splits into exactly four parts.
 */
using System;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Android - Credential Resolver : Kaspersky
    /// </summary>
    public class CredentialKasperskyResolver : CredentialResolver
    {
        public CredentialKasperskyResolver(CredentialsConnection credentialsConnection):base(credentialsConnection, CredentialResolveMode.Resolve) { }

        public override bool HasPromptForCredentials(Connection connection)
        {
            if ( !string.IsNullOrEmpty (connection.CredentialDynamicValue) )
            {
                return false;
            }

            // Either password prompt forces a prompt even when list prompting is off.
            if ( credentialsConnection.KasperskyAlwaysPromptForPassword
                 || credentialsConnection.KasperskyAlwaysPromptForMasterPassword )
            {
                return true;
            }
            else
            {
                return credentialsConnection.KasperskyAlwaysPromptWithList;
            }
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var dynamicValue = CredentialResolver.GetCredentialDynamicValue(owner, destination);
            var value = dynamicValue;

            if (owner is null || credentialConnection is null || string.IsNullOrEmpty(value))
                return;

            // This also rejects values made only of whitespace, which the null-or-empty check lets
            // through.
            if (string.IsNullOrWhiteSpace(value))
                return;

            // Empty parts are dropped before the count is checked. "a$|$b$|$c$|$d" gives four
            // parts and is applied; "a$|$$|$c$|$d" leaves three parts and is ignored.
            var split = value.Split(new[] { "$|$" }, StringSplitOptions.RemoveEmptyEntries);
            if (split.Length != 4)
                return;

            // Only the first part (account ID) and second part (credential ID) are stored; the
            // last two parts are not used here.
            credentialConnection.KasperskyAccountID = split[0];
            credentialConnection.KasperskyAlwaysPromptWithList = false;
            credentialConnection.KasperskyCredentialID = split[1];
        }
    }
}
