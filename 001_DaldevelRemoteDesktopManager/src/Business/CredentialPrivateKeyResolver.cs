/*
 * Resolves credentials stored as a private key. The override username and password become the
 * resolved credentials. When the owner's connection type supports private keys, the key built from
 * the credential is also pushed into that connection's matching protocol settings, and
 * HasPromptForCredentials always reports no prompt.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialPrivateKeyResolver : CredentialResolver
    {
        public CredentialPrivateKeyResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            if (CredentialResolveMode == CredentialResolveMode.NotResolve)
            {
                return false;
            }

            base.Execute(credConnection, owner, destination);
            var credentials = credConnection.Credentials;

            // These are assigned before the connection-type check, so they hold even when no key
            // is applied.
            UserName = credentials.PrivateKeyOverrideUsername;
            Password = credentials.PrivateKeyOverridePassword;

            var connectionType = Kernel.ConnectionTypeService.Find(owner);

            // An unknown type, or one without key support, still counts as resolved, with only the
            // username and password set.
            if (connectionType == null || !connectionType.SupportPrivateKey)
            {
                return true;
            }

            var type = owner.ConnectionType;

            // Terminal, PowerShell and OpenSSH share the terminal settings, and Ftp and Sftp share
            // the FTP settings; a supporting type not listed here gets no key but still returns
            // true.
            if (type == ConnectionType.Terminal || type == ConnectionType.PowerShell ||
                type == ConnectionType.OpenSSH)
            {
                owner.Terminal.SetPrivateKey(credentials.ToPrivateKey());
            }
            else if (type == ConnectionType.Ftp || type == ConnectionType.Sftp)
            {
                owner.Ftp.SetPrivateKey(credentials.ToPrivateKey());
            }
            else if (type == ConnectionType.Putty)
            {
                owner.Putty.SetPrivateKey(credentials.ToPrivateKey());
            }
            else if (type == ConnectionType.Scp)
            {
                owner.Scp.SetPrivateKey(credentials.ToPrivateKey());
            }
            else if (type == ConnectionType.WebDav)
            {
                owner.WebDav.SetPrivateKey(credentials.ToPrivateKey());
            }

            return true;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            return false;
        }
    }
}
