/*
 * Keeps remote-desktop connections in a remote personal hub service. Connection reads, writes,
 * deletes and secret resolution are passed to DaldevelHubPersonalDataSourceManager, keyed by this
 * data source's ID. Sign-in goes through the HubPersonalWebAuthentication built in the
 * constructor. IsLogged only checks whether the manager holds a data key for that ID, so
 * GetConnections and GetDataSourceSettings call Login first when no key exists.
 * HubPersonalApiException errors go to HandleApiException, which logs off on status 75 and shows a
 * message otherwise. Several resolve methods catch every exception and return their input
 * unchanged.
 */
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.Utilities;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Linq;
using System.Security.Authentication;
using System.Xml.Serialization;
using Daldevel.HubPersonal.Clients;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("RemoteDesktopManager.Core.XmlSerializers")]
    public class HubPersonalConnectionDataSource : BaseConnectionDataSource, ICloudDataSource, IHubPersonalApiExceptionHandler
    {
        /// <summary>
        /// Returned by Server whenever the backing field is null or empty.
        /// </summary>
        public const string DefaultServer = "https://hub-server.example";

        /// <summary>
        /// May be null or empty; the Server getter hides that by substituting DefaultServer.
        /// </summary>
        private string server;

        public override Drawing.Image DashboardImageLarge => ImageResources.DashboardHubPersonalLarge;
        public override Drawing.Image ImageLarge => ImageResources.DataSourceHubPersonalLarge;
        public override Drawing.Image ImageSmall => ImageResources.DataSourceHubPersonalSmall;

        public HubPersonalConnectionDataSource()
        {
            // Must stay equal to the value tested in ShouldSerializeAutoRefreshInterval, or the
            // default would start being written to XML.
            AutoRefreshInterval = 299;
            // Built here rather than deserialized because the property is XmlIgnore; XmlSerializer
            // runs this parameterless constructor, so a loaded instance also gets its own
            // authentication object bound to itself.
            WebAuthentication = new HubPersonalWebAuthentication(this);
        }

        public override bool AllowCustomImageDefaultValue => false;

        public override bool CachingEnabled => true;

        public override DataSourceCategory DataSourceCategory => DataSourceCategory.Default;

        public override DataSourceType DataSourceType => DataSourceType.HubPersonal;

        public override DataSourceUsage DataSourceUsage => DataSourceUsage.Default;

        public override bool ForceSecureFieldsWhenAvailable => true;

        public string HubContextJson { get; set; }

        /// <summary>
        /// True only while the manager holds a data key for this ID; a successful
        /// WebAuthentication.Login is what makes this flip to true.
        /// </summary>
        public override bool IsLogged => DaldevelHubPersonalDataSourceManager.HasDataKey(ID);

        public string LucidEncryptionContextJson { get; set; }

        public override bool MustFetchBadges => true;

        public override bool MustResolveSensitiveProperties => true;

        public bool RequiresCloudAuthentication => false;

        /// <summary>
        /// Example: after Server = "" the getter returns DefaultServer, so callers never see an
        /// empty address.
        /// </summary>
        public string Server { get => String.IsNullOrEmpty(server) ? DefaultServer : server; set => server = value; }

        public override bool SupportBackup => true;

        public override bool SupportEmbeddedCredentials => false;

        public override bool SupportLogOff => true;

        public override bool SupportMasterKey => false;

        public override bool SupportMyPersonalCredentials => false;

        public override bool SupportOfflineMode => true;

        public override bool SupportReports => false;

        public override bool SupportRoamingSettings => true;

        public override string SvgName => SvgNames.HubPersonal;

        public override string TypeName => BusinessResources.DataSourceType_HubPersonal;

        public string UserName { get; set; }

        /// <summary>
        /// Excluded from XML because it holds live sign-in state tied to this instance.
        /// </summary>
        [XmlIgnore]
        public HubPersonalWebAuthentication WebAuthentication { get; private set; }

        /// <summary>
        /// Going offline for this data source always means the OFFLINE mode value.
        /// </summary>
        protected override OfflineMode OfflineModeOverride => OfflineMode.OFFLINE;

        public override void Assign(BaseConnectionDataSource dataSource)
        {
            // A null source leaves every field untouched, including the base ones.
            if (dataSource == null)
            {
                return;
            }

            base.Assign(dataSource);

            // For any other data source type only the base fields are copied; the four
            // hub-specific values keep their current contents.
            if (dataSource is HubPersonalConnectionDataSource hubPersonalDataSource)
            {
                UserName = hubPersonalDataSource.UserName;
                // Reads through the source's getter, so an unset server on the source is copied as
                // DefaultServer.
                Server = hubPersonalDataSource.Server;
                HubContextJson = hubPersonalDataSource.HubContextJson;
                LucidEncryptionContextJson = hubPersonalDataSource.LucidEncryptionContextJson;
            }
        }

        /// <summary>
        /// Deletes the specified connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public override bool DeleteConnection(Connection connection)
        {
            // Nothing is sent to the service when offline or with no connection; false reports
            // that no delete happened.
            if (IsOffline || connection is null)
            {
                return false;
            }

            return DaldevelHubPersonalDataSourceManager.SafeDelete(this.ID, connection.ID);
        }

        public override void FetchBadges(Connection connection)
        {
            if (IsOffline)
            {
                return;
            }
            // Any failure, including a null attachment list, is swallowed and the previous counts
            // stay as they were.
            try
            {
                var attachments = Attachment.GetAttachments(connection);
                var handbookPages = Handbook.GetHandbookPages(connection);
                // Example: 5 attachments of which 2 are private gives AttachmentCount 3, then
                // AttachmentPrivateCount 5 - 3 = 2.
                connection.Stats.AttachmentCount = attachments.Count(itm => !itm.IsPrivate);
                connection.Stats.AttachmentPrivateCount = attachments.Count() - connection.Stats.AttachmentCount;
                // A null page array counts as zero handbook pages.
                connection.Stats.HandbookCount = handbookPages != null ? handbookPages.Length : 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the connections.
        /// </summary>
        public override Connection[] GetConnections()
        {
            Connection[] result = null;
            // Login does not throw on failure, except on a user cancel, so the fetch below can
            // still run without a data key.
            if (!IsLogged)
            {
                this.Login();
            }

            try
            {
                ProfilerManager.EnterSection("HubPersonal", ProfilerLevel.FUNCTION_ENTRY_EXIT);
                // The engine's list is emptied before the fetch, so after an API error it stays
                // empty and null is returned.
                this.Engine.InternalConnectionList.Clear(true);
                result = DaldevelHubPersonalDataSourceManager.GetConnections(ID);
            }
            catch (Daldevel.HubPersonal.Clients.HubPersonalApiException e)
            {
                HandleApiException(e);
                result = null;
            }
            return result;
        }

        public override DataSourceSettings GetDataSourceSettings()
        {
            // Unlike GetConnections, a failed sign-in here is turned into a cancel exception that
            // callers must handle.
            if (!this.IsLogged)
            {
                this.Login();
                if (!this.IsLogged)
                {
                    throw new UserCancelConnectionException();
                }
            }

            // This check comes after the sign-in check. Login returns early when offline, so an
            // offline data source only gets this far if a data key is already stored.
            if (IsOffline)
            {
                return OfflineManager.GetDataSourceSettings(Engine);
            }

            Daldevel.HubPersonal.Clients.UserSettings setting = null;

            // Any error leaves setting null, which makes offline mode disallowed below.
            try
            {
                setting = DaldevelHubPersonalDataSourceManager.GetUserSettings(ID);
            }
            catch (Exception)
            {
            }

            bool allowOfflineMode;

            if (setting != null)
            {
                Daldevel.HubPersonal.Clients.DefaultBoolean? allowOfflineMode_DefaultBoolean = setting.AllowOfflineMode;
                Daldevel.HubPersonal.Clients.DefaultBoolean _true = Daldevel.HubPersonal.Clients.DefaultBoolean.True;
                // True only when the server explicitly says True; null, False or any other value
                // gives false.
                allowOfflineMode = ((allowOfflineMode_DefaultBoolean == _true) & (allowOfflineMode_DefaultBoolean != null));

            }
            else
            {
                allowOfflineMode = false;
            }

            // DBID ties the settings to the user id reported by the web authentication.
            return new DataSourceSettings()
            {
                DBID = WebAuthentication.AuthenticatedUserId,
                AllowShortcuts = false,
                AllowOfflineMode = allowOfflineMode,
                AllowOfflineCaching = true,
                AllowSubConnection = DefaultBoolean.True,
                AllowAttachments = true
            };
        }

        public override string GetUserRoamingSettings(UserRoamingSettingType settingType, string cacheId)
        {
            if (IsOffline)
                return null;

            // Favorites are the only roaming setting kept remotely; cacheId is not used on this
            // read path.
            if (settingType == UserRoamingSettingType.Favorites)
            {
                return DaldevelHubPersonalDataSourceManager.GetFavoritesAsXMLString(ID);
            }
            return null;
        }

        public void HandleApiException(HubPersonalApiException e)
        {
            // Status 75 signs the user out but keeps stored credentials (resetCredentials false)
            // while clearing the auth context; every other code only shows the error text.
            if (e.StatusCode == 75)
            {
                Logoff(false, true);
            }
            else
            {
                MessageBoxHelper.ShowErrorMessage(string.Format(MsgResources.AnErrorOccuredX, e.Message));
            }
        }

        public override void Login()
        {
            if (this.IsLogged)
                return;
            if (IsOffline)
                return;
            try
            {
                this.WebAuthentication.Login();
            }
            catch (Exception ex)
            {
                // A user cancel is rethrown unchanged so callers such as GetDataSourceSettings can
                // stop.
                if (ExceptionHelper.Contains<UserCancelConnectionException>(ex))
                {
                    throw;
                }

                // The data source goes offline only when the user answers yes; otherwise the
                // failed sign-in is left as is and IsLogged stays false.
                if (DialogManager.ShowConfirmationMessage(this, ex, ex.Message, true, false))
                {
                    OfflineManager.GoOffline(this.Engine, true);
                }
            }
        }

        public override void Logoff(bool resetCredentials = true, bool clearAuthContext = true)
        {
            // Base cleanup runs first, then the web session is closed.
            base.Logoff(resetCredentials, clearAuthContext);

            this.WebAuthentication.Logoff();
        }

        public override string ResolvePassword(string password)
        {
            try
            {
                // On an API error the user is shown the message and the input string comes back
                // unresolved.
                return DaldevelHubPersonalDataSourceManager.ResolvePassword(ID, password);
            }
            catch (Daldevel.HubPersonal.Clients.HubPersonalApiException exception)
            {
                this.HandleApiException(exception);
                return password;
            }
        }

        public override void ResolvePasswords(Connection connection, AttachmentItem attachmentItem)
        {
            // Every exception is swallowed, so the connection's secrets may stay unresolved with
            // no sign to the caller.
            try
            {
                DaldevelHubPersonalDataSourceManager.ResolvePasswords(ID, connection, attachmentItem);
            }
            catch
            {
            }
        }

        public override void ResolvePasswords(Connection connection)
        {
            ProfilerManager.EnterSection("HubPersonal: " + connection.Name, ProfilerLevel.FUNCTION_ENTRY_EXIT);
            try
            {

                DaldevelHubPersonalDataSourceManager.ResolvePasswords(ID, connection);
            }
            catch
            {
            }
        }

        public override string ResolveSensitive(string sensitiveValue)
        {
            // Sensitive values and passwords share one resolution path on this data source.
            return ResolveSensitiveOrPassword(sensitiveValue);
        }

        public override string ResolveSensitiveOrPassword(string value)
        {
            // Unlike ResolvePassword, no message is shown; any failure silently returns the input.
            try
            {
                return DaldevelHubPersonalDataSourceManager.ResolvePassword(ID, value);
            }
            catch
            {
                return value;
            }
        }

        public override string ResolveSensitiveOrPassword(Connection connection, PasswordHistory passwordHistory)
        {
            try
            {
                // Resolution is tied to the connection, and the stored history password is used as
                // the value.
                return DaldevelHubPersonalDataSourceManager.ResolveSensitiveOrPassword(ID, connection, passwordHistory.Password);
            }
            catch
            {
                return passwordHistory.Password;
            }
        }

        public override string ResolveSensitiveOrPassword(Connection connection, string value)
        {
            ProfilerManager.EnterSection("HubPersonal: " + connection.Name, ProfilerLevel.FUNCTION_ENTRY_EXIT);
            try
            {
                return DaldevelHubPersonalDataSourceManager.ResolveSensitiveOrPassword(ID, connection, value);
            }
            catch
            {
                return value;
            }
        }

        public override void ResolveSensitives(Connection connection)
        {
            ProfilerManager.EnterSection("HubPersonal: " + connection.Name, ProfilerLevel.FUNCTION_ENTRY_EXIT);
            {

                // Only API exceptions are caught here; other exceptions reach the caller.
                try
                {
                    DaldevelHubPersonalDataSourceManager.ResolveSensitives(ID, connection);
                }
                catch (Daldevel.HubPersonal.Clients.HubPersonalApiException exception)
                {
                    HandleApiException(exception);
                }
            }
        }

        public override bool? RestoreConnections(Connection[] connections)
        {
            // Unlike SaveConnection, there is no offline check; the manager's nullable result is
            // passed straight back.
            return DaldevelHubPersonalDataSourceManager.SaveConnections(ID, connections);
        }

        public override bool? SaveConnection(Connection connection)
        {
            // Offline gives false, while a null connection gives null, so callers can tell the two
            // cases apart.
            if (IsOffline)
            {
                return false;
            }

            if (connection == null)
            {
                return null;
            }

            try
            {
                ProfilerManager.EnterSection("SaveConnection " + connection.Name, ProfilerLevel.FUNCTION_ENTRY_EXIT);
                return DaldevelHubPersonalDataSourceManager.SaveConnection(ID, connection);
            }
            catch (Daldevel.HubPersonal.Clients.HubPersonalApiException exception)
            {
                // An API error is reported to the user and counted as a failed save.
                HandleApiException(exception);
                return false;
            }
        }

        public override bool SaveConnections(Connection[] connections)
        {
            try
            {
                bool? result = DaldevelHubPersonalDataSourceManager.SaveConnections(ID, connections);
                return result.Value;
            }
            catch (Daldevel.HubPersonal.Clients.HubPersonalApiException exception)
            {
                // As in SaveConnection, an API failure is reported and then mapped to false.
                this.HandleApiException(exception);
                return false;
            }
        }

        public override void SaveUserRoamingSettings(UserRoamingSettingType settingType, string cacheId, string data)
        {
            // While offline the favorites are not saved anywhere by this method, and other setting
            // types are always ignored.
            if (IsOffline)
                return;
            if (settingType == UserRoamingSettingType.Favorites)
            {
                DaldevelHubPersonalDataSourceManager.SaveFavorites(ID, cacheId, data);
            }
        }

        /// <summary>
        /// Returning false for the constructor default of 299 keeps that value out of the
        /// serialized XML.
        /// </summary>
        public override bool ShouldSerializeAutoRefreshInterval()
        {
            return AutoRefreshInterval != 299;
        }

        /// <summary>
        /// Each factory supplies the hub-specific sub data source the base class asks for; this one
        /// handles attachments.
        /// </summary>
        protected override AttachmentSubDataSource CreateAttachmentSubDataSource() { return new HubPersonalAttachmentSubDataSource(); }

        protected override HandbookSubDataSource CreateHandbookSubDataSource() { return new HubPersonalHandbookSubDataSource(); }

        protected override LogSubDataSource CreateLogSubDataSource() { return new HubPersonalLogSubDataSource(); }

        protected override MRUSubDataSource CreateMRUSubDataSource() { return new HubPersonalMRUSubDataSource(); }

        protected override OfflineSubDataSource CreateOfflineSubDataSource() { return new HubPersonalOfflineSubDataSource(); }

        protected override PasswordHistorySubDataSource CreatePasswordHistorySubDataSource() { return new HubPersonalPasswordHistorySubDataSource(); }

        protected override SecuritySubDataSource CreateSecuritySubDataSource() { return new HubPersonalSecuritySubDataSource(); }
    }
}
