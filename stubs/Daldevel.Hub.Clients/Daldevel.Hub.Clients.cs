// Stands in for the hub's client library (Daldevel.Hub.Clients), which no registry serves: the
// models the program reads and writes and HubClient, which speaks JSON over HTTP to the hub (in the
// tests, the stand-in hub server of StandInServers). Only the members the program calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Daldevel.Hub.Clients
{
    /// <summary>
    /// The hub's web API. Every call is a JSON request under "api/" of the hub's address; an answer
    /// other than 2xx is thrown as an <see cref="ApiException"/>.
    /// </summary>
    public partial class HubClient
    {
        internal static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            Converters = { new JsonStringEnumConverter() }
        };

        private readonly HttpClient httpClient;

        public HubClient(string baseUrl, HttpClient httpClient)
        {
            BaseUrl = baseUrl;
            this.httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        #region Sign-in

        public Healthz GetHealthz() => Send<Healthz>(HttpMethod.Get, "healthz");

        public AuthenticationResult PreLogin() => Send<AuthenticationResult>(HttpMethod.Post, "login/pre");

        public LoginResult Login() => Send<LoginResult>(HttpMethod.Post, "login");

        public AuthenticatedUser GetCurrentUser() => Send<AuthenticatedUser>(HttpMethod.Get, "users/me");

        public ServerConfiguration GetServerConfiguration() => Send<ServerConfiguration>(HttpMethod.Get, "configuration");

        public SystemSettings GetSystemSettings() => Send<SystemSettings>(HttpMethod.Get, "system-settings");

        public TransactionStates GetTransactionStates() => Send<TransactionStates>(HttpMethod.Get, "transaction-states");

        #endregion

        #region Vaults and entries

        public ICollection<Vault> GetVaults() => Send<List<Vault>>(HttpMethod.Get, "vaults");

        public Vault GetVault(Guid vaultId) => Send<Vault>(HttpMethod.Get, $"vaults/{vaultId}");

        public Vault PutVault(Guid vaultId, Vault vault) => Send<Vault>(HttpMethod.Put, $"vaults/{vaultId}", vault);

        public ICollection<Entry> GetEntries(Guid vaultId, Guid? parentId, long? localVersion, Guid? syncPointId) =>
            Send<List<Entry>>(HttpMethod.Get, $"vaults/{vaultId}/entries" + Query(("parentId", parentId), ("localVersion", localVersion), ("syncPointId", syncPointId)));

        public ICollection<Entry> GetOfflineVaultEntries(Guid vaultId, long? localVersion, Guid? syncPointId) =>
            Send<List<Entry>>(HttpMethod.Get, $"vaults/{vaultId}/entries" + Query(("offline", true), ("localVersion", localVersion), ("syncPointId", syncPointId)));

        public Entry PutEntry(Guid vaultId, Guid entryId, Entry entry) => Send<Entry>(HttpMethod.Put, $"vaults/{vaultId}/entries/{entryId}", entry);

        public UpsertManyResult PutEntries(Guid vaultId, ICollection<Entry> entries) => Send<UpsertManyResult>(HttpMethod.Put, $"vaults/{vaultId}/entries", entries);

        public SwaggerResponse DeleteEntry(Guid vaultId, Guid entryId) => Send(HttpMethod.Delete, $"vaults/{vaultId}/entries/{entryId}");

        public void MoveEntry(MoveRequest request) => Send(HttpMethod.Post, "entries/move", request);

        public UpsertManyResult MigrateEntries(MigrateRequest request) => Send<UpsertManyResult>(HttpMethod.Post, "entries/migrate", request);

        public IDictionary<string, ICollection<EntryMetadata>> SearchEntries(EntrySearchCriteria criteria) =>
            Send<Dictionary<string, ICollection<EntryMetadata>>>(HttpMethod.Post, "entries/search", criteria);

        public EntrySensitive GetEntrySensitiveKey(Guid vaultId, Guid entryId) => Send<EntrySensitive>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/sensitive-key");

        public EntryPassword GetEntryPasswordKey(Guid vaultId, Guid entryId) => Send<EntryPassword>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/password-key");

        public ICollection<DeletedEntry> GetDeletedEntries(Guid vaultId) => Send<List<DeletedEntry>>(HttpMethod.Get, $"vaults/{vaultId}/deleted-entries");

        public SwaggerResponse RestoreDeletedEntry(Guid vaultId, Guid entryId) => Send(HttpMethod.Post, $"vaults/{vaultId}/deleted-entries/{entryId}/restore");

        public ICollection<EntryTemplate> GetEntryTemplates() => Send<List<EntryTemplate>>(HttpMethod.Get, "entry-templates");

        public Entry PutEntryTemplate(Guid templateId, EntryTemplate template) => Send<Entry>(HttpMethod.Put, $"entry-templates/{templateId}", template);

        public ICollection<PasswordTemplate> GetPasswordTemplates() => Send<List<PasswordTemplate>>(HttpMethod.Get, "password-templates");

        public void PutPasswordTemplate(Guid templateId, PasswordTemplate template) => Send(HttpMethod.Put, $"password-templates/{templateId}", template);

        public void DeletePasswordTemplate(Guid templateId) => Send(HttpMethod.Delete, $"password-templates/{templateId}");

        public void DeleteEntryTemplate(Guid templateId) => Send(HttpMethod.Delete, $"entry-templates/{templateId}");

        #endregion

        #region History and logs

        public ICollection<EntryHistory> GetEntryHistory(Guid vaultId, Guid entryId) => Send<List<EntryHistory>>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/history");

        public EntryHistory GetEntryHistoryVersion(Guid vaultId, Guid entryId, long version) => Send<EntryHistory>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/history/{version}");

        public EntrySensitive GetEntryHistorySensitiveKey(Guid vaultId, Guid entryId, long version) => Send<EntrySensitive>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/history/{version}/sensitive-key");

        public EntryPassword GetEntryHistoryPasswordKey(Guid vaultId, Guid entryId, long version) => Send<EntryPassword>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/history/{version}/password-key");

        public SwaggerResponse DeleteEntryHistory(Guid vaultId, Guid entryId) => Send(HttpMethod.Delete, $"vaults/{vaultId}/entries/{entryId}/history");

        public void RestoreEntry(Guid vaultId, Guid entryId, long version) => Send(HttpMethod.Post, $"vaults/{vaultId}/entries/{entryId}/history/{version}/restore");

        public ICollection<Log> GetEntryLogs(Guid vaultId, Guid entryId) => Send<List<Log>>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/logs");

        public ICollection<Log> GetVaultLogs(Guid vaultId) => Send<List<Log>>(HttpMethod.Get, $"vaults/{vaultId}/logs");

        #endregion

        #region Open entries and states

        public void PutOpenEntry(Guid id, OpenedEntry openedEntry) => Send(HttpMethod.Put, $"opened-entries/{id}", openedEntry);

        public void DeleteOpenEntry(Guid id) => Send(HttpMethod.Delete, $"opened-entries/{id}");

        public ICollection<OpenedEntry> GetHubOpenEntries() => Send<List<OpenedEntry>>(HttpMethod.Get, "opened-entries");

        public ICollection<OpenedEntry> GetVaultOpenEntries(Guid vaultId) => GetHubOpenEntries().Where(o => o.VaultId == vaultId).ToList();

        public ICollection<OpenedEntry> GetEntryOpenEntries(Guid vaultId, Guid entryId) => GetVaultOpenEntries(vaultId).Where(o => o.EntryId == entryId).ToList();

        public EntryState GetEntryState(Guid vaultId, Guid entryId) => Send<EntryState>(HttpMethod.Get, $"vaults/{vaultId}/entry-states/{entryId}");

        public ICollection<EntryState> GetEntryStates(Guid vaultId) => Send<List<EntryState>>(HttpMethod.Get, $"vaults/{vaultId}/entry-states");

        public void DeleteEntryState(Guid vaultId, Guid entryId) => Send(HttpMethod.Delete, $"vaults/{vaultId}/entry-states/{entryId}");

        public void PutEntryStateCheckout(Guid vaultId, Guid entryId, EntryState state) => Send(HttpMethod.Put, $"vaults/{vaultId}/entry-states/{entryId}/checkout", state);

        public void PutEntryStateCheckin(Guid vaultId, Guid entryId) => Send(HttpMethod.Put, $"vaults/{vaultId}/entry-states/{entryId}/checkin");

        public void PutEntryStateLock(Guid vaultId, Guid entryId, EntryState state) => Send(HttpMethod.Put, $"vaults/{vaultId}/entry-states/{entryId}/lock", state);

        public void PutEntryStateUnlock(Guid vaultId, Guid entryId) => Send(HttpMethod.Put, $"vaults/{vaultId}/entry-states/{entryId}/unlock");

        public void PutEntryStateOpen(Guid vaultId, Guid entryId) => Send(HttpMethod.Put, $"vaults/{vaultId}/entry-states/{entryId}/open");

        public void PutEntryStateClose(Guid vaultId, Guid entryId) => Send(HttpMethod.Put, $"vaults/{vaultId}/entry-states/{entryId}/close");

        #endregion

        #region Attachments and documentation

        public ICollection<Attachment> GetAttachments(Guid vaultId, Guid entryId) => Send<List<Attachment>>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/attachments");

        public FileResponse GetAttachmentFile(Guid vaultId, Guid entryId, Guid attachmentId)
        {
            var response = SendRaw(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/attachments/{attachmentId}/file", null);
            return new FileResponse((int)response.StatusCode, Headers(response), response.Content.ReadAsStreamAsync().Result);
        }

        public AttachmentPassword GetAttachmentPasswordKey(Guid vaultId, Guid entryId, Guid attachmentId) => Send<AttachmentPassword>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/attachments/{attachmentId}/password-key");

        public void DeleteAttachment(Guid vaultId, Guid entryId, Guid attachmentId) => Send(HttpMethod.Delete, $"vaults/{vaultId}/entries/{entryId}/attachments/{attachmentId}");

        public void PutAttachment(Guid vaultId, Guid entryId, Guid attachmentId, Attachment attachment, byte[] file)
        {
            Send(HttpMethod.Put, $"vaults/{vaultId}/entries/{entryId}/attachments/{attachmentId}", attachment);
            if (file != null)
            {
                Send(HttpMethod.Put, $"vaults/{vaultId}/entries/{entryId}/attachments/{attachmentId}/file", new ByteArrayContent(file));
            }
        }

        public ICollection<HandbookPage> GetHandbookPages(Guid vaultId, Guid entryId) => Send<List<HandbookPage>>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/handbook-pages");

        public HandbookPage GetHandbookPage(Guid vaultId, Guid entryId, Guid pageId) => Send<HandbookPage>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/handbook-pages/{pageId}");

        public ICollection<HandbookPage> GetHandbookPageHistories(Guid vaultId, Guid entryId, Guid pageId) => Send<List<HandbookPage>>(HttpMethod.Get, $"vaults/{vaultId}/entries/{entryId}/handbook-pages/{pageId}/history");

        public void PutHandbookPage(Guid vaultId, Guid entryId, Guid pageId, HandbookPage page) => Send(HttpMethod.Put, $"vaults/{vaultId}/entries/{entryId}/handbook-pages/{pageId}", page);

        public void DeleteHandbookPage(Guid vaultId, Guid entryId, Guid pageId) => Send(HttpMethod.Delete, $"vaults/{vaultId}/entries/{entryId}/handbook-pages/{pageId}");

        public void DeleteHandbookPageHistory(Guid vaultId, Guid entryId, Guid pageId, int version) => Send(HttpMethod.Delete, $"vaults/{vaultId}/entries/{entryId}/handbook-pages/{pageId}/history/{version}");

        #endregion

        #region Users

        public ICollection<User> GetUsers() => Send<List<User>>(HttpMethod.Get, "users");

        public ICollection<UserHistory> GetUsersHistory() => Send<List<UserHistory>>(HttpMethod.Get, "users/history");

        public ICollection<Group> GetGroups() => Send<List<Group>>(HttpMethod.Get, "groups");

        public ICollection<RecentEntry> GetUserRecentEntries(Guid userId) => Send<List<RecentEntry>>(HttpMethod.Get, $"users/{userId}/recent-entries");

        public void PutUserRecentEntries(Guid userId, RecentEntry entry) => Send(HttpMethod.Put, $"users/{userId}/recent-entries/{entry.EntryId}", entry);

        public void DeleteUserRecentEntries(Guid userId) => Send(HttpMethod.Delete, $"users/{userId}/recent-entries");

        public ICollection<EntryOverride> GetUserEntryOverrides(Guid userId) => Send<List<EntryOverride>>(HttpMethod.Get, $"users/{userId}/entry-overrides");

        public void PutUserEntryOverride(Guid userId, Guid vaultId, Guid entryId, EntryOverride entryOverride) => Send(HttpMethod.Put, $"users/{userId}/entry-overrides/{entryId}", entryOverride);

        public void DeleteUserEntryOverride(Guid userId, Guid vaultId, Guid entryId) => Send(HttpMethod.Delete, $"users/{userId}/entry-overrides/{entryId}");

        #endregion

        #region HTTP

        private static string Query(params (string Name, object Value)[] values)
        {
            var parts = values.Where(v => v.Value != null).Select(v => v.Name + "=" + Uri.EscapeDataString(Convert.ToString(v.Value, System.Globalization.CultureInfo.InvariantCulture).ToLowerInvariant())).ToArray();
            return parts.Length == 0 ? string.Empty : "?" + string.Join("&", parts);
        }

        private static IReadOnlyDictionary<string, IEnumerable<string>> Headers(HttpResponseMessage response)
        {
            return response.Headers.Concat(response.Content.Headers).GroupBy(h => h.Key).ToDictionary(g => g.Key, g => g.SelectMany(h => h.Value));
        }

        private HttpResponseMessage SendRaw(HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, BaseUrl.TrimEnd('/') + "/api/" + path);
            if (body is HttpContent content)
            {
                request.Content = content;
            }
            else if (body != null)
            {
                request.Content = new StringContent(JsonSerializer.Serialize(body, body.GetType(), JsonOptions), Encoding.UTF8, "application/json");
            }

            var response = httpClient.SendAsync(request).Result;
            if (!response.IsSuccessStatusCode)
            {
                var text = response.Content.ReadAsStringAsync().Result;
                throw new ApiException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, text, Headers(response), null);
            }

            return response;
        }

        private SwaggerResponse Send(HttpMethod method, string path, object body = null)
        {
            var response = SendRaw(method, path, body);
            return new SwaggerResponse((int)response.StatusCode, Headers(response));
        }

        private T Send<T>(HttpMethod method, string path, object body = null)
        {
            var response = SendRaw(method, path, body);
            var text = response.Content.ReadAsStringAsync().Result;
            if (string.IsNullOrEmpty(text))
            {
                return default(T);
            }

            try
            {
                return JsonSerializer.Deserialize<T>(text, JsonOptions);
            }
            catch (JsonException exception)
            {
                throw new ApiException("Could not deserialize the response body.", (int)response.StatusCode, text, Headers(response), exception);
            }
        }

        #endregion
    }

    /// <summary>An answer of the hub other than success: its status, body and headers.</summary>
    public class ApiException : Exception
    {
        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + (response == null ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }

        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }
    }

    /// <summary>The status and headers of an answer that carries no model.</summary>
    public class SwaggerResponse
    {
        public SwaggerResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers)
        {
            StatusCode = statusCode;
            Headers = headers;
        }

        public int StatusCode { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }
    }

    /// <summary>A file the hub sent: its status, headers and content.</summary>
    public class FileResponse : SwaggerResponse, IDisposable
    {
        public FileResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers, Stream stream) : base(statusCode, headers)
        {
            Stream = stream;
        }

        public Stream Stream { get; private set; }

        public void Dispose()
        {
            Stream?.Dispose();
        }
    }

    public class Healthz
    {
        public string Version { get; set; }
    }

    public enum StatusCode
    {
        Ok,
        Failed
    }

    public class LoginResult
    {
        public StatusCode StatusCode { get; set; }
    }

    /// <summary>What was done, when and by whom.</summary>
    public class AuditingAction
    {
        public DateTime ModifiedDate { get; set; }

        public string Summary { get; set; }
    }

    public class Audit
    {
        public Guid CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public Guid ModifiedBy { get; set; }

        public DateTime ModifiedDate { get; set; }
    }

    public partial class User
    {
        public UserSettings Settings { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsAdministrator { get; set; }

        public bool CanAccessOffline { get; set; }

        public Guid VaultId { get; set; }

        public Audit Audit { get; set; }
    }

    /// <summary>The signed-in user with what the hub grants it.</summary>
    public partial class AuthenticatedUser : User
    {
        public ICollection<ProductLicense> ProductLicenses { get; set; }

        public SystemPermission SystemPermission { get; set; }
    }

    /// <summary>A licence the hub holds for the user: its serial, product and modules.</summary>
    public partial class ProductLicense
    {
        public string SerialNumber { get; set; }

        public int ProductCode { get; set; }

        public ICollection<int> Modules { get; set; } = new List<int>();
    }

    public partial class SystemPermission
    {
        public bool ManageEntryTemplates { get; set; }

        public bool ManagePasswordTemplates { get; set; }
    }

    public partial class UserHistory
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }
    }

    public partial class Group
    {
        public Guid Id { get; set; }

        public string Name { get; set; }
    }

    public partial class AuthenticationResult
    {
        public AuthenticatedUser AuthenticatedUser { get; set; }

        public string EncryptedHubKey { get; set; }
    }

    public partial class ServerConfiguration
    {
        public bool ForcePromptLogin { get; set; }

        public bool ForceSSOLogin { get; set; }

        public bool ForceTwoFactorUnlocking { get; set; }

        public bool IsLoginViaOrganizationEnabled { get; set; }

        public string OrganizationId { get; set; }

        public IntegrationConfiguration Integration { get; set; }
    }

    public partial class IntegrationConfiguration
    {
        public string MinimalRDMVersion { get; set; }

        public string MaximalRDMVersion { get; set; }
    }

    public partial class SystemSettings
    {
        public Guid Id { get; set; }

        public bool AllowUserVault { get; set; }

        public Guid? PasswordTemplateId { get; set; }

        public PasswordTemplateEnforcement PasswordTemplateEnforcement { get; set; }
    }

    public partial class TransactionStates
    {
        public IDictionary<string, VaultTransactionState> Vaults { get; set; }

        public HubTransactionState System { get; set; }
    }

    public partial class TransactionState
    {
        public Guid Id { get; set; }

        public long Tick { get; set; }
    }

    public partial class HubTransactionState : TransactionState
    {
    }

    public partial class VaultTransactionState : HubTransactionState
    {
    }

    public partial class Vault
    {
        public Audit Audit { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public VaultState State { get; set; }

        public VaultType Type { get; set; }

        public VaultVersion Version { get; set; }

        public Guid CreatorId { get; set; }

        public VaultPermission AggregatedUserPermissions { get; set; }
    }

    public partial class EntryPermission
    {
        public bool ViewEntries { get; set; }

        public bool ViewEntryLogs { get; set; }

        public bool ViewEntryHistory { get; set; }

        public bool DeleteEntries { get; set; }

        public bool AddEntries { get; set; }

        public bool EditEntries { get; set; }

        public bool ManageAttachments { get; set; }

        public bool ViewPassword { get; set; }

        public bool ViewPasswordHistory { get; set; }

        public bool ManageDocumentation { get; set; }

        public bool ExecuteEntries { get; set; }
    }

    public partial class VaultPermission : EntryPermission
    {
        public bool ExportEntries { get; set; }

        public bool ViewActivityLogs { get; set; }

        public EntryPermission ToEntryPermission()
        {
            return new EntryPermission
            {
                ViewEntries = ViewEntries,
                ViewEntryLogs = ViewEntryLogs,
                ViewEntryHistory = ViewEntryHistory,
                DeleteEntries = DeleteEntries,
                AddEntries = AddEntries,
                EditEntries = EditEntries,
                ManageAttachments = ManageAttachments,
                ViewPassword = ViewPassword,
                ViewPasswordHistory = ViewPasswordHistory,
                ManageDocumentation = ManageDocumentation,
                ExecuteEntries = ExecuteEntries
            };
        }
    }

    public partial class EntryMetadata
    {
        public int ConnectionType { get; set; }

        public string Template { get; set; }

        public long Version { get; set; }

        public Guid ModifiedBy { get; set; }

        public DateTime? PasswordChanged { get; set; }

        public bool ProtectPermissions { get; set; }

        public string SensitiveKey { get; set; }

        public string PasswordKey { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public Guid? ParentId { get; set; }

        public Guid? TargetEntryId { get; set; }

        public EntryType Type { get; set; }

        public VaultVersion VaultVersion { get; set; }
    }

    public partial class Entry
    {
        public Guid Id { get; set; }

        public string Data { get; set; }

        public EntryMetadata Metadata { get; set; }

        public Audit Audit { get; set; }

        public EntryPermission AggregatedUserPermissions { get; set; }
    }

    public partial class EntryTemplate : Entry
    {
    }

    public partial class EntryHistory : Entry
    {
        public long Version { get; set; }
    }

    public partial class DeletedEntry
    {
        public Guid Id { get; set; }

        public Guid UserId { get; set; }

        public string PublicIp { get; set; }

        public AuditingAction AuditingAction { get; set; }

        public Guid EntryId { get; set; }

        public string Name { get; set; }

        public Audit Audit { get; set; }
    }

    public partial class EntrySensitive
    {
        public string SensitiveKey { get; set; }
    }

    public partial class EntryPassword
    {
        public string PasswordKey { get; set; }
    }

    public partial class AttachmentPassword
    {
        public string PasswordKey { get; set; }
    }

    public partial class EntryRequest
    {
        public Guid OriginalId { get; set; }

        public Entry Entry { get; set; }
    }

    public partial class MoveRequest
    {
        public Guid SourceVaultId { get; set; }

        public Guid DestinationVaultId { get; set; }

        public EntryRequest MainEntryRequest { get; set; }

        public ICollection<EntryRequest> DestinationEntryRequests { get; set; }
    }

    public partial class MigrateRequest
    {
        public Guid VaultId { get; set; }

        public ICollection<Entry> EntriesToMigrate { get; set; } = new List<Entry>();
    }

    public partial class UpsertManyResult
    {
        public ICollection<Guid> Accepted { get; set; } = new List<Guid>();

        public ICollection<Entry> Rejected { get; set; } = new List<Entry>();
    }

    public partial class EntrySearchCriteria
    {
        public string Name { get; set; }
    }

    public partial class RecentEntry
    {
        public DateTime SelectedDate { get; set; }

        public Guid EntryId { get; set; }

        public Guid VaultId { get; set; }

        public Entry Entry { get; set; }

        public DateTime Date { get; set; }
    }

    public partial class FavoriteEntry
    {
        public Guid Id { get; set; }

        public string Data { get; set; }
    }

    public partial class EntryState
    {
        public bool IsCheckedOut { get; set; }

        public bool IsLockedForEdit { get; set; }

        public bool IsOpened { get; set; }

        public Audit LockedAudit { get; set; }

        public Audit OpenedAudit { get; set; }

        /// <summary>Whether anyone has the entry checked out, locked or open.</summary>
        public bool IsUsed() => IsCheckedOut || IsLockedForEdit || IsOpened;

        /// <summary>Whether the check-out has an expiration date that has passed.</summary>
        public bool IsExpired() => ExpirationDate.HasValue && ExpirationDate.Value.ToUniversalTime() < DateTime.UtcNow;

        public Guid EntryId { get; set; }

        public Guid VaultId { get; set; }

        public string EntryName { get; set; }

        public string Comment { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public Audit CheckoutAudit { get; set; }
    }

    public partial class EntryOverride
    {
        public int PingIntervalSeconds { get; set; }

        public Guid EntryId { get; set; }

        public Guid VaultId { get; set; }

        public string Data { get; set; }
    }

    public partial class OpenedEntry
    {
        public Guid UserId { get; set; }

        public AuditingAction AuditingAction { get; set; }

        public Guid Id { get; set; }

        public Guid EntryId { get; set; }

        public Guid VaultId { get; set; }

        public string Name { get; set; }

        public string Data { get; set; }

        public Audit Audit { get; set; }
    }

    public partial class Log
    {
        public Guid Id { get; set; }

        public Guid? AffectedId { get; set; }

        public string Message { get; set; }

        public ICollection<string> Arguments { get; set; }

        public DateTime DateTime { get; set; }
    }

    public partial class PasswordTemplate
    {
        public string Data { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public int MinPasswordLength { get; set; }

        public bool LowercaseCharUsage { get; set; }

        public int? MinLowercaseLetterCount { get; set; }

        public bool UppercaseCharUsage { get; set; }

        public int? MinUppercaseLetterCount { get; set; }

        public bool DigitCharUsage { get; set; }

        public int? MinDigitCharCount { get; set; }

        public string CustomChars { get; set; }

        public int? MinCustomCharCount { get; set; }

        public string ExcludedChars { get; set; }

        public int? MinSymbolCharCount { get; set; }
    }

    public partial class HandbookPage
    {
        public Guid EntryId { get; set; }

        public Guid VaultId { get; set; }

        public Guid HandbookPageId { get; set; }

        public Guid UserId { get; set; }

        public string PublicIp { get; set; }

        public AuditingAction AuditingAction { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Data { get; set; }
    }

    public partial class AttachmentMetadata
    {
        public string MimeType { get; set; }

        public string DataKey { get; set; }

        public string PasswordKey { get; set; }

        public string Name { get; set; }

        public string Filename { get; set; }

        public long FileSize { get; set; }
    }

    public partial class Attachment
    {
        public Guid Id { get; set; }

        public string Data { get; set; }

        public AttachmentMetadata Metadata { get; set; }
    }

    public partial class UpdateAttachmentRequest
    {
    }

    public partial class File
    {
    }

    public partial class Attribute
    {
    }

    public partial class UserSettings
    {
        public Guid? LandingVaultId { get; set; }

    }

    public enum ForbidResultReason
    {
        AdminApprovalRequired,
        CompanyDisabled,
        HubAccessDenied,
        InvalidLicense,
        InvitationStateInvalid,
        IpAddressNotAllowed,
        NeedsFirstTimeSetup,
        NetworkOnlyLicense,
        UserFaIsRequired,
        UserIsDisabled
    }

    public enum EntryType
    {
        Connection,
        Entry,
        Folder,
        Group,
        Shortcut,
        SHORTCUT = Shortcut,
        Stream
    }

    public enum VaultVersion
    {
        V1 = 1,
        V2 = 2,
        WithEmbeddedPassword = 3,
        V4 = 4,
        Next = 5
    }

    public enum VaultState
    {
        Active,
        SHARED
    }

    public enum VaultType
    {
        Shared,
        User
    }

    public enum PasswordTemplateEnforcement
    {
        None,
        RequireSelection
    }
}
