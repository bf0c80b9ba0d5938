/*
 * Keeps one session with the online service in static state that every call shares: a web client
 * created on first use, a logged-in flag, the last login result and a stored password. Most
 * service calls run EnsureLogin first. It logs in only while IsLogged is false, and when login
 * fails the caller returns a failure value of its own result type instead of calling the client.
 * Support, error and schema messages prefill contact details from the options, let the user edit
 * them in a dialog, save them back, then send through the same client. Backups are gzip-compressed
 * and encrypted with an Argon2-derived key before upload, and restore reverses that. An older
 * compressed format is tried first on restore. Registration calls build a URL, send one request
 * and map its plain-text reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Daldevel.Cryptography;
using Daldevel.Cryptography.Argon2;
using Daldevel.RemoteDesktopManager.AddOn.Controls;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Helpers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class RDMOManager
    {
        public static Boolean DisableGoOfflineFromLucidLogin = false;
        /// <summary>
        /// Set when the account signs in through the cloud identity (the online service): the
        /// drive then asks for that sign-in instead of the stored password.
        /// </summary>
        public static Boolean DaldevelOnline = false;
        /// <summary>
        /// The most recent login result. Login or SetLoginInfo sets it, and a successful Login
        /// hands it to the client's PersistHeader.
        /// </summary>
        private static RDMOLoginEntity rdmoLoginInfo = null;
        /// <summary>
        /// LoggedPassword turns this into a plain string only while IsLogged is true. Logout(true)
        /// sets it back to null.
        /// </summary>
        private static SecureString loggedPassword = null;
        /// <summary>
        /// Created by the first read of WebProxy. Logout calls it through this field rather than
        /// the property, but only while IsLogged is true. Login sets IsLogged only after it has
        /// already read WebProxy, so the field is set by then.
        /// </summary>
        private static IRDMOClient webProxy = null;
        /// <summary>
        /// Becomes true only after a login whose result is Success. While it is true, EnsureLogin
        /// and Login return without contacting the service.
        /// </summary>
        private static Boolean isLogged = false;

        /// <summary>
        /// Sends a one-step error message with no dialog: company and email come straight from the
        /// saved options, and the body is application name, edition label and assembly version. It
        /// returns true whenever the send call does not throw.
        /// </summary>
        public static Boolean SendErrorMessage(string message)
        {
            string body = $"{Kernel.ApplicationService.ApplicationName} {Kernel.RegistrationService.CurrentEditionLabel} {SystemManager.AssemblyVersion}";
            SentErrorInfo info = new SentErrorInfo() { CompanyName = OptionManager.Options.ErrorCompany, Email = OptionManager.Options.ErrorEmail };

            WebProxy.SendErrorMessage(info.CompanyName, info.Email, info.Details, message, body);
            return true;
        }

        /// <summary>
        /// Sends a support message that carries an error report. The order is: prefill contact
        /// details, show the dialog (returns false on cancel), merge attachments, then build the
        /// body and subject under a wait cursor and send.
        /// </summary>
        public static Boolean SendErrorRepportSupportMessage(string subject, string message, string errorRepport, Boolean includeInfo = true, List<RDMOEmailAttachment> attachments = null)
        {
            if (IsFreeLicense())
            {
                ClipboardManager.SetText(errorRepport);
                return false;
            }

            EmailInfo info = GetEmailInfo();

            if (!ShowRDMOSendSupportMessage(ref info, includeInfo, errorRepport, out var dialogAttachments))
                return false;

            // The caller's attachments go ahead of the ones generated from the dialog's
            // checkboxes.
            attachments = JoinAttachments(attachments, dialogAttachments);

            using (WaitCursor wait = new WaitCursor())
            {
                // Wraps the report in the technical-support template and adds data source type,
                // architecture, culture and OS lines.
                var sendMessage = BuildSendMessage(errorRepport);
                var running = SystemManager.RunningArchitectureBit;

                // The space is added only when an architecture value exists, so an empty value
                // leaves no trailing space after the version.
                if (!string.IsNullOrEmpty(running))
                    running = Strings.Constant.Space + running;

                // Two lines: the application name with the edition label, then the version label,
                // version and architecture. Trim drops the trailing space that EditionLabel adds
                // after a non-empty label.
                string versionInRepport = ApplicationManager.ApplicationName + Strings.Constant.Space + EditionLabel.Trim() + Environment.NewLine +
                                          Strings.Constant.VersionLabel + SystemManager.AssemblyVersion + running;

                // A null or empty subject falls back to the generic technical-support text.
                if (string.IsNullOrEmpty(subject))
                    subject = MsgResources.TechnicalSupport;

                // The application name is always put in front, so a subject "Crash" becomes the
                // application name, the dash constant, then "Crash".
                subject = ApplicationManager.ApplicationName + Strings.Constant.Dash + subject;

                WebProxy.SendSupportMessage(info.CompanyName, info.Email, subject, message, sendMessage, versionInRepport, attachments);
            }

            return true;
        }

        /// <summary>
        /// Passes the saved user name only on a first login; later logins pass null and leave the
        /// choice of account to the client.
        /// </summary>
        private static RDMOLoginEntity LoginToWebProxy(Boolean forcePromptLucid, Boolean isFirstLogin)
        {
            string userName = isFirstLogin ? OptionManager.Options.RDMOUserName : null;
            // A progress indicator is shown while the blocking Login call runs, and disposing it
            // on return closes it.
            using (var waiter = new WaitProgressHandler(MsgResources.ConnectingToRemoteDesktopManagerOnline, 8000))
            {
                return WebProxy.Login(userName, null, forcePromptLucid, UIResources.lblApplication, "");
            }
        }

        /// <summary>
        /// Joins application name, an optional Mac suffix, the edition label and the formatted
        /// version. The two arguments are then appended in order with no separator between them.
        /// </summary>
        private static string BuildSendSchemaMessage(string errorRepport, string body)
        {
            return Kernel.ApplicationService.ApplicationName + (ApplicationManager.IsMac ? " - Mac Version" : string.Empty) + Strings.Constant.Space +
                   EditionLabel + string.Format(MsgResources.ApplicationVersion, SystemManager.AssemblyVersion) +
                   errorRepport + body;
        }

        private static Boolean IsFreeLicense()
        {
            return false;
        }

        private static Boolean IsTrialLicense()
        {
            return false;
        }

        /// <summary>
        /// Uses the support-message view with info included. On cancel the out list is null and the
        /// result is false. Otherwise the dialog's EmailInfo replaces the caller's, attachments are
        /// generated from its checkboxes, and the company and email are saved for the next prefill.
        /// </summary>
        private static Boolean ShowRDMOSendErrorMessage(ref EmailInfo info, out List<RDMOEmailAttachment> attachments)
        {
            var result = UIService.ShowRDMOSendSupportMessageView(info, true, null);
            if (result.Canceled)
            {
                attachments = null;
                return false;
            }

            info = result.EmailInfo;

            attachments = GenerateTicketAttachments(result.SendDataSourceInfo, result.SendDiagnostic);

            OptionManager.Options.ErrorCompany = info.CompanyName;
            OptionManager.Options.ErrorEmail = info.Email;

            // Persisting here means the next GetEmailInfo call prefills the same company and
            // email.
            OptionManager.SaveOptions(false);

            return true;
        }

        private static Boolean ShowRDMOLogin(ref string userName, ref string password, RDMOLoginDialogSource rdmoLoginDialogSource)
        {
            var loginResult = UIService.ShowRDMOLogin(OptionManager.Options.RDMOUserName, string.Empty, RDMOLoginMode.Default, false);
            if (loginResult.Canceled)
                return false;

            userName = loginResult.Email;
            OptionManager.Options.RDMOUserName = loginResult.Email;
            OptionManager.Options.RDMOAutomaticSignIn = loginResult.AutomaticSignIn;
            password = loginResult.Password;

            return true;
        }

        /// <summary>
        /// A null return from the view means the user cancelled. Unlike the other dialogs, this one
        /// also saves the contact name.
        /// </summary>
        private static Boolean ShowRDMOSendErrorMessage(ref EmailInfo info)
        {
            info = UIService.ShowRDMOSendErrorMessageView(info, null);
            if (info == null)
                return false;
            OptionManager.Options.ErrorCompany = info.CompanyName;
            OptionManager.Options.ErrorEmail = info.Email;
            OptionManager.Options.ErrorName = info.Name;

            OptionManager.SaveOptions(false);

            return true;
        }

        /// <summary>
        /// The dialog shows the given body. As in the other dialogs, a null result means cancel,
        /// and company and email are saved on confirm.
        /// </summary>
        private static Boolean ShowRDMOSendDBSchemaMessage(ref EmailInfo info, string body)
        {
            info = UIService.ShowRDMOSendDBSchemaMessageView(info, body, null);
            if (info == null)
                return false;
            OptionManager.Options.ErrorCompany = info.CompanyName;
            OptionManager.Options.ErrorEmail = info.Email;

            OptionManager.SaveOptions(false);

            return true;
        }

        /// <summary>
        /// The caller's attachments come first, then the ones the support dialog generated; the
        /// caller's list stays as it is when the dialog generated none.
        /// </summary>
        private static List<RDMOEmailAttachment> JoinAttachments(List<RDMOEmailAttachment> attachments, List<RDMOEmailAttachment> dialogAttachments)
        {
            if (attachments != null && dialogAttachments != null)
                dialogAttachments.InsertRange(0, attachments);

            return dialogAttachments != null && dialogAttachments.Count > 0 ? dialogAttachments : attachments;
        }

        /// <summary>
        /// Keeps the caller's EmailInfo when the dialog returns none. On confirm, the out list is
        /// the generated attachments, which may be an empty list but is not null.
        /// </summary>
        private static Boolean ShowRDMOSendSupportMessage(ref EmailInfo info, Boolean includeInfo, string errorRepport, out List<RDMOEmailAttachment> attachments)
        {
            var result = UIService.ShowRDMOSendSupportMessageView(info, includeInfo, null);
            if (result.Canceled)
            {
                attachments = null;
                return false;
            }

            if (result.EmailInfo != null)
                info = result.EmailInfo;

            attachments = GenerateTicketAttachments(result.SendDataSourceInfo, result.SendDiagnostic);

            OptionManager.Options.ErrorCompany = info.CompanyName;
            OptionManager.Options.ErrorEmail = info.Email;

            OptionManager.SaveOptions(false);

            return true;
        }

        public static Boolean IsLogged
        {
            get => RDMOManager.isLogged;
            set => RDMOManager.isLogged = value;
        }

        /// <summary>
        /// Decodes the stored secure string on each read and yields null while logged out.
        /// </summary>
        public static string LoggedPassword => IsLogged ? StringUtils.FromSecureString(loggedPassword) : null;

        /// <summary>
        /// Uses the saved user name only while logged in; otherwise null, which GetEmailInfo relies
        /// on through IsLogged.
        /// </summary>
        public static string LoggedUserName => isLogged ? OptionManager.Options.RDMOUserName : null;

        public static string Server => OptionManager.Options.RDMOUrl;

        /// <summary>
        /// Created once with a wrapper that lets the client call back into Login and Logout. The
        /// user name is read only at creation, so later changes to RDMOUserName do not reach an
        /// existing client.
        /// </summary>
        public static IRDMOClient WebProxy => webProxy ?? (webProxy = CloudManager.CreateWebClient(new CloudManagerWrapper(), OptionManager.Options.RDMOUserName));

        /// <summary>
        /// Empty for the free edition; otherwise the label followed by a space, for example "Team"
        /// becomes "Team ", so it can be concatenated directly before the next word.
        /// </summary>
        private static string EditionLabel => RegistrationManager.IsFreeEdition ? string.Empty : RegistrationManager.CurrentEditionLabel + Strings.Constant.Space;

        /// <summary>
        /// Fails with Error without calling the service when no login can be made; otherwise maps
        /// the client's result to RDMOSaveResult.
        /// </summary>
        public static RDMOSaveResult AddCustomInstaller(RDMOCustomInstaller customInstaller, byte[] data)
        {
            if (!EnsureLogin(false))

                return RDMOSaveResult.Error;

            return WebProxy.AddCustomInstaller(customInstaller, data).Result.ToRDMO();
        }

        /// <summary>
        /// Checks run in this order and the first failure returns. No login, no data source or a
        /// blank backup password return ErrorInvalidData. A data source without an online backup
        /// name returns Error.
        /// </summary>
        public static RDMOSaveBackupResult Backup(BaseConnectionDataSource dataSource, string connections, int entryCount, int itemCount, Boolean manualBackup)
        {
            if (!EnsureLogin(false))

                return RDMOSaveBackupResult.ErrorInvalidData;

            if (dataSource == null)
                return RDMOSaveBackupResult.ErrorInvalidData;

            if (string.IsNullOrEmpty(dataSource.OnlineBackupDataSourceName))
                return RDMOSaveBackupResult.Error;

            var backupCode = BackupManager.GetBackupPassword();

            if (String.IsNullOrWhiteSpace(backupCode))
                return RDMOSaveBackupResult.ErrorInvalidData;

            // May show a clean-up prompt when the newest stored backup is in the older format.
            // Cancelling it throws UserCancelConnectionException out of Backup, so nothing is
            // saved.
            TryCleanBackUpBeforeBackingUp(dataSource);

            // Describes the upload for the history list. Star starts false and is changed later
            // through StarBackupHistory.
            var info = new RDMOSaveBackupInfo
            {
                ManualBackup = manualBackup,
                DataSourceName = dataSource.OnlineBackupDataSourceName,
                ItemCount = itemCount,
                EntryCount = entryCount,
                MachineName = EnvironmentUtils.MachineName,
                Star = false,
                UserName = EnvironmentUtils.UserName,
            };

            // Uses the backup password checked above, so an empty password never reaches key
            // derivation.
            var encryptedConnections = EncryptBackupString(connections, backupCode);


            return WebProxy.SaveBackupHistory(info, encryptedConnections);
        }

        /// <summary>
        /// Inserts the HTML-escaped message into the support template, then builds a block of
        /// system lines. The data source line appears only when a data source is open, and the
        /// architecture line only when one is known. When the formatted message is non-empty, the
        /// block and the message are merged through MessageBody; otherwise only the block is
        /// returned.
        /// </summary>
        public static string BuildSendMessage(string message)
        {
            message = string.Format(MsgResources.MessageTechnicalSupport, Environment.NewLine, StringUtils.StringToHtml(message));

            var dataSource = string.Empty;
            if (ConnectionManager.DataSource != null)
                dataSource = Strings.Constant.DataSourceStdOutput + ConnectionManager.DataSource.DataSourceType.ToString() + Environment.NewLine;
            dataSource += (string.IsNullOrEmpty(SystemManager.RunningArchitectureBit) ? string.Empty : Strings.Constant.Architecture + SystemManager.RunningArchitectureBit + Environment.NewLine) +
                          Strings.Constant.CurrentCulture + System.Windows.Forms.Application.CurrentCulture.Name + Environment.NewLine +
                          Strings.Constant.OS + Kernel.SystemService.OSInfo;

            if (!string.IsNullOrEmpty(message))
                dataSource = string.Format(MsgResources.MessageBody, dataSource, Environment.NewLine, message);

            return dataSource;
        }

        /// <summary>
        /// Each of these delete calls returns Error without contacting the service when login
        /// fails, and otherwise maps the client's result.
        /// </summary>
        public static RDMODeleteResult DeleteBackup(string dataSourceName)
        {
            if (!EnsureLogin(false))
                return RDMODeleteResult.Error;

            return WebProxy.DeleteBackup(dataSourceName).Result.ToRDMODeleteResult();
        }

        public static RDMODeleteResult DeleteBackupHistory(string dataSourceName, int selectedId)
        {
            if (!EnsureLogin(false))
                return RDMODeleteResult.Error;

            return WebProxy.DeleteBackupHistory(dataSourceName, selectedId).Result.ToRDMODeleteResult();
        }

        public static RDMODeleteResult DeleteCustomInstaller(string customInstallerID)
        {
            if (!EnsureLogin(false))
                return RDMODeleteResult.Error;

            return WebProxy.DeleteCustomInstaller(customInstallerID).Result.ToRDMODeleteResult();
        }

        /// <summary>
        /// Any exception is logged and the list built so far is returned. For example, when the
        /// data source export succeeds but the diagnostic report throws, only the data source
        /// attachment is sent. Empty exports and reports add nothing.
        /// </summary>
        public static List<RDMOEmailAttachment> GenerateTicketAttachments(bool generateDataSource, bool generateDiagnostic)
        {
            var attachments = new List<RDMOEmailAttachment>();

            try
            {
                if (generateDataSource)
                {
                    var dataSourceInformation = DataSourceInformationManager.Export(ConnectionManager.DataSource);
                    if (!string.IsNullOrEmpty(dataSourceInformation))
                    {
                        attachments.Add(new RDMOEmailAttachment { Name = Strings.Constant.DataSourceAttachmentName, Bytes = StringUtils.ToBytes(dataSourceInformation) });
                    }
                }

                if (generateDiagnostic)
                {
                    var diagnostic = Kernel.DiagnosticService.CreateDiagnosticReport();
                    if (!string.IsNullOrEmpty(diagnostic))
                    {
                        attachments.Add(new RDMOEmailAttachment { Name = Strings.Constant.DiagnosticAttachmentName, Bytes = StringUtils.ToBytes(diagnostic) });
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }

            return attachments;
        }

        /// <summary>
        /// Goes straight to the client without EnsureLogin, so no login prompt is triggered from
        /// here.
        /// </summary>
        public static AccountInfoEntity GetAccountInfo()
        {
            return WebProxy.GetAccountInfo();
        }

        /// <summary>
        /// On login failure this returns null, as GetCustomInstallers does. The history, template
        /// and license getters return empty arrays instead, so callers must check for the right
        /// case.
        /// </summary>
        public static string[] GetBackupDataSources()
        {
            if (!EnsureLogin(false))
                return null;

            return WebProxy.GetBackupDataSources();
        }

        public static RDMOBackupHistory[] GetBackupHistory(string dataSourceName)
        {
            if (!EnsureLogin(false))
                return Array.Empty<RDMOBackupHistory>();

            return WebProxy.GetBackupHistory(dataSourceName);
        }

        public static RDMOCustomInstaller[] GetCustomInstallers()
        {
            if (!EnsureLogin(false))
                return null;

            return WebProxy.GetCustomInstallers();
        }

        public static RDMOCustomInstallerTemplate[] GetCustomInstallerTemplates()
        {
            if (!EnsureLogin(false))
                return Array.Empty<RDMOCustomInstallerTemplate>();

            return WebProxy.GetCustomInstallerTemplates();
        }

        public static RDMOUserLicense[] GetUserLicenses()
        {
            if (!EnsureLogin(false))
                return Array.Empty<RDMOUserLicense>();

            return WebProxy.GetUserLicenses();
        }

        /// <summary>
        /// Returns true at once when already logged in. Otherwise it logs in, shows any server
        /// messages, and sets IsLogged from the result.
        /// </summary>
        public static bool Login(bool forcePromptLucid, bool isFirstLogin)
        {
            if (IsLogged)
                return true;

            rdmoLoginInfo = LoginToWebProxy(forcePromptLucid, isFirstLogin);

            // Messages are shown before the result is checked, so expiry notices still appear when
            // login fails.
            ProcessMessages(rdmoLoginInfo);

            // When the client returns no login entity, loginResult keeps the enum's default value
            // and is compared with Success as is.
            var loginResult = default(RDMOLoginResult);
            if (rdmoLoginInfo != null)
                loginResult = rdmoLoginInfo.Result;

            if (loginResult == RDMOLoginResult.Success)
            {
                IsLogged = true;
                // Hands the successful login entity back to the client to keep for its later
                // requests.
                WebProxy.PersistHeader(rdmoLoginInfo);
                return true;
            }

            IsLogged = false;
            LogManager.LogDebug(Strings.Constant.RDMOLoginFailed, DebugLevel.Info, false);
            return false;
        }

        /// <summary>
        /// Logging out the client happens only while logged in. The stored password is dropped only
        /// when reset is true, so Logout(false) keeps it for the next login.
        /// </summary>
        public static void Logout(Boolean reset)
        {
            if (IsLogged)
            {
                IsLogged = false;
                webProxy.Logout();
                webProxy.ResetWebClient();
            }

            if (reset)
            {
                loggedPassword = null;
            }
        }

        /// <summary>
        /// The subject is built as header, space, caller's subject, dash, then the subject typed in
        /// the dialog. The body is the dialog's message with empty detail and version text.
        /// </summary>
        public static bool OpenTicket(string subject)
        {
            List<RDMOEmailAttachment> attachments = null;
            EmailInfo info = null;

            if (IsFreeLicense())
            {
                attachments = GenerateTicketAttachments(true, true);
            }
            else
            {
                info = GetEmailInfo();

                if (!ShowRDMOSendErrorMessage(ref info, out attachments))
                {
                    return false;
                }
            }

            using (var wait = new WaitCursor())
            {
                if (info == null)
                    return false;

                var header = ApplicationManager.ApplicationName;

                // This descriptor type uses a fixed product name from resources instead of the
                // application name.
                if (ApplicationManager.Descriptor is RemoteDesktopManagerDescriptor)
                {
                    header = MsgResources.ApplicationRemoteDesktopManager;
                }

                subject = header + Strings.Constant.Space + subject + Strings.Constant.Dash + info.Subject;
                WebProxy.SendSupportMessage(info.CompanyName, info.Email, subject, info.Message, string.Empty, string.Empty, attachments);
            }

            return true;
        }

        /// <summary>
        /// Shares the login of a data source signed in to the same service with the session.
        /// </summary>
        public static void SetLoginInfo(RDMOLoginEntity loginInfo)
        {
            rdmoLoginInfo = loginInfo;
        }

        /// <summary>
        /// Shows each message in array order. The three expiry codes open the expired-subscription
        /// view; any other code is shown as an error when its priority is Critical, otherwise as a
        /// plain message. Null input or a null message list does nothing.
        /// </summary>
        public static void ProcessMessages(RDMOLoginEntity rdmoLoginInfo)
        {
            if (rdmoLoginInfo == null)
                return;

            var messages = rdmoLoginInfo.Messages;
            if (messages == null)
                return;

            for (var i = 0; i < messages.Length; i++)
            {
                var message = rdmoLoginInfo.Messages[i];

                switch (message.Code)
                {
                    case RDMOMessageCode.Default_LicenseExpired:
                    case RDMOMessageCode.Default_TrialExpired:
                    case RDMOMessageCode.Default_LicenseNotOperational:
                        UIService.ShowRDMOExpiredSubscriptionMessage(message.Message);
                        break;
                    default:
                        if (message.Priority == RDMOMessagePriority.Critical)
                            UIService.ShowErrorMessage(message.Message, false);
                        else
                            UIService.ShowRDMOMessage(message.Message);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null without calling the service when login fails. Otherwise it decrypts the
        /// stored bytes, which may prompt for the master key, and deserializes them; the as-cast
        /// yields null when the result is not a Connection array.
        /// </summary>
        public static Connection[] Restore(string dataSourceName, int historyId)
        {
            if (!EnsureLogin(false))
                return null;

            return SerializationManager.LoadObjectFromBytes(DecryptBackupString(WebProxy.RestoreBackupHistory(dataSourceName, historyId)), typeof(Connection[]), false) as Connection[];
        }

        /// <summary>
        /// Returns Error without calling the service when login fails.
        /// </summary>
        public static RDMOSaveBackupResult SaveBackupHistoryNote(string dataSourceName, int selectedId, string note)
        {
            return EnsureLogin(false) ? WebProxy.SaveBackupHistoryNote(dataSourceName, selectedId, note) : RDMOSaveBackupResult.Error;
        }

        public static RDMOSaveResult SaveUserLicense(RDMOUserLicense rdmoUserLicense)
        {
            if (!EnsureLogin(false))
                return RDMOSaveResult.Error;

            return WebProxy.SaveUserLicense(rdmoUserLicense).Result.ToRDMO();
        }

        /// <summary>
        /// Shows the error dialog first and returns false on cancel. The report is then built with
        /// the saved diagnostic option and the given XML.
        /// </summary>
        public static bool SendErrorMessage(string content, string xml)
        {
            var info = GetEmailInfo();

            if (!ShowRDMOSendErrorMessage(ref info))
                return false;

            var errorRepport = ErrorManager.GetErrorReportContent(content, OptionManager.Options.ErrorIncludeDiagnostic, xml);
            var running = SystemManager.RunningArchitectureBit;

            // An unknown architecture gets a fixed label; a known one gets a leading space, for
            // example " 64" (the value as SystemManager reports it).
            if (string.IsNullOrEmpty(running))
                running = Strings.Constant.UnknownArchitecture;
            else
                running = Strings.Constant.Space + running;

            var trial = string.Empty;
            // The trial label is added only for trial registrations; otherwise the text stays
            // empty.
            if (RegistrationManager.IsTrial)
                trial = Strings.Constant.TrialLabel;

            var body = BuildSendSchemaMessage(running, trial);

            WebProxy.SendErrorMessage(info.CompanyName, info.Email, info.Message, errorRepport, body);
            return true;
        }

        /// <summary>
        /// Builds the registration URL from a template: the escaped email and serial, empty fields,
        /// the edition, a timestamp and the stored UUID. Only "OK" marks the UUID as registered.
        /// Three fixed replies and the expiry constant map to failures. Any other reply, a null
        /// stream, or an exception is returned as Ok.
        /// </summary>
        public static ValidateLicenseOnlineResult SendRegistrationEnterprise(string serial, string email)
        {
            try
            {
                // The current local time, formatted with HardwareDateFormat, fills the
                // hardware-version field of the template.
                var hardwareVersion = DateTime.Now.ToString(Strings.Constant.HardwareDateFormat);
                var siteName = Strings.Constant.EnterpriseSiteName;
                var edition = Strings.Constant.EnterpriseEdition;
                // RedirectCrmToStaging switches both the host and the protocol constant; the two
                // values always change together.
                var domainName = OptionManager.Options.RedirectCrmToStaging ? "my.remotedesktopmanager.com" : "my.daldevel.net";
                var protocol = OptionManager.Options.RedirectCrmToStaging ? Strings.Constant.HttpProtocol2 : Strings.Constant.HttpsProtocol2;

                var url = protocol + domainName + string.Format(MsgResources.WebRegistration, siteName, hardwareVersion, EscapeDataString(email), "", "", "", "", "", "", edition, EscapeDataString(serial), OptionManager.OptionExtension.UUID);

                var request = (HttpWebRequest)WebRequest.Create(url);
                // Turning KeepAlive off closes the connection after this single request.
                request.KeepAlive = false;

                using (var httpWebResponse = (HttpWebResponse)request.GetResponse())
                using (var stream = httpWebResponse.GetResponseStream())
                {
                    if (stream != null)
                    {
                        using (var streamReader = new StreamReader(stream))
                        {
                            var response = streamReader.ReadToEnd();

                            if (response == "OK")
                            {
                                OptionManager.OptionExtension.UUIDRegistered = true;
                                return ValidateLicenseOnlineResult.Ok;
                            }

                            if (response == "wrong_email")
                                return ValidateLicenseOnlineResult.InvalidEmail;

                            if (response == "already_registered")
                                return ValidateLicenseOnlineResult.AlreadyRegistered;

                            if (response == "doesnt_work_with_school")
                                return ValidateLicenseOnlineResult.InvalidLicense;

                            if (response == Strings.Constant.RegistrationExpired)
                                return ValidateLicenseOnlineResult.Expired;
                        }
                    }

                    return ValidateLicenseOnlineResult.Ok;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return ValidateLicenseOnlineResult.Ok;
            }
        }

        /// <summary>
        /// The registration flag is set even when the request fails, which is only logged. Only an
        /// exception before that point, such as from building the URL or creating the request,
        /// leaves it unset.
        /// </summary>
        public static void SendRegistrationStandard(string email)
        {
            try
            {
                var hardwareVersion = DateTime.Now.ToString(Strings.Constant.HardwareDateFormat);
                var domainName = OptionManager.Options.RedirectCrmToStaging ? "my.remotedesktopmanager.com" : "my.daldevel.net";
                var protocol = OptionManager.Options.RedirectCrmToStaging ? Strings.Constant.HttpProtocol2 : Strings.Constant.HttpsProtocol2;

                var url = protocol + domainName + string.Format(MsgResources.WebRegistrationStandard, domainName, hardwareVersion, EscapeDataString(email), "", "", "", "", "", "", "", "", OptionManager.OptionExtension.UUID);

                if (!SendRegistrationRequest(url))
                    LogManager.LogSilentError(MsgResources.UnableToRegisterStandardEdition, true);

                OptionManager.OptionExtension.UUIDRegistered = true;
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        /// <summary>
        /// The reply is read to the end and discarded. The registration flag is set both after the
        /// response and in the catch block, so any attempt marks the UUID as registered.
        /// </summary>
        public static void SendRegistrationTrial()
        {
            try
            {
                var hardwareVersion = DateTime.Now.ToString(Strings.Constant.HardwareDateFormat);
                var domainName = OptionManager.Options.RedirectCrmToStaging ? "my.remotedesktopmanager.com" : "my.daldevel.net";
                var protocol = OptionManager.Options.RedirectCrmToStaging ? Strings.Constant.HttpProtocol2 : Strings.Constant.HttpsProtocol2;

                var siteName = "RDM_TRIAL";
                var url = protocol + domainName + string.Format(MsgResources.WebUrlRegistrationTrial, siteName, hardwareVersion, OptionManager.OptionExtension.UUID);

                var request = (HttpWebRequest)WebRequest.Create(url);
                request.KeepAlive = false;

                using (var httpWebResponse = (HttpWebResponse)request.GetResponse())
                using (var stream = httpWebResponse.GetResponseStream())
                {
                    if (stream != null)
                    {
                        using (var streamReader = new StreamReader(stream))
                        {
                            streamReader.ReadToEnd();
                        }
                    }

                    OptionManager.OptionExtension.UUIDRegistered = true;
                }
            }
            catch (Exception ex)
            {
                OptionManager.OptionExtension.UUIDRegistered = true;
                LogManager.LogDebug(ex);
            }
        }

        /// <summary>
        /// Loads the XML to pretty-print it, sends it as the detail text with the dialog's message
        /// as the body, and uses a fixed schema subject with no attachments.
        /// </summary>
        public static bool SendSchemaMessage(string xml, string body = null)
        {
            var canSend = !IsFreeLicense();

            if (IsTrialLicense())
                xml = xml.Replace(Strings.Constant.TrialSchemaMarker, string.Empty);

            EmailInfo info = null;

            if (canSend)
            {
                info = GetEmailInfo();

                if (!ShowRDMOSendDBSchemaMessage(ref info, body))
                    return false;
            }

            using (WaitCursor wait = new WaitCursor())
            {
                var formattedXml = xml;
                try
                {
                    // Malformed XML throws here; the empty catch keeps the raw text so it is still
                    // sent.
                    formattedXml = XDocument.Parse(xml).ToString();
                }
                catch
                {
                }

                if (!canSend)
                {
                    ClipboardManager.SetText(formattedXml);
                    return false;
                }

                var sendMessage = BuildSendMessage(formattedXml);
                var running = SystemManager.RunningArchitectureBit;

                if (!string.IsNullOrEmpty(running))
                    running = Strings.Constant.Space + running;

                string versionInRepport = ApplicationManager.ApplicationName + Strings.Constant.Space + EditionLabel.Trim() + Environment.NewLine +
                                          Strings.Constant.VersionLabel + SystemManager.AssemblyVersion + running;

                var subject = ApplicationManager.ApplicationName + Strings.Constant.SchemaSubjectSuffix;

                WebProxy.SendSupportMessage(info.CompanyName, info.Email, subject, info.Message, sendMessage, versionInRepport, null);
            }

            return true;
        }

        /// <summary>
        /// Works like SendErrorRepportSupportMessage. The difference is that the body is the
        /// message typed in the dialog, while the caller's message only goes through
        /// BuildSendMessage as the detail text.
        /// </summary>
        public static bool SendSupportMessage(string subject, string message, bool includeInfo = true, List<RDMOEmailAttachment> attachments = null)
        {
            if (IsFreeLicense())
            {
                ClipboardManager.SetText(message);
                return false;
            }

            EmailInfo info = GetEmailInfo();

            if (!ShowRDMOSendSupportMessage(ref info, includeInfo, message, out var dialogAttachments))
                return false;

            attachments = JoinAttachments(attachments, dialogAttachments);

            using (WaitCursor wait = new WaitCursor())
            {
                var sendMessage = BuildSendMessage(message);
                var running = SystemManager.RunningArchitectureBit;

                if (!string.IsNullOrEmpty(running))
                    running = Strings.Constant.Space + running;

                string versionInRepport = ApplicationManager.ApplicationName + Strings.Constant.Space + EditionLabel.Trim() + Environment.NewLine +
                                          Strings.Constant.VersionLabel + SystemManager.AssemblyVersion + running;

                if (string.IsNullOrEmpty(subject))
                    subject = MsgResources.TechnicalSupport;

                subject = ApplicationManager.ApplicationName + Strings.Constant.Dash + subject;

                WebProxy.SendSupportMessage(info.CompanyName, info.Email, subject, info.Message, sendMessage, versionInRepport, attachments);
            }

            return true;
        }

        /// <summary>
        /// Converts the business SaveResult and reuses the RDMO overload, so both result types show
        /// the same texts.
        /// </summary>
        public static void ShowSaveResultError(SaveResult result, string details)
        {
            ShowSaveResultError(result.ToRDMO(), details);
        }

        /// <summary>
        /// Success and any value not listed show nothing. Error is shown as an error, and each
        /// other listed failure as a warning. Non-empty details are added on a new line below the
        /// message.
        /// </summary>
        public static void ShowSaveResultError(RDMOSaveResult result, string details)
        {
            switch (result)
            {
                case RDMOSaveResult.Success:
                    break;
                case RDMOSaveResult.Error:
                    UIService.ShowErrorMessage(AddErrorDetails(MsgResources.UnableToSaveEntry, details), false);
                    break;
                case RDMOSaveResult.LicenseExpired:
                    UIService.ShowWarningMessage(AddErrorDetails(MsgResources.UnableToSaveLicenseExpired, details), false);
                    break;
                case RDMOSaveResult.AccessDenied:
                    UIService.ShowWarningMessage(AddErrorDetails(MsgResources.UnableToSaveAccessDenied, details), false);
                    break;
                case RDMOSaveResult.InvalidData:
                    UIService.ShowWarningMessage(AddErrorDetails(MsgResources.UnableToSaveInvalidData, details), false);
                    break;
                case RDMOSaveResult.AlreadyExists:
                    UIService.ShowWarningMessage(AddErrorDetails(MsgResources.UnableToSaveAlreadyExists, details), false);
                    break;
                case RDMOSaveResult.MaximumReached:
                    UIService.ShowWarningMessage(AddErrorDetails(MsgResources.UnableToAddTheSessionYouHaveReachedTheMaximumAllowedForYourSubscription, details), false);
                    break;
                case RDMOSaveResult.NotFound:
                    UIService.ShowWarningMessage(AddErrorDetails(MsgResources.UnableToSaveNotFound, details), false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns Error without calling the service when login fails.
        /// </summary>
        public static RDMOSaveBackupResult StarBackupHistory(string dataSourceName, int selectedId, bool star)
        {
            return EnsureLogin(false) ? WebProxy.StarBackupHistory(dataSourceName, selectedId, star) : RDMOSaveBackupResult.Error;
        }

        /// <summary>
        /// Maps the four known product types one to one; any other value becomes Unknown.
        /// </summary>
        public static RDMOSubscriptionType ToRDMOSubscriptionType(SubscriptionProductType subscriptionType)
        {
            switch (subscriptionType)
            {
                case SubscriptionProductType.RDM:
                    return RDMOSubscriptionType.RDM;
                case SubscriptionProductType.RDM_xPack:
                    return RDMOSubscriptionType.RDM_xPack;
                case SubscriptionProductType.RDM_Lone:
                    return RDMOSubscriptionType.RDM_Lone;
                case SubscriptionProductType.RDM_Team:
                    return RDMOSubscriptionType.RDM_Team;
                default:
                    return RDMOSubscriptionType.Unknown;
            }
        }


        private static Boolean EnsureLoginOnDemand()
        {
            if (!EnsureLogin(false))
                return false;

            GetUserLicenses();
            return true;
        }

        /// <summary>
        /// Null or empty details leave the message unchanged. For example, "Unable to save" with
        /// details "Timeout" becomes those two texts on separate lines.
        /// </summary>
        private static string AddErrorDetails(string message, string details)
        {
            if (!string.IsNullOrEmpty(details))
                message += Environment.NewLine + details;
            return message;
        }

        private static void TryCleanBackUpBeforeBackingUp(BaseConnectionDataSource dataSource)
        {
            var data = WebProxy.GetBackupHistory(dataSource.OnlineBackupDataSourceName);

            if (data == null || data.IsNullOrEmpty())
            {
                return;
            }

            var lastBackup = WebProxy.RestoreBackupHistory(dataSource.OnlineBackupDataSourceName, data[0].ID);

            if (ArrayUtils.IsNullOrEmpty(lastBackup))
            {
                return;
            }

            var deobfuscatedBackup = UnsafeEncryptionManager.Deobfuscate(lastBackup, GetUnsafeEncryptionKey());

            if (deobfuscatedBackup == null)
            {
                return;
            }

            using (var memoryStream = new MemoryStream(deobfuscatedBackup))
            {
                memoryStream.Position = 0;

                using (var stream = StreamUtils.GetUncompressedGZipStream(memoryStream))
                {
                    // The whole uncompressed stream is read only to test whether it holds any
                    // content.
                    if (ArrayUtils.IsNullOrEmpty(StreamUtils.ToArray(stream)))
                    {
                        return;
                    }

                    var cleanUpBackupOption = UIService.ShowSelectBackupCleanUpOption();

                    // Item1 means the user cancelled. The exception leaves Backup before anything
                    // is uploaded.
                    if (cleanUpBackupOption.Item1)
                    {
                        throw new UserCancelConnectionException();
                    }

                    // Both clean-up choices run on unawaited tasks, so Backup continues and
                    // uploads the new backup while they work through the history fetched before
                    // it.
                    if (cleanUpBackupOption.Item2 == BackupCleanUpOptions.ChangeEncryption)
                    {
                        Task.Run(() =>
                        {
                            DecryptEncryptBackup(data, BackupManager.GetBackupPassword());
                        });
                    }
                    else if (cleanUpBackupOption.Item2 == BackupCleanUpOptions.MaintainLastBackupOnly)
                    {
                        Task.Run(() =>
                        {
                            DeleteBackupFromList(data);
                        });
                    }
                }
            }

            // Deletes every entry in the list fetched before the new upload, so the backup saved
            // afterwards is the one left. A failed delete is logged and the loop moves on to the
            // next entry.
            void DeleteBackupFromList(RDMOBackupHistory[] historyList)
            {
                var dataSourceName = dataSource.OnlineBackupDataSourceName;
                for (int i = 0; i < historyList.Length; i++)
                {
                    var entry = historyList[i];
                    try
                    {
                        WebProxy.DeleteBackupHistory(dataSourceName, entry.ID);
                    }
                    catch (Exception ex)
                    {
                        LogManager.LogDebug(ex);
                    }
                }
            }

            // Downloads each entry, decrypts it (an Argon2 entry may prompt for the master key),
            // and re-encrypts it with the current backup password. The result is written back
            // under the same ID. Entries that decrypt to nothing are skipped.
            void DecryptEncryptBackup(RDMOBackupHistory[] historyList, string backupCode)
            {
                var dataSourceName = dataSource.OnlineBackupDataSourceName;
                for (int i = 0; i < historyList.Length; i++)
                {
                    var entry = historyList[i];

                    var newInfo = new RDMOUpdateBackupInfo() { DataSourceName = dataSourceName, ID = entry.ID };

                    var decryptedData = DecryptBackupString(WebProxy.RestoreBackupHistory(dataSource.OnlineBackupDataSourceName, entry.ID));
                    if (ArrayUtils.IsNullOrEmpty(decryptedData))
                        continue;
                    // The decrypted bytes are read back as UTF-8 text because EncryptBackupString
                    // takes a string and compresses its text itself.
                    var encryptedData = EncryptBackupString(System.Text.Encoding.UTF8.GetString(decryptedData), backupCode);

                    WebProxy.UpdateBackupHistory(newInfo, encryptedData);
                }
            }
        }

        /// <summary>
        /// The only path to an implicit login. Callers get false when Login fails, and each turns
        /// that into its own failure value.
        /// </summary>
        private static bool EnsureLogin(bool forcePromptLucid)
        {
            if (IsLogged)
                return true;

            return Login(forcePromptLucid, false);
        }

        /// <summary>
        /// Null or empty input becomes an empty string, so the template's field stays blank.
        /// Otherwise reserved characters are percent-encoded, for example "a b@c" becomes
        /// "a%20b%40c".
        /// </summary>
        private static string EscapeDataString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            return Uri.EscapeDataString(value);
        }

        /// <summary>
        /// True only for an exact "OK" reply. A null stream, any other reply or a caught exception
        /// gives false. The request is created outside the try block, so an invalid URL throws to
        /// the caller.
        /// </summary>
        private static bool SendRegistrationRequest(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.KeepAlive = false;

            try
            {
                using (var httpWebResponse = (HttpWebResponse)request.GetResponse())
                using (var stream = httpWebResponse.GetResponseStream())
                {
                    if (stream != null)
                    {
                        using (var streamReader = new StreamReader(stream))
                        {
                            if (streamReader.ReadToEnd() == "OK")
                                return true;
                        }
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return false;
            }
        }

        private static string GetUnsafeEncryptionKey()
        {
            return "<UNSAFE_ENCRYPTION_KEY>";
        }

        /// <summary>
        /// Starts from the saved contact details. When logged in, the email is replaced by the
        /// account user name and locked in the dialog. Otherwise, when no email is saved, it falls
        /// back to the license token email, then the standard registration email, then the saved
        /// user name. A missing saved name is filled from the license token.
        /// </summary>
        private static EmailInfo GetEmailInfo()
        {
            var info = new EmailInfo();
            info.Email = OptionManager.Options.ErrorEmail;
            info.CompanyName = OptionManager.Options.ErrorCompany;
            info.Name = OptionManager.Options.ErrorName;

            var licenseToken = OptionManager.Options.LocalLicenseToken;

            if (IsLogged)
            {
                info.Email = LoggedUserName;
                info.LockedEmail = true;
            }
            else if (string.IsNullOrEmpty(OptionManager.Options.ErrorEmail))
            {
                if (!string.IsNullOrEmpty(licenseToken.Email))
                    info.Email = licenseToken.Email;
                else if (!string.IsNullOrEmpty(OptionManager.Options.StandardRegistrationEmail))
                    info.Email = OptionManager.Options.StandardRegistrationEmail;
                else
                    info.Email = OptionManager.Options.RDMOUserName;
            }

            if (string.IsNullOrEmpty(OptionManager.Options.ErrorName))
                info.Name = licenseToken.Name;

            return info;
        }

        /// <summary>
        /// Each call uses a fresh Argon2Parameters object. Its serialized form is stored in the
        /// result next to the ciphertext, so DecryptBackupString can derive the same key. The text
        /// is gzip-compressed before encryption, and both parts are Base64-encoded in the
        /// serialized EncryptionResult.
        /// </summary>
        private static byte[] EncryptBackupString(string data, string password)
        {
            var parameters = new Argon2Parameters();
            var key = Managed.DeriveKey(Encoding.UTF8.GetBytes(password), parameters);
            var encryptedData = Managed.Encrypt(CompressionUtils.CompressString(data, CompressionUtilsMode.GZip), key, CipherTextVersion.Latest);

            return SerializationManager.SaveObjectToBytes(new EncryptionResult
            {
                DerivationParams = Convert.ToBase64String(parameters.ToByteArray()),
                Data = Convert.ToBase64String(encryptedData)
            });
        }

        private static Stream ObfuscateBackupStream(Stream stream)
        {
            using (var compressedStream = StreamUtils.GetCompressedGZipStream(stream))
            {
                return UnsafeEncryptionManager.Obfuscate(compressedStream, GetUnsafeEncryptionKey());
            }
        }

        private static byte[] DecryptBackupString(byte[] data)
        {
            if (ArrayUtils.IsNullOrEmpty(data))
                return data;

            var deobfuscatedData = UnsafeEncryptionManager.Deobfuscate(data, GetUnsafeEncryptionKey());

            if (deobfuscatedData != null)
            {
                using (var memoryStream = new MemoryStream(deobfuscatedData))
                {
                    memoryStream.Position = 0;

                    using (var stream = StreamUtils.GetUncompressedGZipStream(memoryStream))
                    {
                        return StreamUtils.ToArray(stream);
                    }
                }
            }

            var encryptionResult = (EncryptionResult)SerializationManager.LoadObjectFromBytes(data, typeof(EncryptionResult));
            // Bytes that give no EncryptionResult show the master-key error and return an empty
            // array, without any password prompt.
            if (encryptionResult == null)
            {
                DialogManager.ShowError(MsgResources.UnableToDecryptTheDataPleaseMakeSureYouAreUsingTheRightMasterkey, null, null);
                return Array.Empty<byte>();
            }

            // The first attempt uses the stored backup password and attempts two to four prompt
            // the user, so there are at most three prompts. Any exception, such as a wrong key or
            // bad Base64, moves on to the next attempt.
            for (var attempt = 1; attempt <= 4; attempt++)
            {
                try
                {
                    string password;
                    if (attempt == 1)
                    {
                        password = BackupManager.GetBackupPassword();
                    }
                    else
                    {
                        password = UIService.ShowLoginPassword(UIResources.gbDataSourceBackup, ConnectionManager.DataSource.ImageLarge, UIResources.lblMasterKey);
                        // Cancelling or leaving the prompt empty stops at once with an empty array
                        // and shows no error.
                        if (string.IsNullOrEmpty(password))
                            return new byte[0];
                    }

                    // The derivation parameters come from the stored blob, so the key is derived
                    // exactly as when the data was encrypted.
                    var parameters = Argon2Parameters.FromByteArray(Convert.FromBase64String(encryptionResult.DerivationParams));
                    var key = Managed.DeriveKey(Encoding.UTF8.GetBytes(password), parameters);

                    return CompressionUtils.Decompress(Managed.Decrypt(Convert.FromBase64String(encryptionResult.Data), key, null), CompressionUtilsMode.GZip);
                }
                catch
                {
                }
            }

            // Reached only after all four attempts fail. Callers get an empty array rather than an
            // exception.
            DialogManager.ShowError(MsgResources.UnableToDecryptTheData, null, null);
            return new byte[0];
        }

        /// <summary>
        /// Gives the web client a way back into this class: its Login callback runs the normal
        /// login, and its Logoff callback logs out and passes resetCredentials through while
        /// ignoring applicationClosing.
        /// </summary>
        public class CloudManagerWrapper : ICloudDataSource
        {
            public bool RequiresCloudAuthentication => true;

            string ICloudDataSource.Server => RDMOManager.Server;

            void ICloudDataSource.Login()
            {
                RDMOManager.Login(false, false);
            }

            void ICloudDataSource.Logoff(bool resetCredentials, bool applicationClosing)
            {
                RDMOManager.Logout(resetCredentials);
            }
        }

        /// <summary>
        /// The serialized backup payload: Data holds the Base64 ciphertext, and DerivationParams
        /// holds the Base64 Argon2 parameters that were used to derive its key.
        /// </summary>
        public class EncryptionResult
        {
            public string Data;
            public string DerivationParams;
        }
    }
}
