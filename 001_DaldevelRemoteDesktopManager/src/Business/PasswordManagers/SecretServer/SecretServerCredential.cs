/*
 * Holds the login details used to reach Secret Server: organization, domain, user name, password
 * and RADIUS password. It also holds the authentication reply once one is assigned. It is a plain
 * property bag with no validation.
 */
namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer
{
    public class SecretServerCredential
    {
        /// <summary>
        /// Each argument is stored as given, including null; username goes to UserName and
        /// radiusPassword to RadiusPassword.
        /// </summary>
        public SecretServerCredential(
            string organization,
            string domain,
            string username,
            string password,
            string radiusPassword)
        {
            Organization = organization;
            Domain = domain;
            UserName = username;
            Password = password;
            RadiusPassword = radiusPassword;
        }

        #region Variables/Properties

        private string m_domain;

        public string Domain
        {
            get { return m_domain; }
            set { m_domain = value; }
        }

        private string m_organization;

        public string Organization
        {
            get { return m_organization; }
            set { m_organization = value; }
        }

        private string m_password;

        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }

        private string m_radiusPassword;

        public string RadiusPassword
        {
            get { return m_radiusPassword; }
            set { m_radiusPassword = value; }
        }

        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns the result of an
        /// authentication attempt.
        /// </summary>
        private SecretServerAuthenticateResult m_authenticateResult;

        public SecretServerAuthenticateResult AuthenticateResult
        {
            get { return m_authenticateResult; }
            set { m_authenticateResult = value; }
        }

        private string m_userName;
        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        #endregion
    }
}
