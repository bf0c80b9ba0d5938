/*
 * Holds a credential as three independent settable strings (domain, username and password), all
 * null until set and never combined or checked.
 */
namespace Daldevel.RemoteDesktopManager
{
    public class CyberArkAimPassword
    {
        private string m_domain;
        private string m_password;
        private string m_username;

        public string Domain
        {
            get { return m_domain; }
            set { m_domain = value; }
        }

        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }

        public string Username
        {
            get { return m_username; }
            set { m_username = value; }
        }
    }
}
