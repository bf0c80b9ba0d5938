/*
 * Carries five string values as a mutable data holder with no behaviour: each property reads and
 * writes only its own backing field, so nothing is validated, trimmed or defaulted, and null or
 * empty values pass through exactly as assigned.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsoleAPICredential
    {
        private string _applicationApiKey;
        private string _domain;
        private string _host;
        private string _password;
        private string _username;

        public string ApplicationAPIKey
        {
            get => _applicationApiKey;
            set => _applicationApiKey = value;
        }

        public string Domain
        {
            get => _domain;
            set => _domain = value;
        }

        public string Host
        {
            get => _host;
            set => _host = value;
        }

        public string Password
        {
            get => _password;
            set => _password = value;
        }

        public string Username
        {
            get => _username;
            set => _username = value;
        }
    }
}
