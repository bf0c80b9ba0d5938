/*
 * Holds the credentials for one data source session: an identifier upper-cased at construction,
 * plus a user name, domain and SecureString password that callers can replace later. The
 * four-argument constructor chains to the one-argument one, so the identifier is always
 * normalized.
 */
using System;
using System.Security;
using System.Security.Cryptography;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataSourceSessionState
    {
        private string mDataSourceId;
        private string mDomain;
        private SecureString mPassword;
        private string mUserName;

        public DataSourceSessionState(string dataSourceId)
        {
            // A null identifier throws here, because ToUpperInvariant is called on it; "abc" and
            // "ABC" are stored as the same value.
            this.DataSourceId = dataSourceId.ToUpperInvariant();
        }

        public DataSourceSessionState(string dataSourceId, string userName, string domain, SecureString password)
            : this(dataSourceId)
        {
            this.Domain = domain;
            this.Password = password;
            this.UserName = userName;
        }

        public string DataSourceId
        {
            get { return mDataSourceId; }
            // The private setter means the identifier can only be set through a constructor.
            private set { mDataSourceId = value; }
        }

        public string Domain
        {
            get { return mDomain; }
            set { mDomain = value; }
        }

        public SecureString Password
        {
            // The setter keeps the caller's SecureString instance itself, so disposing it
            // elsewhere affects this state.
            get { return mPassword; }
            set { mPassword = value; }
        }

        public string UserName
        {
            get { return mUserName; }
            set { mUserName = value; }
        }
    }
}
