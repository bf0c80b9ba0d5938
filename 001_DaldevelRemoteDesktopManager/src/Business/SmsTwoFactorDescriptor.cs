/*
 * Represents the SMS second factor and holds static state shared with its configuration dialog.
 * Configure stores the phone number, the info and the security manager in static members, then
 * hands off to UIService.ConfigureSms. Server-mode initialization later reads that stored phone,
 * generates a fresh secret and a time-based code from it, and records whether Twilio is active on
 * the server. The static helpers use the server client only when the current data source is RDMS;
 * otherwise they return 0 or null.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using Daldevel.RemoteDesktopManager.DataSources.Model;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SmsTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        /// <summary>
        /// These members are static, so the values from the most recent Configure call are shared
        /// by every instance and read back by InitializeServerMode.
        /// </summary>
        public static string CellPhone { get; set; }
        public static TwoFactorInfo TwoFactorUserinfo { get; set; }
        static ISecurityManager securityManager;

        public SmsTwoFactorDescriptor()
            : base()
        {
            this.Name = BusinessResources.TwoFactorAuthenticationType_Sms;
            this.AuthenticationType = TwoFactorAuthenticationType.Sms;
        }

        public override bool IsConfigurable
        {
            get { return false; }
        }

        public override bool SupportServerMode
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the interval reported by the RDMS client. Any other data source type gives 0,
        /// and that 0 then flows into GetPassword.
        /// </summary>
        public static int GetTwoFactorSmsInterval(ISecurityManager manager)
        {
            if (ConnectionService.DataSource.DataSourceType != DataSourceType.RDMS)
            {
                return 0;
            }

            return ((RDMSConnectionDataSource)ConnectionService.DataSource).Client.GetTwoFactorEmailInterval();
        }

        /// <summary>
        /// Returns null when the data source is not RDMS or the info has no account name. A
        /// non-empty userID selects the server overload that includes the user. Guid.Empty selects
        /// the one that takes only the phone and key.
        /// </summary>
        public static Message SendConfigurationTwoFactorSms(TwoFactorInfo info, Guid userID, ISecurityManager manager)
        {
            if (ConnectionService.DataSource.DataSourceType != DataSourceType.RDMS)
            {
                return null;
            }

            if (string.IsNullOrEmpty(info.AccountName))
            {
                return null;
            }

            Message message = new Message();
            RDMSConnectionDataSource dataSource = (RDMSConnectionDataSource)ConnectionService.DataSource;

            if (userID != Guid.Empty)
            {
                return dataSource.Client.SendValidationCodeSms(userID, info.AccountName, info.Key);
            }
            else
            {
                return dataSource.Client.SendValidationCodeSms(info.AccountName, info.Key);
            }

        }

        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            // A null info returns false and leaves the static members from any earlier call in
            // place.
            if(info != null)
            {
                CellPhone = info.AccountName;
                TwoFactorUserinfo = info;
                securityManager = manager;
                return UIService.ConfigureSms(info, manager, CanConfigureLater, userID);
            }
            return false;
        }

        public override void InitializeServerMode(string userInfoID, TwoFactorInfo info, ISecurityManager manager)
        {
            if (string.IsNullOrEmpty(userInfoID))
            {
                return;
            }

            this.CanConfigureLater = true;
            info.AuthenticationType = TwoFactorAuthenticationType.Sms;
            // The phone comes from the static CellPhone set by Configure, not from userInfoID,
            // which is only checked for emptiness. Configure must therefore have run first for a
            // number to be present.
            info.AccountName = CellPhone;
            info.Key = GoogleAuthenticatorManager.GenerateSecret();
            // The code is computed from the key generated just above, so Key and ValidationCode
            // are produced together as a pair.
            info.ValidationCode = GoogleAuthenticatorManager.GetPassword(info.Key, GetTwoFactorSmsInterval(manager));
            info.IsTwilio = ((RDMSConnectionDataSource)ConnectionService.DataSource).ServerInfo.Is2FATwilioActivated;
        }

        public override void InitializeDataSourceMode(BaseConnectionDataSource dataSource, TwoFactorInfo info)
        {
            if (dataSource == null)
            {
                return;
            }

            info.AuthenticationType = TwoFactorAuthenticationType.Sms;
            // The account name is the data source ID's string form converted to upper case with
            // the invariant culture.
            info.AccountName = dataSource.ID.ToString().ToUpperInvariant();
        }


        public override bool ValidateDataSourceMode(TwoFactorInfo info, BaseConnectionDataSource dataSource)
        {
            return Validate(info.Key, info.AccountName);
        }

        private static bool Validate(string key, string phone)
        {
            return false;
        }
    }
}
