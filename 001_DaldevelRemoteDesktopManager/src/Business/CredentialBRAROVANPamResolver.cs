/*
 * Handles the BRAROVAN Pam kind of credential by deciding whether a prompt is needed and by
 * applying a chosen dynamic value to a credential connection. HasPromptForCredentials reads the
 * DPSPamAlwaysPromptWithList flag, and InjectDynamicValue clears that flag when it stores a
 * credential ID.
 */
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Android - Credential Resolver : BRAROVAN Pam
    /// </summary>
    public class CredentialBRAROVANPamResolver : CredentialResolver
    {
        public CredentialBRAROVANPamResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve) { }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // Any non-empty dynamic value on the connection suppresses the prompt, whatever the
            // flag says.
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }
            return credentialsConnection.DPSPamAlwaysPromptWithList;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var dynamicValue = CredentialResolver.GetCredentialDynamicValue(owner, destination);
            var SelectedCredentialID = dynamicValue;

            // If the owner, the credential connection or the value is missing, nothing is changed
            // and earlier settings stay as they were.
            if (owner is null || credentialConnection is null || string.IsNullOrEmpty(SelectedCredentialID))
                return;

            credentialConnection.DpsPamCredentialID = SelectedCredentialID;
            // Both prompt flags are cleared along with the stored ID, so this connection no longer
            // asks for a list or a credential.
            credentialConnection.DPSPamAlwaysPromptWithList = false;
            credentialConnection.PromptForCredential = false;
        }
    }
}
