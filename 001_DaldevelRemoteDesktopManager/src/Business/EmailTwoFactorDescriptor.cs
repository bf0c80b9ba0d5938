/*
 * Implements email-based two-factor authentication. Server mode generates a new secret and a
 * time-based validation code, using the interval from the SQL Server data source, and looks up the
 * user's email address as the account name. SendConfigurationTwoFactorEmail asks the server client
 * to email the code. The account and security manager live in static fields, so a call to
 * Configure on any instance replaces them for every instance.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class EmailTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        /// <summary>
        /// Static, so this value is shared across all instances and overwritten by each Configure
        /// call.
        /// </summary>
        private static string _account;
        private TwoFactorInfo _twoFactorUserInfo;
        private static ISecurityManager _securityManager;
        #region properties
        public static string Account
        {
            get { return _account; }
            private set { _account = value; }
        }

        public override bool IsConfigurable
        {
            get
            {
                return false;
            }
        }

        public override bool SupportServerMode
        {
            get
            {
                return true;
            }
        }

        public TwoFactorInfo TwoFactorUserInfo
        {
            get { return _twoFactorUserInfo; }
            private set { _twoFactorUserInfo = value; }
        }
        private static ISecurityManager SecurityManager { get => _securityManager; set => _securityManager = value; }
        #endregion

        #region constructors
        public EmailTwoFactorDescriptor()
        {
            Name = BusinessResources.TwoFactorAuthenticationType_Email;
            AuthenticationType = TwoFactorAuthenticationType.Email;
        }
        #endregion

        /// <summary>
        /// Nothing is sent unless the current data source is SQL Server and the account name is
        /// non-empty. With a non-empty user ID, the email goes through the user-ID overload with
        /// the account name and key; otherwise an empty string is passed with the key.
        /// </summary>
        public static void SendConfigurationTwoFactorEmail(TwoFactorInfo info, Guid userID, ISecurityManager manager)
        {
            if (ConnectionService.DataSource.DataSourceType != DataSourceType.SQLServer)
            {
                return;
            }

            if (string.IsNullOrEmpty(info.AccountName))
            {
                return;
            }

            RDMSConnectionDataSource dataSource = (RDMSConnectionDataSource)ConnectionService.DataSource;

            if (userID != Guid.Empty)
            {
                dataSource.Client.SendValidationCodeEmail(userID, info.AccountName, info.Key);
            }
            else
            {
                dataSource.Client.SendValidationCodeEmail(string.Empty, info.Key);
            }
            
        }

        /// <summary>
        /// A null info returns false before any static state changes. Otherwise the static account
        /// and manager are replaced, and the info is kept on this instance.
        /// </summary>
        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            if (info == null)
            {
                return false;
            }

            SecurityManager = manager;
            Account = info.AccountName;
            TwoFactorUserInfo = info;
            return UIService.ConfigureEmailAuthenticator(info, manager, CanConfigureLater);
        }



        /// <summary>
        /// Unlike the Google Authenticator descriptor, this always replaces the account name with
        /// the upper-cased data source ID.
        /// </summary>
        public override void InitializeDataSourceMode(BaseConnectionDataSource dataSource, TwoFactorInfo info)
        {
            if (dataSource == null)
            {
                return;
            }

            info.AuthenticationType = TwoFactorAuthenticationType.Email;
            info.AccountName = dataSource.ID.ToString().ToUpperInvariant();
        }

        /// <summary>
        /// Each call makes a new secret. The validation code is computed from that secret and the
        /// data source interval, which is 0 when the data source is not SQL Server.
        /// </summary>
        public override void InitializeServerMode(string userInfoID, TwoFactorInfo info, ISecurityManager manager)
        {
            if (string.IsNullOrEmpty(userInfoID))
            {
                return;
            }

            SecurityManager = manager;

            info.Key = GoogleAuthenticatorManager.GenerateSecret();

            info.AuthenticationType = TwoFactorAuthenticationType.Email;
            info.ValidationCode = GoogleAuthenticatorManager.GetPassword(info.Key, getTwoFactorIntervalFromDataSource());

            CanConfigureLater = true;

            info.AccountName = getEmailFromUserID(userInfoID);
        }
        public override bool ValidateDataSourceMode(TwoFactorInfo info, BaseConnectionDataSource dataSource)
        {
            return validate(info.Key, info.AccountName);
        }

        /// <summary>
        /// Only a SQL Server data source is asked for its email interval; any other type yields 0.
        /// </summary>
        private static int getTwoFactorIntervalFromDataSource()
        {
            if (ConnectionService.DataSource.DataSourceType == DataSourceType.SQLServer)
            {
                return ((RDMSConnectionDataSource)ConnectionService.DataSource).Client.GetTwoFactorEmailInterval();
            }

            return 0;
        }
        private static bool validate(string secretKey, string passwordInput)
        {
            return false;
        }

        /// <summary>
        /// For SQL Server, the string is parsed as a Guid, which throws FormatException when it
        /// isn't one. The result is the email of the first user whose security ID matches, or null
        /// when none matches; other data source types return an empty string.
        /// </summary>
        private string getEmailFromUserID(string userInfoID)
        {
            if (ConnectionService.DataSource.DataSourceType == DataSourceType.SQLServer)
            {
                Guid userID = new System.Guid(userInfoID);

                var users = ConnectionService.DataSource.Security.GetUsers().Where(p => p.UserSecurity.ID == userID);

                return users.Select(p => p.UserAccount.Email).FirstOrDefault();
            }

            return string.Empty;
        }
    }
}
