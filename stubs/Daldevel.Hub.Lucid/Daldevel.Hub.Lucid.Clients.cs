// Stands in for the client of the hub's account service (Daldevel.Hub.Lucid.Clients), which no
// registry serves: it fetches the account's encryption context (the private key wrapped for this
// device) as JSON over HTTP. Only the members the program calls are here.
using System;
using System.Net.Http;
using System.Text.Json;

namespace Daldevel.Hub.Lucid.Clients
{
    public partial class EncryptionContext
    {
        public string DeviceEncryptedPrivateKey { get; set; }

        public DateTime? ExpiryDate { get; set; }
    }

    public partial class LucidClient
    {
        private readonly string authority;
        private readonly HttpClient httpClient;

        public LucidClient(string authority, HttpClient httpClient)
        {
            this.authority = authority;
            this.httpClient = httpClient;
        }

        /// <summary>The account's encryption context for the device key of the given id.</summary>
        public EncryptionContext ApiV1AccountEncryptionContext(string deviceKeyId)
        {
            var url = authority.TrimEnd('/') + "/api/v1/account/encryption-context" + (deviceKeyId == null ? string.Empty : "?deviceKeyId=" + Uri.EscapeDataString(deviceKeyId));
            var response = httpClient.GetAsync(url).Result;
            response.EnsureSuccessStatusCode();
            return JsonSerializer.Deserialize<EncryptionContext>(response.Content.ReadAsStringAsync().Result, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
        }
    }
}
