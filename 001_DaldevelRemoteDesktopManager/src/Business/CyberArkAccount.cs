/*
 * Mutable account record whose string properties each wrap a private field with no checks, so any
 * value, including null, is stored as given.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Element type of CyberArkGetAccountsResult.Accounts. Safe holds the safe's name as text, not
    /// a CyberArkSafe.
    /// </summary>
    public class CyberArkAccount
    {
        private string accountID;
        private string deviceType;
        private string domain;
        private string folder;
        private string name;
        private string policyID;
        private string safe;
        private string username;

        public string AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        public string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        public string Folder
        {
            get { return folder; }
            set { folder = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string PolicyID
        {
            get { return policyID; }
            set { policyID = value; }
        }

        public string Safe
        {
            get { return safe; }
            set { safe = value; }
        }

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

    }
}
