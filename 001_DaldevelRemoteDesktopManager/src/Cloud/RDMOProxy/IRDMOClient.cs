/*
 * Declares the calls that data sources, managers and services make on the online service: sign-in
 * and sign-out, the session header, drive data sources, account and licences, custom installers,
 * backups and their history, and error and support messages. RDMOWebApiClient implements it by
 * sending each call as a JSON request to the cloud web API.
 */
using System.Collections.Generic;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.RDMOProxy
{
    /// <summary>
    /// The online client as the data sources, managers and services reach it.
    /// </summary>
    public interface IRDMOClient
    {
        string BearerToken { get; }

        string Email { get; }

        /// <summary>
        /// RDMOWebApiClient sets this only to false, at the start of each Login.
        /// </summary>
        bool UserCanceled { get; set; }

        /// <summary>
        /// In RDMOWebApiClient the result carries RDMOLoginResult.Error when the answer body is
        /// empty. It is null when the answer has no login part.
        /// </summary>
        RDMOLoginEntity Login(string userName, SecureString password, bool forcePrompt, string source, string extra);

        void Logout();

        /// <summary>
        /// In RDMOWebApiClient this replaces any SessionKey header on all later requests with the
        /// entity's session key. If the entity has no session key, the header is only removed.
        /// </summary>
        void PersistHeader(RDMOLoginEntity loginInfo);

        void ResetWebClient();

        string GetDriveConnectionsFileUrl(string fileName);

        RDMODriveDataSourceInfo[] GetDriveDataSources();

        AccountInfoEntity GetAccountInfo();

        RDMOUserLicense[] GetUserLicenses();

        SaveInfoEntity SaveUserLicense(RDMOUserLicense license);

        RDMOCustomInstaller[] GetCustomInstallers();

        RDMOCustomInstallerTemplate[] GetCustomInstallerTemplates();

        SaveInfoEntity AddCustomInstaller(RDMOCustomInstaller customInstaller, byte[] data);

        SaveInfoEntity DeleteCustomInstaller(string customInstallerID);

        string[] GetBackupDataSources();

        RDMOBackupHistory[] GetBackupHistory(string dataSourceName);

        RDMOSaveBackupResult SaveBackupHistory(RDMOSaveBackupInfo info, byte[] data);

        RDMOSaveBackupResult UpdateBackupHistory(RDMOUpdateBackupInfo info, byte[] data);

        RDMOSaveBackupResult SaveBackupHistoryNote(string dataSourceName, int historyId, string note);

        RDMOSaveBackupResult StarBackupHistory(string dataSourceName, int historyId, bool star);

        byte[] RestoreBackupHistory(string dataSourceName, int historyId);

        SaveInfoEntity DeleteBackup(string dataSourceName);

        SaveInfoEntity DeleteBackupHistory(string dataSourceName, int historyId);

        void SendErrorMessage(string companyName, string email, string details, string message, string body);

        void SendSupportMessage(string companyName, string email, string subject, string message, string sendMessage, string version, List<RDMOEmailAttachment> attachments);
    }
}
