/*
 * Configures a LogMeIn entry as a WebConnection whose sign-in page is auto-filled. The overridden
 * control ID properties name the page's user, password and sign-in elements, and
 * SubmitWithoutUserName is true. Two values, the dashboard password and the RSS URL, are stored
 * encrypted in SafePasswordDashboard and SafeRssUrl. The XmlIgnore properties over them encrypt on
 * set and decrypt on get with this class's key string. ToDashboard builds a separate WebConnection
 * for the dashboard login, taking its credentials either from a linked credential connection or
 * from DashboardEmail and DashboardPassword. Password and user name can be set through DoSet
 * overrides only for the LogMeIn type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class LogMeInConnection : WebConnection
    {
        public LogMeInConnection()
        {
            Password = string.Empty;
            UserName = string.Empty;
            AutoFillLogin = true;
            Url = string.Empty;
            RssImportName = string.Empty;
            RssChannel = string.Empty;
            SafeRssUrl = string.Empty;
            DashboardPassword = string.Empty;
            DashboardEmail = string.Empty;
            DashboardHostUrl = string.Empty;
            // Empty means no linked credential, so ToDashboard falls back to DashboardEmail and
            // DashboardPassword.
            DashboardCredentialConnectionID = string.Empty;
        }

        [DefaultValue("")]
        public string DashboardCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string DashboardEmail { get; set; }

        [DefaultValue("")]
        public string DashboardHostUrl { get; set; }

        /// <summary>
        /// A null or empty value clears SafePasswordDashboard without encrypting. Reading an empty
        /// stored value returns "" without calling DecryptBasic.
        /// </summary>
        [XmlIgnore]
        public string DashboardPassword
        {
            get
            {
                if (string.IsNullOrEmpty(SafePasswordDashboard))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(SafePasswordDashboard, MyPrivateMethod());
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePasswordDashboard = string.Empty;
                }
                else
                {
                    SafePasswordDashboard = BusinessManager.EncryptionService.EncryptBasic(value, MyPrivateMethod());
                }
            }
        }

        [DefaultValue(LogMeInMode.DesktopShortcut)]
        public LogMeInMode Mode { get; set; }

        public override string PasswordControlId
        {
            get
            {
                return WinConstants.FrmPassword;
            }
        }

        [DefaultValue("")]
        public string RssChannel { get; set; }

        [DefaultValue("")]
        public string RssImportName { get; set; }

        /// <summary>
        /// The RSS URL is kept encrypted the same way as the dashboard password and shares the same
        /// key string.
        /// </summary>
        [XmlIgnore]
        public string RssUrl
        {
            get
            {
                if (string.IsNullOrEmpty(SafeRssUrl))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(SafeRssUrl, MyPrivateMethod());
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeRssUrl = string.Empty;
                }
                else
                {
                    SafeRssUrl = BusinessManager.EncryptionService.EncryptBasic(value, MyPrivateMethod());
                }
            }
        }

        [DefaultValue("")]
        public string SafePasswordDashboard { get; set; }

        [DefaultValue("")]
        public string SafeRssUrl { get; set; }

        [DefaultValue(false)]
        public bool SandboxProcess { get; set; }

        /// <summary>
        /// Returns an empty ID when DisableAutoSubmit is set, and the sign-in button ID otherwise.
        /// </summary>
        public override string SubmitControlId
        {
            get
            {
                if (DisableAutoSubmit)
                {
                    return string.Empty;
                }

                return WinConstants.BtnSignIn;
            }
        }

        /// <summary>
        /// Overridden to true, so the form may be submitted even without a user name.
        /// </summary>
        public override bool SubmitWithoutUserName
        {
            get
            {
                return true;
            }
        }

        [DefaultValue("")]
        public string Url { get; set; }

        public override string UserNameControlId
        {
            get
            {
                return WinConstants.FrmUserForgotEmail;
            }
        }

        [DefaultValue(WebBrowserApplication.Default)]
        public WebBrowserApplication WebBrowserApplication { get; set; }

        /// <summary>
        /// Resets user name and domain after the base class work. The dashboard email, password and
        /// credential link are kept.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            UserName = string.Empty;
            Domain = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
        }

        public LogMeInConnection Clone()
        {
            var o = MemberwiseClone() as LogMeInConnection;
            return o;
        }

        /// <summary>
        /// Creates a new WebConnection each call, with the dashboard page's email, password and
        /// submit control IDs and AutoFillLogin turned on.
        /// </summary>
        public IWebConnection ToDashboard(Connection connection)
        {
            var wc = new WebConnection();
            wc.UserNameControlId = WinConstants.FrmEmail;
            wc.PasswordControlId = WinConstants.FrmLoginPassword;
            // The browser choice is read from connection.LogMeIn, not from this object. Chrome
            // gets one login button ID and every other browser gets the alternate one.
            if (connection.LogMeIn.WebBrowserApplication == WebBrowserApplication.GoogleChrome)
            {
                wc.SubmitControlId = WinConstants.BtnLogin;
            }
            else
            {
                wc.SubmitControlId = WinConstants.BtnLoginAlternate;
            }

            // A linked credential ID takes priority over the stored email and password only when a
            // connection is also given to resolve it against.
            if (!string.IsNullOrEmpty(DashboardCredentialConnectionID) && connection != null)
            {
                var credential = BusinessManager.ConnectionService.GetCredentialResolved(connection, DashboardCredentialConnectionID, CredentialRepositoryDestination.LogMeIn);
                // When resolution returns null, the new WebConnection keeps whatever UserName and
                // Password it was created with. There is no fallback to DashboardEmail in that
                // case.
                if (credential != null)
                {
                    wc.UserName = credential.UserName;
                    wc.Password = credential.Password;
                }
            }
            else
            {
                // DashboardPassword decrypts SafePasswordDashboard here, so the returned object
                // carries the plaintext password.
                wc.UserName = DashboardEmail;
                wc.Password = DashboardPassword;
            }
            wc.AutoFillLogin = true;
            return wc;
        }

        /// <summary>
        /// Returns false and leaves the password unchanged for a non-LogMeIn type or a null value.
        /// An empty string is accepted.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.LogMeIn)
            {
                return false;
            }
            if (password == null)
            {
                return false;
            }

            Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.LogMeIn)
            {
                return false;
            }
            if (userName == null)
            {
                return false;
            }

            UserName = userName;
            return true;
        }

        /// <summary>
        /// Key string used for both SafePasswordDashboard and SafeRssUrl. Values stored under it
        /// decrypt only with the same string.
        /// </summary>
        private static string MyPrivateMethod()
        {
            var s = "LOGMEIN_ENCRYPTION_KEY_PLACEHOLDER";
            return s;
        }
    }
}
