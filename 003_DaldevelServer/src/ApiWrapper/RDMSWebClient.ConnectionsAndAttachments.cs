/*
 * Adds the connection, lock, history, server-info and attachment calls of RDMSWebClient, mostly in
 * pairs: a blocking method that creates the matching async task and hands it to RunSynchronous for
 * the result, and an async method that builds a relative route and delegates to a request helper
 * of the class (GetInfoDataRequest, GetInfoMultipleDataRequest, their FromBody variants,
 * PutRequest, PostRequest, DeleteRequest or DownloadEncryptedBytes). GetServerTimeAsync is the
 * only method that changes a returned value, passing it through SessionDecrypt.
 * SaveConnectionOverrideAsync is the only one that retries. Every await uses
 * ConfigureAwait(false), so continuations do not resume on the caller's synchronization context.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;
using Daldevel.RemoteDesktopManager.Business.Results;
using Newtonsoft.Json.Linq;

namespace Daldevel.Server.ApiWrapper;

public partial class RDMSWebClient : RestClient
{
    public InfoMultipleDataEntity<ConnectionStateInformation> GetAllConnectionStates(Guid repositoryId)
    {
	    // The async method is called before RunSynchronous receives its task, so its code up to
	    // the first await runs on the calling thread. The same shape holds for every blocking
	    // wrapper below.
	    return RunSynchronous(GetAllConnectionStatesAsync(repositoryId));
    }
    
    public async Task<InfoMultipleDataEntity<ConnectionStateInformation>> GetAllConnectionStatesAsync(Guid repositoryId)
    {
	    const string apiPath = "/connection/states?repositoryId={0}";
	    // The repository ID goes into the query string, not the path. A Guid formats in its
	    // default hyphenated form, so an ID of 0f8fad5b-d9cb-469f-a165-70867728950e yields
	    // "/connection/states?repositoryId=0f8fad5b-d9cb-469f-a165-70867728950e".
	    return await GetInfoMultipleDataRequest<ConnectionStateInformation>(string.Format(apiPath, repositoryId)).ConfigureAwait(false);
    }
    
    public InfoDataEntity<ConnectionStateInformationDetail> GetCheckOut(Guid connectionID)
    {
	    return RunSynchronous(GetCheckOutAsync(connectionID));
    }
    
    public async Task<InfoDataEntity<ConnectionStateInformationDetail>> GetCheckOutAsync(Guid connectionID)
    {
	    const string apiPath = "/connection/getcheckout/{0}";
		// Reads the check-out state of one connection and returns a single
		// ConnectionStateInformationDetail, where GetAllConnectionStatesAsync returns a list for a
		// whole repository.
		return await GetInfoDataRequest<ConnectionStateInformationDetail>(string.Format(apiPath, connectionID)).ConfigureAwait(false);
    }

    public InfoDataEntity<CacheValues> GetCacheValues(string repositoryID)
    {
	    return RunSynchronous(GetCacheValuesAsync(repositoryID));
    }
    
    public async Task<InfoDataEntity<CacheValues>> GetCacheValuesAsync(string repositoryID)
    {
	    const string apiPath = "/security/repositories/{RepositoryID}/cachevalues";
		// The ID is a string here and is spliced in with Replace. A null repositoryID makes
		// Replace drop the placeholder, giving "/security/repositories//cachevalues".
		return await GetInfoDataRequest<CacheValues>(apiPath.Replace("{RepositoryID}", repositoryID)).ConfigureAwait(false);
    }
    
    public InfoMultipleDataEntity<ConnectionInfoEntity> GetConnectionsWithMultiVaultFilter(Guid[] repositoryIDs, MultiVaultSearchItemParameters searchParameters)
    {
	    return RunSynchronous(GetConnectionsWithMultiVaultFilterAsync(repositoryIDs, searchParameters));
    }
    
    public async Task<InfoMultipleDataEntity<ConnectionInfoEntity>> GetConnectionsWithMultiVaultFilterAsync(Guid[] repositoryIDs, MultiVaultSearchItemParameters searchParameters)
    {
	    const string apiPath = "/connection/multivault";
		// The repository list and search parameters travel together in one SearchMultiVaultInfo
		// body rather than in the URL, which lets one request cover several repositories.
		return await GetInfoMultipleFromBodyDataRequest<SearchMultiVaultInfo, ConnectionInfoEntity>(apiPath, new SearchMultiVaultInfo {RepositoryIDs = repositoryIDs, SearchParameters = searchParameters}).ConfigureAwait(false);
    }

    public InfoMultipleDataEntity<ConnectionType> GetConnectionTypes(Guid[] repositories)
    {
	    return RunSynchronous(GetConnectionTypesAsync(repositories));
    }
    
    public async Task<InfoMultipleDataEntity<ConnectionType>> GetConnectionTypesAsync(Guid[] repositories)
    {
	    const string apiPath = "/connection/connectiontypes";
		// Reuses SearchMultiVaultInfo but sets only RepositoryIDs, so SearchParameters stays at
		// its default.
		return await GetInfoMultipleFromBodyDataRequest<SearchMultiVaultInfo, ConnectionType>(apiPath, new SearchMultiVaultInfo { RepositoryIDs = repositories }).ConfigureAwait(false);
    }
    
    public InfoDataEntity<byte[]> GetCredentialEntryDetails(Guid entryId) => 
	    RunSynchronous(GetCredentialEntryDetailsAsync(entryId));
    
    public async Task<InfoDataEntity<byte[]>> GetCredentialEntryDetailsAsync(Guid entryId, CancellationToken? cancellationToken = null)
    {
        var apiPath = $"connection/{entryId}/credential-details";
        // The response is read as raw bytes through DownloadEncryptedBytes, and the nullable token
        // is passed on unchanged.
        return await DownloadEncryptedBytes(apiPath, cancellationToken).ConfigureAwait(false);
    }

    public InfoDataEntity<EntrySummary> GetCredentialTree(Guid repositoryId)
    {
	    return RunSynchronous(GetCredentialTreeAsync(repositoryId));
    }
    
    public async Task<InfoDataEntity<EntrySummary>> GetCredentialTreeAsync(Guid repositoryId)
    {
	    return await GetInfoDataRequest<EntrySummary>($"connection/{repositoryId}/credentials-tree").ConfigureAwait(false);
    }
    
    public InfoDataEntity<DataSourceInfoEntity> GetDataSourceInfo()
    {
	    return RunSynchronous(GetDataSourceInfoAsync());
    }
    
    public async Task<InfoDataEntity<DataSourceInfoEntity>> GetDataSourceInfoAsync()
    {
	    const string apiPath = "/connection/datasourceinfo";
		return await GetInfoDataRequest<DataSourceInfoEntity>(apiPath).ConfigureAwait(false);
    }
    
    public InfoMultipleDataEntity<string> GetGroupNames()
    {
	    return RunSynchronous(GetGroupNamesAsync());
    }
    
    public async Task<InfoMultipleDataEntity<string>> GetGroupNamesAsync()
    {
	    const string apiPath = "/connection/groupnames";
		return await GetInfoMultipleDataRequest<string>(apiPath).ConfigureAwait(false);
    }

    public InfoMultipleDataEntity<ConnectionHistoryEntity> GetHistory(Guid connectionID)
    {
	    return RunSynchronous(GetHistoryAsync(connectionID));
    }
    
    public async Task<InfoMultipleDataEntity<ConnectionHistoryEntity>> GetHistoryAsync(Guid connectionID)
    {
	    const string apiPath = "/connection/history/{ConnectionID}";
		// Substitutes the Guid's ToString() text for the "{ConnectionID}" placeholder, the same
		// way GetOpenedConnectionInfoAsync builds its route.
		return await GetInfoMultipleDataRequest<ConnectionHistoryEntity>(apiPath.Replace("{ConnectionID}", connectionID.ToString())).ConfigureAwait(false);
    }

    public InfoDataEntity<ConnectionInfoEntity> GetConnectionFromHistory(Guid connectionID, int historyID)
    {
	    return RunSynchronous(GetConnectionFromHistoryAsync(connectionID, historyID));
    }
    
    public async Task<InfoDataEntity<ConnectionInfoEntity>> GetConnectionFromHistoryAsync(Guid connectionID, int historyID)
    {
	    // Both the connection and the history entry ID go into the path, so connection X with
	    // historyID 5 requests "connection/history/X/5" and returns one stored
	    // ConnectionInfoEntity instead of the history list.
	    return await GetInfoDataRequest<ConnectionInfoEntity>($"connection/history/{connectionID}/{historyID}").ConfigureAwait(false);
    }

    public InfoMultipleDataEntity<ConnectionHistoryEntity> GetHistoryDeleted(Guid repositoryID)
    {
	    return RunSynchronous(GetHistoryDeletedAsync(repositoryID));
    }
    
    	public async Task<InfoMultipleDataEntity<ConnectionHistoryEntity>> GetHistoryDeletedAsync(Guid repositoryID)
	{
		return await GetInfoMultipleDataRequest<ConnectionHistoryEntity>($"connection/historydeleted/{repositoryID}").ConfigureAwait(false);
	}
	
	public InfoDataEntity<ConnectionStateInformationDetail> GetLockEdit(Guid connectionID)
	{
		return RunSynchronous(GetLockEditAsync(connectionID));
	}

	public async Task<InfoDataEntity<ConnectionStateInformationDetail>> GetLockEditAsync(Guid connectionID)
	{
		const string apiPath = "/connection/getlockedit/{0}";
		// Reads the current edit-lock state. LockEditAsync sets the lock and ReleaseLockEditAsync
		// clears it, each on its own route.
		return await GetInfoDataRequest<ConnectionStateInformationDetail>(string.Format(apiPath, connectionID)).ConfigureAwait(false);
	}

	public InfoMultipleDataEntity<string> GetMachineNames()
	{
		return RunSynchronous(GetMachineNamesAsync());
	}
	
	public async Task<InfoMultipleDataEntity<string>> GetMachineNamesAsync()
	{
		const string apiPath = "/connection/machinenames";
		return await GetInfoMultipleDataRequest<string>(apiPath).ConfigureAwait(false);
	}
	

	public InfoDataEntity<byte[]> GetMaxSessionVersion(string repositoryID) => RunSynchronous(GetMaxSessionVersionAsync(repositoryID));
	
	public async Task<InfoDataEntity<byte[]>> GetMaxSessionVersionAsync(string repositoryID)
	{
		const string apiPath = "/security/repositories/{RepositoryID}/version";
		// The version comes back as a byte array in Data rather than as a number or string.
		return await GetInfoDataRequest<byte[]>(apiPath.Replace("{RepositoryID}", repositoryID)).ConfigureAwait(false);
	}
	
	public InfoMultipleDataEntity<ConnectionLogEntity> GetOpenedConnectionInfo(Guid connectionID)
	{
		return RunSynchronous(GetOpenedConnectionInfoAsync(connectionID));
	}
	
	public async Task<InfoMultipleDataEntity<ConnectionLogEntity>> GetOpenedConnectionInfoAsync(Guid connectionID)
	{
		const string apiPath = "/connection/openedconnection/{ConnectionID}";
		return await GetInfoMultipleDataRequest<ConnectionLogEntity>(apiPath.Replace("{ConnectionID}", connectionID.ToString())).ConfigureAwait(false);
	}

	public InfoMultipleDataEntity<ConnectionLogEntity> GetOpenedConnections(Guid repositoryId)
	{
		return RunSynchronous(GetOpenedConnectionsAsync(repositoryId));
	}

	public InfoMultipleDataEntity<ConnectionLogEntity> GetOpenedConnectionsAllVaults() =>
		RunSynchronous(GetOpenedConnectionsAllVaultsAsync());

	public async Task<InfoMultipleDataEntity<ConnectionLogEntity>> GetOpenedConnectionsAllVaultsAsync()
	{
		return await GetInfoMultipleDataRequest<ConnectionLogEntity>($"/connection/openedconnections/all").ConfigureAwait(false);
	}

	public async Task<InfoMultipleDataEntity<ConnectionLogEntity>> GetOpenedConnectionsAsync(Guid repositoryId)
	{
		// Scoped to one repository by query string; GetOpenedConnectionsAllVaultsAsync uses the
		// fixed "/all" route instead.
		return await GetInfoMultipleDataRequest<ConnectionLogEntity>($"/connection/openedconnections?repositoryId={repositoryId}").ConfigureAwait(false);
	}

	public InfoDataEntity<string> GetPamCredentialID(string connectionID) => RunSynchronous(GetPamCredentialIDAsync(connectionID));
	
	public async Task<InfoDataEntity<string>> GetPamCredentialIDAsync(string connectionID)
	{
		const string apiPath = "/connection/pamcredential/{ConnectionID}";
		// Takes the connection ID as a string, so any text given is placed in the route as it
		// stands.
		return await GetInfoDataRequest<string>(apiPath.Replace("{ConnectionID}", connectionID)).ConfigureAwait(false);
	}

	public InfoDataEntity<string> GetServerTime(Guid check) => RunSynchronous(GetServerTimeAsync(check));
	
	public async Task<InfoDataEntity<string>> GetServerTimeAsync(Guid check)
	{
		const string apiPath = "/connection/server-time/{0}";
		// If the helper returns null, the ?. check below yields null, which differs from Success,
		// so null is returned as well.
		var result = await GetInfoDataRequest<string>(string.Format(apiPath, check)).ConfigureAwait(false);
		// The server sends this value encrypted with the session key and Base64-encoded. It is
		// decoded, decrypted and re-encoded, so callers still get a Base64 string, now holding the
		// decrypted bytes. A failed request comes back as it is, with nothing to decode.
		if (result?.Result != SaveResult.Success)
			return result;

		// Data must be valid Base64. Null Data makes Convert.FromBase64String throw
		// ArgumentNullException and malformed text throws FormatException. Either exception leaves
		// the task faulted and reaches the caller.
		result.Data = Convert.ToBase64String(SessionDecrypt(Convert.FromBase64String(result.Data)));
	
		return result;
	}

	public InfoMultipleDataEntity<byte[]> GetServerVersions() => RunSynchronous(GetServerVersionsAsync());
	
	public async Task<InfoMultipleDataEntity<byte[]>> GetServerVersionsAsync()
	{
		// Returns a list of byte arrays, one per version value sent by the server.
		return await GetInfoMultipleDataRequest<byte[]>("connection/versions").ConfigureAwait(false);
	}

	public InfoMultipleDataEntity<string> GetUserNames()
	{
		return RunSynchronous(GetUserNamesAsync());
	}
	
	public async Task<InfoMultipleDataEntity<string>> GetUserNamesAsync()
	{
		const string apiPath = "/connection/usernames";
		return await GetInfoMultipleDataRequest<string>(apiPath).ConfigureAwait(false);
	}

	public SaveInfoEntity LockEdit(Guid connectionID)
	{
		return RunSynchronous(LockEditAsync(connectionID));
	}
	
	public async Task<SaveInfoEntity> LockEditAsync(Guid connectionID)
	{
		const string apiPath = "/connection/lockedit/{0}";
		// Setting the lock is a POST with no body, while releasing it and marking connections
		// closed are PUTs.
		return await PostRequest(string.Format(apiPath, connectionID)).ConfigureAwait(false);
	}

	public SaveInfoEntity MarkAsClosed(Guid connectionID)
	{
		return RunSynchronous(MarkAsClosedAsync(connectionID));
	}
	
	public async Task<SaveInfoEntity> MarkAsClosedAsync(Guid connectionID)
	{
		const string apiPath = "/connection/markasclosed/{0}";
		// A PUT with only the connection ID in the path and no body. MarkAsClosedRunningsAsync
		// follows the same shape on its own route.
		return await PutRequest(string.Format(apiPath, connectionID)).ConfigureAwait(false);
	}

	public SaveInfoEntity MarkAsClosedRunnings(Guid connectionID)
	{
		return RunSynchronous(MarkAsClosedRunningsAsync(connectionID));
	}
	
	public async Task<SaveInfoEntity> MarkAsClosedRunningsAsync(Guid connectionID)
	{
		const string apiPath = "/connection/markasclosedrunnings/{0}";
		return await PutRequest(string.Format(apiPath, connectionID)).ConfigureAwait(false);
	}

	public SaveInfoEntity ReleaseLockEdit(Guid connectionID)
	{
		return RunSynchronous(ReleaseLockEditAsync(connectionID));
	}
	
	public async Task<SaveInfoEntity> ReleaseLockEditAsync(Guid connectionID)
	{
		const string apiPath = "/connection/releaselockedit/{0}";
		return await PutRequest(string.Format(apiPath, connectionID)).ConfigureAwait(false);
	}

	public SaveInfoEntity SaveConnection(ConnectionInfoEntity connectionInfo)
	{
		return RunSynchronous(SaveConnectionAsync(connectionInfo));
	}
	
	public async Task<SaveInfoEntity> SaveConnectionAsync(ConnectionInfoEntity connectionInfo)
	{
		const string apiPath = "/connection/save";
		// The whole entity is the PUT body. SaveConnectionsAsync sends an array in a single
		// request on a separate route.
		return await PutRequest(apiPath, connectionInfo).ConfigureAwait(false);
	}
	
	public SaveInfoEntity SaveConnectionOverride(ConnectionOverrideInfoEntity connectionOverrideInfo)
	{
		return RunSynchronous(SaveConnectionOverrideAsync(connectionOverrideInfo));
	}
	
	public async Task<SaveInfoEntity> SaveConnectionOverrideAsync(ConnectionOverrideInfoEntity connectionOverrideInfo)
	{
		try
		{
			// Only a WebException triggers the second attempt. Any other exception, or a
			// WebException from the second PUT, propagates to the caller.
			return await PutRequest("/connection/override/save", connectionOverrideInfo).ConfigureAwait(false);
		}
		catch (WebException)
		{
			// The retry formats connectionOverrideInfo into the route through its ToString() and
			// sends the same entity again as the body.
			return await PutRequest($"/connection/override/save/{connectionOverrideInfo}", connectionOverrideInfo).ConfigureAwait(false);
		}
	}

	public SaveInfoEntity SaveConnections(ConnectionInfoEntity[] connectionInfos)
	{
		return RunSynchronous(SaveConnectionsAsync(connectionInfos));
	}
	
	public async Task<SaveInfoEntity> SaveConnectionsAsync(ConnectionInfoEntity[] connectionInfos)
	{
		const string apiPath = "/connection/connections/save";
		return await PutRequest(apiPath, connectionInfos).ConfigureAwait(false);
	}

	public DeleteInfoEntity DeleteAttachment(AttachmentItem attachmentItem) =>
		RunSynchronous(DeleteAttachmentAsync(attachmentItem));
	
	public async Task<DeleteInfoEntity> DeleteAttachmentAsync(AttachmentItem attachmentItem)
	{
		// Reads attachmentItem.ID, so a null item throws NullReferenceException before any request
		// is made.
		var apiPath = $"/attachment/delete/{attachmentItem.ID}";
		return await DeleteRequest(apiPath).ConfigureAwait(false);
	}

	public InfoDataEntity<byte[]> DownloadAttachmentDocument(Guid attachmentID, bool officeCacheSync = false, CancellationToken? cancellationToken = null) =>
		RunSynchronous(DownloadAttachmentDocumentAsync(attachmentID, officeCacheSync, cancellationToken));
	
	public async Task<InfoDataEntity<byte[]>> DownloadAttachmentDocumentAsync(Guid attachmentID, bool officeCacheSync = false, CancellationToken? cancellationToken = null)
	{
		// A bool interpolates as "True" or "False", so the default gives a query of
		// "?officeCacheSync=False".
		var apiPath = $"/attachment/{attachmentID}/document?officeCacheSync={officeCacheSync}";
		return await DownloadEncryptedBytes(apiPath, cancellationToken).ConfigureAwait(false);
	}

	public InfoMultipleDataEntity<AttachmentItem> GetAttachments(string connectionId) =>
		RunSynchronous(GetAttachmentsAsync(connectionId));
	
	public async Task<InfoMultipleDataEntity<AttachmentItem>> GetAttachmentsAsync(string connectionId)
	{
		// The connection ID is taken as a string and becomes the last route segment.
		var apiPath = $"/attachment/{connectionId}";
		return await GetInfoMultipleDataRequest<AttachmentItem>(apiPath).ConfigureAwait(false);
	}

	public InfoDataEntity<string> GetEmbeddedAttachment(string connectionID, string privateAttachmentType, bool officeCacheSync = false) =>
		RunSynchronous(GetEmbeddedAttachmentAsync(connectionID, privateAttachmentType, officeCacheSync));
	
	public async Task<InfoDataEntity<string>> GetEmbeddedAttachmentAsync(string connectionID, string privateAttachmentType, bool officeCacheSync = false)
	{
		var apiPath = "/attachment/embedded";
		// Cannot use anonymous type, or JSON get serialized as parameters
		var body = new JObject
		{
			{"ConnectionID", connectionID},
			{"PrivateSubType", privateAttachmentType},
			{"OfficeCacheSync", officeCacheSync}
		};
		// The JObject is sent as the request body, and the attachment comes back as one string in
		// the entity's Data.
		return await GetInfoDataFromBodyRequest<JObject, string>(apiPath, body).ConfigureAwait(false);
	}

	public InfoMultipleDataEntity<AttachmentItem> GetPrivateAttachments(string connectionID, string privateAttachmentType) =>
		RunSynchronous(GetPrivateAttachmentsAsync(connectionID, privateAttachmentType));
	
	public async Task<InfoMultipleDataEntity<AttachmentItem>> GetPrivateAttachmentsAsync(string connectionID, string privateAttachmentType)
	{
		const string apiPath = "/attachment/private";
		// Cannot use anonymous type, or JSON gets serialized as parameters.
		var body = new JObject
		{
			{"ConnectionID", connectionID},
			{"PrivateSubType", privateAttachmentType}
		};
		// Same body shape as GetEmbeddedAttachmentAsync but without OfficeCacheSync, and it
		// returns a list of AttachmentItem.
		return await GetInfoMultipleFromBodyDataRequest<JObject, AttachmentItem>(apiPath, body).ConfigureAwait(false);
	}
	
	public SaveInfoEntity SaveAttachment(AttachmentItem attachment, CancellationToken? cancellationToken = null) =>
		RunSynchronous(SaveAttachmentAsync(attachment, cancellationToken));

	public async Task<SaveInfoEntity> SaveAttachmentAsync(AttachmentItem attachment,
		CancellationToken? cancellationToken = null)
	{
		const string apiPath = "/attachment/save";
		// The attachment record is posted, with the optional token passed through. Its document
		// bytes are uploaded separately through UploadAttachmentDocument.
		return await PostRequest(apiPath, attachment, cancellationToken).ConfigureAwait(false);
	}

	/// <summary>
	/// Hands the ID, content and token to UploadAttachmentDocumentAsync unchanged.
	/// </summary>
	public SaveInfoEntity UploadAttachmentDocument(Guid attachmentID, byte[] content, CancellationToken? cancellationToken = null) =>
		RunSynchronous(UploadAttachmentDocumentAsync(attachmentID, content, cancellationToken));
}
