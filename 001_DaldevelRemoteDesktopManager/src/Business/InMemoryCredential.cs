/*
 * Keeps a user name, domain and password in memory, together with the ID of the credential
 * connection they belong to. The constructor turns the plain password into a SecureString through
 * StringUtils.ToSecureString and stores the other values as given.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System.Security;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class InMemoryCredential
    {

        private string credentialConnectionID;
        private string inMemoryDomain;
        /// <summary>
        /// Only the password is held as a SecureString; the user name and domain stay plain
        /// strings.
        /// </summary>
        private SecureString inMemoryPassword;
        private string inMemoryUsername;

        public InMemoryCredential(string username, string domain, string password, string credentialConnectionID)
        {
            InMemoryUsername = username;
            // The password is converted only here; setting InMemoryPassword later takes a
            // SecureString directly.
            InMemoryPassword = Daldevel.Utils.StringUtils.ToSecureString(password);
            InMemoryDomain = domain;
            CredentialConnectionID = credentialConnectionID;
        }

        public string CredentialConnectionID
        {
            get { return credentialConnectionID; }
            set { credentialConnectionID = value; }
        }

        public string InMemoryDomain
        {
            get { return inMemoryDomain; }
            set { inMemoryDomain = value; }
        }

        public SecureString InMemoryPassword
        {
            get { return inMemoryPassword; }
            set { inMemoryPassword = value; }
        }

        public string InMemoryUsername
        {
            get { return inMemoryUsername; }
            set { inMemoryUsername = value; }
        }
    }
}
