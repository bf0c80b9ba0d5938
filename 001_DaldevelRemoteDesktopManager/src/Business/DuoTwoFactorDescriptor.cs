/*
 * Implements Duo two-factor authentication in two modes, which are chosen by the Initialize calls.
 * In Application mode the user's Duo devices come from the server's web API client. In DataSource
 * mode the Duo keys and user name come from the connection data source, and a Duo
 * preauthentication returns the devices. The Initialize methods set the data source, usage mode,
 * user name and security manager in instance fields; Configure and the Validate methods read those
 * fields later. Both validation paths go through validateUserAccount, which picks a device and
 * shows the Duo login prompt.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DuoTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        #region fields

        private BaseConnectionDataSource _dataSource = null;
        private ISecurityManager _securityManager = null;
        /// <summary>
        /// Starts in DataSource mode. Only InitializeServerMode switches it to Application, so
        /// ValidateApplicationMode checks in DataSource mode unless InitializeServerMode ran first.
        /// </summary>
        private TwoFactorUsageMode _usageMode = TwoFactorUsageMode.DataSource;
        private string _userName = null;
        #endregion

        #region constructors
        public DuoTwoFactorDescriptor()
        {
            Name = BusinessResources.TwoFactorAuthenticationType_Duo;
            AuthenticationType = TwoFactorAuthenticationType.Duo;
        }
        #endregion

        #region properties

        /// <summary>
        /// A non-empty override option wins. Otherwise every "github.com/" substring is removed
        /// from the application name, so "github.com/x" becomes "x". The override option is the
        /// same one the Google Authenticator descriptor reads.
        /// </summary>
        public static string AccountName
        {
            get
            {
                if (!string.IsNullOrEmpty(OptionService.GoogleAuthenticatorAccountNameOverride))
                {
                    return OptionService.GoogleAuthenticatorAccountNameOverride;
                }

                return ApplicationService.ApplicationName.Replace("github.com/", string.Empty);
            }
        }

        public BaseConnectionDataSource DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
            }
        }

        public override bool SupportDataSourceMode
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region private properties

        private ISecurityManager SecurityManager { get => _securityManager; set => _securityManager = value; }
        private TwoFactorUsageMode UsageMode { get => _usageMode; set => _usageMode = value; }
        private string UserName { get => _userName; set => _userName = value; }
        #endregion

        #region public methods

        /// <summary>
        /// A null info returns false and leaves the stored manager unchanged. The userID argument
        /// is not used; the UI receives the data source, mode and user name captured by the earlier
        /// Initialize calls.
        /// </summary>
        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            if (info == null)
            {
                return false;
            }
            SecurityManager = manager;

            return UIService.ConfigureDuo(info, CanConfigureLater, DataSource, UsageMode, SecurityManager, UserName);
        }

        /// <summary>
        /// The user name is stored only so that Configure can pass it to the Duo configuration UI.
        /// </summary>
        public void Initialize(string userName)
        {
            UserName = userName;
        }

        /// <summary>
        /// The data source and mode are assigned before the null check, so a null data source still
        /// clears any earlier one and forces DataSource mode, while info stays untouched.
        /// </summary>
        public override void InitializeDataSourceMode(BaseConnectionDataSource dataSource, TwoFactorInfo info)
        {
            DataSource = dataSource;

            UsageMode = TwoFactorUsageMode.DataSource;

            if (dataSource == null)
            {
                return;
            }

            info.AuthenticationType = TwoFactorAuthenticationType.Duo;
            info.AccountName = dataSource.ID.ToString().ToUpperInvariant();
        }

        /// <summary>
        /// The data source is cleared and the mode is switched even when the username is empty; the
        /// manager, CanConfigureLater and info are only set for a non-empty username.
        /// </summary>
        public override void InitializeServerMode(string username, TwoFactorInfo info, ISecurityManager manager)
        {
            DataSource = null;
            UsageMode = TwoFactorUsageMode.Application;

            if (string.IsNullOrEmpty(username))
            {
                return;
            }

            SecurityManager = manager;

            CanConfigureLater = true;

            info.AuthenticationType = TwoFactorAuthenticationType.Duo;
            info.AccountName = username;
        }

        /// <summary>
        /// An empty or whitespace Duo account name in the lock service counts as success, and no
        /// Duo prompt is shown.
        /// </summary>
        public override bool ValidateApplicationMode()
        {
            if (string.IsNullOrWhiteSpace(LockService.DuoAuthenticationAccountName))
            {
                return true;
            }

            // This DuoData carries only a username. That is enough when the mode is
            // Application, where devices come from the server client. In data-source
            // mode the key check that follows fails.
            DuoData managerData = new DuoData(LockService.DuoAuthenticationAccountName);

            return validateUserAccount(managerData, UsageMode);
        }

        public override bool ValidateDataSourceMode(TwoFactorInfo info, BaseConnectionDataSource dataSource)
        {
            // The data source is stored before the null check, so a failed call still replaces the
            // earlier one.
            DataSource = dataSource;

            UsageMode = TwoFactorUsageMode.DataSource;

            if (DataSource == null)
            {
                LogManager.LogError("2FA, Duo Error - The Data Source is not set");

                return false;
            }

            // The stored Duo username may hold variables, so it is resolved first through the
            // variable manager and then through environment-variable expansion, with a fresh
            // Connection as context.
            string usernameEvalVar = VariableManager.ReplaceVariables(DataSource.DuoUsername, false, true, new Connection(), 0, true, false);
            usernameEvalVar = VariableManager.ExpandEnvironmentVariables(usernameEvalVar);

            DuoData managerData = new DuoData(DataSource.DuoIntegrationKey, DataSource.DuoSecretKey, DataSource.DuoApiHostname, usernameEvalVar);

            return validateUserAccount(managerData, UsageMode);
        }
        /// <summary>
        /// Each mode collects a device array in its own way; after that both share the empty check,
        /// the device choice and the login prompt.
        /// </summary>
        private static bool validateUserAccount(DuoData data, TwoFactorUsageMode usageMode)
        {
            #region Function Main
            // This is set before any check, so even the early failures below leave MessageShown
            // true.
            UIService.MessageShown = true;

            if (string.IsNullOrEmpty(data.Username))
            {
                LogManager.LogError("2FA, Duo Error - Missing username");
                return false;
            }

            DuoDevice[] devices;

            // Application mode uses only data.Username; the keys and API hostname are ignored
            // here.
            if (usageMode == TwoFactorUsageMode.Application)
            {
                // A safe cast: a data source of another type yields null and reaches the null check.
                RDMSConnectionDataSource rdmsDataSource = ConnectionService.DataSource as RDMSConnectionDataSource;

                if (rdmsDataSource == null)
                {
                    LogManager.LogError("The specified Data Source is not of type RDMSDataSource");

                    return false;
                }

                RDMSWebApiClient rdmsWebApiClient = rdmsDataSource.Client;

                if (rdmsWebApiClient == null) // This is practically impossible
                {
                    LogManager.LogError("The webAPIClient is null, please ensure that the SQL Server DataSource connection is configured properly");

                    return false;
                }

                devices = rdmsWebApiClient.GetDuoDevices(data.Username);
            }
            else
            {
                // All three Duo settings must be non-empty before DuoManager is given settings.
                if (string.IsNullOrEmpty(data.IntegrationKey) || string.IsNullOrEmpty(data.SecretKey) || string.IsNullOrEmpty(data.ApiHostname))
                {
                    LogManager.LogError("2FA,Remote Settings - Missing Duo Authentication Settings");
                    return false;
                }

                //Update managers settings
                DuoManager.SetSettings(data.IntegrationKey, data.SecretKey, data.ApiHostname);


                // The settings must be applied before this call, because preauthentication runs
                // against the DuoManager's current settings. The caller's public IP address is
                // passed along with the username.
                PreauthResponse preauthresponse = DuoManager.Preauthentication(data.Username, NetworkUtils.GetPublicIPAddress(), string.Empty);

                if (preauthresponse == null)
                {
                    LogManager.LogError("2FA,Error - Unable to perform Duo Preauthentication");
                    return false;
                }

                // Invalid or missing parameters is reported as an unknown user.
                if (preauthresponse.Status == DuoStatus.InvalidOrMissingParameters)
                {
                    LogManager.LogError("2FA, Duo Error - Unknown_user");
                    return false;
                }

                // Allow succeeds at once, with no device choice and no login prompt.
                if (preauthresponse.DuoPreAuthResult == DuoPreAuthResult.Allow)
                {
                    return true;
                }

                if (preauthresponse.DuoPreAuthResult == DuoPreAuthResult.Deny)
                {
                    LogManager.LogError("2FA,Error - Duo Preauthorization has been denied");
                    return false;
                }

                // A null device list fails here; an empty list passes and is rejected by the
                // common length check below.
                if (preauthresponse.Devices == null)
                {
                    LogManager.LogError("2FA, Duo Error - DevicesList is empty");
                    return false;
                }

                //Get the registred devices for the username
                devices = preauthresponse.Devices.ToArray();
            }

            // This check covers both modes.
            if (devices.Length == 0)
            {
                LogManager.LogError("2FA,Error - No devices are registered for this user");
                return false;
            }

            DuoDevice chosenDevice;

            // A single device is used directly; with several devices the user picks one through
            // the UI.
            if (devices.Length == 1)
            {
                chosenDevice = devices[0];
            }
            else
            {
                chosenDevice = UIService.SelectDuoDevice(devices);
            }

            // The login prompt's IsAllowed flag is the final validation result.
            return UIService.ShowDuoAuthenticationLogin(chosenDevice, usageMode, data.Username, null).IsAllowed;
            #endregion
        }

        #endregion
    }
}
