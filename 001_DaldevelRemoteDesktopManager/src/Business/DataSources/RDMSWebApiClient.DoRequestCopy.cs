/*
 * Each method in this part of the web API client wraps one remote operation on cy_ in a lambda
 * handed to DoRequest. The call therefore runs only when DoRequest invokes it, and its typed
 * result entity is returned unchanged.
 */
#nullable enable

using System;
using System.Threading;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Interfaces;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources;

public sealed partial class RDMSWebApiClient
{
    public SaveInfoEntity UnlockAccessRequest(Guid id)
    {
        return DoRequest(() => cy_.UnlockAccessRequest(id));
    }
    public BaseResultEntity UnlockUsers(string[] usernames) => DoRequest(() => cy_.UnlockUsers(usernames));
    public SaveInfoEntity UpdateAccessRequestStatus(Guid id, AccessRequestStatus status)
    {
        return DoRequest(() => cy_.UpdateAccessRequestStatus(id, status));
    }

    public InfoDataEntity<ConnectionHandbookPage?> UpdateConnectionHandbookPage(ConnectionHandbookPage? page)
    {
        return DoRequest(() => cy_.UpdateConnectionHandbookPage(page));
    }

    public BaseResultEntity UpdateConnectionHandbookPageSummaries(ConnectionHandbookPageSummary[] summaries)
    {
        return DoRequest(() => cy_.UpdateConnectionHandbookPageSummaries(summaries));
    }

    public SaveInfoEntity UpdateLogEntry(ConnectionLogEntity entity)
    {
        return DoRequest(() => cy_.UpdateLogEntry(entity));
    }
    public SaveInfoEntity UpdateLogEntryEnd(LogConnectionClosedInfo closeInfo)
    {
        // closeInfo is converted with ToEntity inside the lambda, so the conversion happens when
        // DoRequest runs it.
        return DoRequest(() => cy_.UpdateLogEntryEnd(closeInfo.ToEntity()));
    }

    public SaveInfoEntity UpdatePasswordConfiguration(PasswordConfiguration configuration)
    {
        return DoRequest(() => cy_.UpdatePasswordConfiguration(configuration));
    }

    public BaseResultEntity UpdateUserName(UserEntity entity)
    {
        return DoRequest(() => cy_.UpdateUserName(entity));
    }

    /// <summary>
    /// The optional token is passed through as is, so a null token reaches cy_ unchanged.
    /// </summary>
    public SaveInfoEntity UploadAttachmentDocument(Guid id, byte[] data, CancellationToken? cancellationToken = null)
    {
        return DoRequest(() => cy_.UploadAttachmentDocument(id, data, cancellationToken));
    }

    public SaveInfoEntity Validate2fa(TwoFactorInfo pass)
    {
        // Unlike the other methods here, this call goes through webClient rather than cy_.
        return DoRequest(() => webClient.Validate2fa(pass));
    }

    /// <summary>
    /// Callback that returns a result entity; T is covariant and limited to BaseResultEntity and
    /// its subclasses.
    /// </summary>
    private delegate T DoWebRequestCallback<out T>() where T : BaseResultEntity;
}
