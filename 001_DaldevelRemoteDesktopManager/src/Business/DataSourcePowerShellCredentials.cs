/*
 * Pairs a data source id with a user name and a SecureString password. The id can only be set
 * through the constructor, while the user name and password can be replaced later.
 */
using System.Security;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataSourcePowerShellCredentials
    {
        private string _dataSourceId;
        private SecureString _password;
        private string _userName;

        public DataSourcePowerShellCredentials(string dataSourceId, string userName, SecureString password)
        {
            DataSourceId = dataSourceId;
            // Keeps the caller's SecureString reference itself, so disposing it elsewhere also
            // affects this object.
            Password = password;
            UserName = userName;
        }

        public string DataSourceId
        {
            get => _dataSourceId;
            private set => _dataSourceId = value;
        }

        public SecureString Password
        {
            get => _password;
            set => _password = value;
        }

        public string UserName
        {
            get => _userName;
            set => _userName = value;
        }
    }
}
