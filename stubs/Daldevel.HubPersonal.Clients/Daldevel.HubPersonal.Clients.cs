// Stands in for the personal hub's client library (Daldevel.HubPersonal.Clients), which no registry
// serves: the models the program reads and writes and HubPersonalClient, which speaks JSON over HTTP
// to the personal hub (in the tests, the stand-in hub server of StandInServers). Only the members the
// program calls are here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Daldevel.HubPersonal.Clients
{
    /// <summary>
    /// The personal hub's web API. Every call is a JSON request under "api/" of <see cref="BaseUrl"/>;
    /// an answer other than 2xx is thrown as a <see cref="HubPersonalApiException"/>.
    /// </summary>
    public partial class HubPersonalClient
    {
        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            Converters = { new JsonStringEnumConverter() }
        };

        private readonly HttpClient httpClient;

        public HubPersonalClient(HttpClient httpClient)
        {
            this.httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        public User GetUser() => Send<User>(HttpMethod.Get, "user");

        public UserSettings GetUserSettings() => Send<UserSettings>(HttpMethod.Get, "user/settings");

        public ICollection<Entry> GetEntries() => Send<List<Entry>>(HttpMethod.Get, "entries");

        public void SaveEntry(SaveEntriesRequest request) => Send(HttpMethod.Put, $"entries/{request.EntryId}", request);

        public void SaveEntries(IEnumerable<SaveEntriesRequest> requests) => Send(HttpMethod.Put, "entries", requests.ToList());

        public void DeleteEntry(Guid entryId) => Send(HttpMethod.Delete, $"entries/{entryId}");

        public void SafeDeleteEntry(Guid entryId) => Send(HttpMethod.Post, $"entries/{entryId}/safe-delete");

        public ICollection<Entry> GetDeletedEntries() => Send<List<Entry>>(HttpMethod.Get, "deleted-entries");

        public HubPersonalResponse RestoreEntry(SaveEntriesRequest request) => Send(HttpMethod.Post, $"deleted-entries/{request.EntryId}/restore", request);

        public void ClearDeletedEntries() => Send(HttpMethod.Delete, "deleted-entries");

        public void ClearDeletedEntriesBeforeDate(DateTime date) => Send(HttpMethod.Delete, "deleted-entries?before=" + Uri.EscapeDataString(date.ToString("o")));

        public ICollection<EntryHistory> GetEntryHistory(Guid entryId) => Send<List<EntryHistory>>(HttpMethod.Get, $"entries/{entryId}/history");

        public EntryHistory GetEntryHistoryItem(Guid entryId, Guid historyId) => Send<EntryHistory>(HttpMethod.Get, $"entries/{entryId}/history/{historyId}");

        public void DeleteEntryHistory(Guid entryId, Guid historyId) => Send(HttpMethod.Delete, $"entries/{entryId}/history/{historyId}");

        public void ClearEntryHistoryBefore(DateTime date) => Send(HttpMethod.Delete, "history?before=" + Uri.EscapeDataString(date.ToString("o")));

        public ICollection<RecentEntry> GetRecentlyUsedEntries() => Send<List<RecentEntry>>(HttpMethod.Get, "recently-used");

        public void AddRecentlyUsed(Guid entryId) => Send(HttpMethod.Put, $"recently-used/{entryId}");

        public void ClearRecentlyUsedEntries() => Send(HttpMethod.Delete, "recently-used");

        public FavoriteEntry GetFavorites() => Send<FavoriteEntry>(HttpMethod.Get, "favorites");

        public void SaveFavorites(FavoriteEntry favorites) => Send(HttpMethod.Put, "favorites", favorites);

        public ICollection<Attachment> GetEntryAttachments(Guid entryId) => Send<List<Attachment>>(HttpMethod.Get, $"entries/{entryId}/attachments");

        public void UploadAttachment(UpdateAttachmentRequest request) => Send(HttpMethod.Put, $"entries/{request.EntryId}/attachments/{request.AttachmentId}", request);

        public AttachmentContent DownloadAttachment(Guid attachmentId) => Send<AttachmentContent>(HttpMethod.Get, $"attachments/{attachmentId}");

        public void DeleteAttachment(Guid entryId, Guid attachmentId) => Send(HttpMethod.Delete, $"entries/{entryId}/attachments/{attachmentId}");

        public ICollection<HandbookPage> GetHandbookPages(Guid entryId) => Send<List<HandbookPage>>(HttpMethod.Get, $"entries/{entryId}/handbook-pages");

        public void PutHandbookPage(Guid entryId, Guid pageId, HandbookPage page) => Send(HttpMethod.Put, $"entries/{entryId}/handbook-pages/{pageId}", page);

        public void DeleteHandbookPage(Guid entryId, Guid pageId) => Send(HttpMethod.Delete, $"entries/{entryId}/handbook-pages/{pageId}");

        public ICollection<HandbookPageHistory> GetHandbookPageHistory(Guid entryId, Guid pageId) => Send<List<HandbookPageHistory>>(HttpMethod.Get, $"entries/{entryId}/handbook-pages/{pageId}/history");

        public void DeleteHandbookPageHistory(Guid entryId, Guid pageId, Guid historyId) => Send(HttpMethod.Delete, $"entries/{entryId}/handbook-pages/{pageId}/history/{historyId}");

        private HttpResponseMessage SendRaw(HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, BaseUrl.TrimEnd('/') + "/api/" + path);
            if (body != null)
            {
                request.Content = new StringContent(JsonSerializer.Serialize(body, body.GetType(), JsonOptions), Encoding.UTF8, "application/json");
            }

            var response = httpClient.SendAsync(request).Result;
            if (!response.IsSuccessStatusCode)
            {
                var headers = response.Headers.Concat(response.Content.Headers).GroupBy(h => h.Key).ToDictionary(g => g.Key, g => g.SelectMany(h => h.Value));
                throw new HubPersonalApiException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, response.Content.ReadAsStringAsync().Result, headers, null);
            }

            return response;
        }

        private HubPersonalResponse Send(HttpMethod method, string path, object body = null)
        {
            return new HubPersonalResponse((int)SendRaw(method, path, body).StatusCode);
        }

        private T Send<T>(HttpMethod method, string path, object body = null)
        {
            var text = SendRaw(method, path, body).Content.ReadAsStringAsync().Result;
            return string.IsNullOrEmpty(text) ? default(T) : JsonSerializer.Deserialize<T>(text, JsonOptions);
        }
    }

    /// <summary>An answer of the personal hub other than success: its status, body and headers.</summary>
    public class HubPersonalApiException : Exception
    {
        public HubPersonalApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode, innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }

        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }
    }

    public class HubPersonalResponse
    {
        public HubPersonalResponse(int statusCode)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; private set; }
    }

    /// <summary>A record as the personal hub keeps it: its id and when it was last written.</summary>
    public class FromJsonTableEntity
    {
        public Guid Id { get; set; }

        public DateTime Timestamp { get; set; }
    }

    public partial class Entry : FromJsonTableEntity
    {
        public string Data { get; set; }
    }

    public partial class EntryHistory : FromJsonTableEntity
    {
        public Entry Data { get; set; }
    }

    public partial class User
    {
        public Guid Id { get; set; }

        public string DkPrivateKey { get; set; }
    }

    public partial class UserSettings
    {
        public DefaultBoolean? AllowOfflineMode { get; set; }
    }

    public partial class SaveEntriesRequest
    {
        public Guid EntryId { get; set; }

        public string Data { get; set; }

        public bool AddToRecentlyUsed { get; set; }
    }

    public partial class RecentEntry : FromJsonTableEntity
    {
        public Entry Entry { get; set; }
    }

    public partial class FavoriteEntry
    {
        public Guid Id { get; set; }

        public string Data { get; set; }
    }

    public partial class Attachment : FromJsonTableEntity
    {
        public string MetaData { get; set; }
    }

    public partial class AttachmentContent
    {
        public string Content { get; set; }
    }

    public partial class UpdateAttachmentRequest
    {
        public Guid AttachmentId { get; set; }

        public Guid EntryId { get; set; }

        public string MimeType { get; set; }

        public string Attachment { get; set; }

        public string MetaData { get; set; }
    }

    public partial class HandbookPage
    {
        public Guid Id { get; set; }

        public string Data { get; set; }
    }

    public partial class HandbookPageHistory : FromJsonTableEntity
    {
        public HandbookPage HandbookPage { get; set; }

        public HandbookPageHistoryType Type { get; set; }

        public DateTime ModificationDate { get; set; }
    }

    public enum HandbookPageHistoryType
    {
        Modified,
        Delete
    }

    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }
}
