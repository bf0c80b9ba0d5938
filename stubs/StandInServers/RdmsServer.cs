// Stands in for the program's own server (its web API as RDMSWebClient calls it): sign-in
// (/login, /login/partial, /loginWindows/partial, /logout), entries (/connection/multivault,
// /connection/save, /connection/delete/{id}) and PAM (/pam/credentials/team-folder, /pam/checkouts,
// /pam/passwords/{id}/brokering). Users, entries, PAM accounts and check-outs are kept in memory;
// entries are stored as the client sent them and given back on the later reads.
// A sign-in made without the server's public key carries the password the way the client's legacy
// path does (TripleDES-ECB under the MD5 of the client's fixed key, in base 64).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace StandInServers
{
    public class RdmsServer : StandInHttpServer
    {
        private const string LegacyPasswordKey = "LEGACY_PASSWORD_KEY_PLACEHOLDER";
        private const int Success = 1;
        private const int NotFound = 6;
        private const int InvalidUserNamePassword = 2;
        private const int CheckoutActive = 4;
        private const int CheckoutEnded = 5;

        private readonly Dictionary<string, (Guid Id, string Password)> users = new Dictionary<string, (Guid, string)>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Guid> sessions = new Dictionary<string, Guid>();
        private readonly Dictionary<string, JsonObject> entries = new Dictionary<string, JsonObject>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Guid, (string Label, string Username, string Password)> pamAccounts = new Dictionary<Guid, (string, string, string)>();
        private readonly Dictionary<Guid, JsonObject> checkouts = new Dictionary<Guid, JsonObject>();

        public RdmsServer(int port) : base(port)
        {
            RepositoryId = Guid.NewGuid();
        }

        public Guid RepositoryId { get; }

        public Guid AddUser(string name, string password)
        {
            lock (this)
            {
                var id = Guid.NewGuid();
                users[name] = (id, password);
                return id;
            }
        }

        public Guid AddPamAccount(string label, string username, string password)
        {
            lock (this)
            {
                var id = Guid.NewGuid();
                pamAccounts[id] = (label, username, password);
                return id;
            }
        }

        /// <summary>The entries as the clients saved them.</summary>
        public JsonObject[] Entries
        {
            get
            {
                lock (this)
                {
                    return entries.Values.Select(e => (JsonObject)e.DeepClone()).ToArray();
                }
            }
        }

        public bool IsCheckedOut(Guid accountId)
        {
            lock (this)
            {
                return checkouts.Values.Any(c => (string)c["CredentialID"] == accountId.ToString() && (int?)c["Status"] == CheckoutActive);
            }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            var path = context.Request.Url.AbsolutePath.TrimEnd('/');
            var method = context.Request.HttpMethod;
            var lower = path.ToLowerInvariant();

            if (lower.EndsWith("/login") || lower.EndsWith("/login/partial") || lower.EndsWith("/loginwindows/partial"))
            {
                Login(context, body);
                return;
            }

            var cookie = context.Request.Cookies["StandInSession"]?.Value;
            if (cookie == null || !sessions.TryGetValue(cookie, out var userId))
            {
                Reply(context, 401, "application/json", "{\"Result\":0,\"ErrorMessage\":\"Unauthorized\"}");
                return;
            }

            if (lower.EndsWith("/logout"))
            {
                sessions.Remove(cookie);
                Json(context, new JsonObject { ["Result"] = Success });
                return;
            }
            if (lower.EndsWith("/connection/multivault") && method == "POST")
            {
                Json(context, new JsonObject { ["Result"] = Success, ["Data"] = new JsonArray(entries.Values.Select(e => e.DeepClone()).ToArray()) });
                return;
            }
            if (lower.EndsWith("/connection/save") && (method == "PUT" || method == "POST"))
            {
                var entry = JsonNode.Parse(body).AsObject();
                var id = Id(entry) ?? Guid.NewGuid().ToString();
                entries[id] = entry;
                Json(context, new JsonObject { ["Result"] = Success });
                return;
            }
            if (lower.Contains("/connection/delete/") && method == "DELETE")
            {
                var id = path.Substring(lower.LastIndexOf('/') + 1);
                Json(context, new JsonObject { ["Result"] = entries.Remove(id) ? Success : NotFound });
                return;
            }
            if (lower.EndsWith("/pam/credentials/team-folder") && method == "GET")
            {
                var accounts = pamAccounts.Select(a => (JsonNode)new JsonObject
                {
                    ["Id"] = a.Key.ToString(), ["Label"] = a.Value.Label, ["Username"] = a.Value.Username,
                    ["Checkouts"] = new JsonArray(checkouts.Values.Where(c => (string)c["CredentialID"] == a.Key.ToString()).Select(c => c.DeepClone()).ToArray()),
                }).ToArray();
                Json(context, new JsonObject { ["Data"] = new JsonArray(accounts), ["TotalCount"] = accounts.Length, ["TotalPage"] = 1, ["CurrentPage"] = 1, ["PageSize"] = accounts.Length });
                return;
            }
            if (lower.EndsWith("/pam/checkouts") && method == "POST")
            {
                var checkout = JsonNode.Parse(body, new JsonNodeOptions { PropertyNameCaseInsensitive = true }).AsObject();
                if (!Guid.TryParse((string)checkout["CredentialID"], out var credentialId) || !pamAccounts.ContainsKey(credentialId))
                {
                    Reply(context, 404, "application/json", "{}");
                    return;
                }
                var id = Guid.NewGuid();
                checkout["ID"] = id.ToString();
                checkout["UserID"] = userId.ToString();
                checkout["Status"] = CheckoutActive;
                checkout["CheckoutDateTime"] = DateTime.UtcNow;
                checkouts[id] = checkout;
                Json(context, checkout.DeepClone());
                return;
            }
            if (lower.EndsWith("/pam/checkouts") && method == "GET")
            {
                var credential = context.Request.QueryString["credentialID"];
                var status = context.Request.QueryString["status"]?.Split(',');
                Json(context, new JsonArray(checkouts.Values
                    .Where(c => credential == null || string.Equals((string)c["CredentialID"], credential, StringComparison.OrdinalIgnoreCase))
                    .Where(c => status == null || status.Contains(((int?)c["Status"])?.ToString()))
                    .Select(c => c.DeepClone()).ToArray()));
                return;
            }
            if (lower.Contains("/pam/checkouts/") && (method == "PUT" || method == "GET"))
            {
                if (!Guid.TryParse(path.Substring(lower.LastIndexOf('/') + 1), out var id) || !checkouts.ContainsKey(id))
                {
                    Reply(context, 404, "application/json", "{}");
                    return;
                }
                if (method == "PUT")
                {
                    var update = JsonNode.Parse(body, new JsonNodeOptions { PropertyNameCaseInsensitive = true }).AsObject();
                    checkouts[id]["Status"] = update["Status"]?.DeepClone();
                    if ((int?)update["Status"] == CheckoutEnded)
                        checkouts[id]["CheckInDateTime"] = DateTime.UtcNow;
                }
                Json(context, checkouts[id].DeepClone());
                return;
            }
            if (lower.Contains("/pam/passwords/") && lower.EndsWith("/brokering"))
            {
                var parts = lower.Split('/');
                if (!Guid.TryParse(parts[parts.Length - 2], out var id) || !pamAccounts.ContainsKey(id))
                {
                    Json(context, new JsonObject { ["Result"] = NotFound });
                    return;
                }
                Json(context, new JsonObject { ["Result"] = Success, ["Data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(pamAccounts[id].Password)) });
                return;
            }
            Reply(context, 404, "application/json", "{\"Result\":6}");
        }

        private static string Id(JsonObject entry)
        {
            foreach (var name in new[] { "ID", "Id", "id", "ConnectionID" })
            {
                if (entry[name] != null)
                    return entry[name].ToString();
            }
            return null;
        }

        private void Login(HttpListenerContext context, string body)
        {
            var request = JsonNode.Parse(body).AsObject();
            var name = (string)request["userName"] ?? "";
            var parameters = request["LoginParameters"] as JsonObject;
            var password = (string)parameters?["Password"] ?? (string)parameters?["password"];
            var safe = (string)parameters?["SafePassword"] ?? (string)parameters?["safePassword"];
            if (password == null && safe != null)
                password = LegacyDecrypt(safe);

            if (!users.TryGetValue(name, out var user) || user.Password != password)
            {
                Json(context, new JsonObject { ["Result"] = Success, ["Data"] = new JsonObject { ["Result"] = InvalidUserNamePassword } });
                return;
            }

            var session = Guid.NewGuid().ToString("N");
            sessions[session] = user.Id;
            context.Response.AppendCookie(new Cookie("StandInSession", session, "/"));
            Json(context, new JsonObject
            {
                ["Result"] = Success,
                ["Data"] = new JsonObject
                {
                    ["Result"] = Success,
                    ["TokenId"] = Guid.NewGuid().ToString(),
                    ["UserEntity"] = new JsonObject
                    {
                        ["UserAccount"] = new JsonObject { ["ID"] = user.Id.ToString() },
                        ["UserSecurity"] = new JsonObject { ["ID"] = user.Id.ToString(), ["Name"] = name },
                    },
                    ["Repositories"] = new JsonArray(new JsonObject { ["ID"] = RepositoryId.ToString(), ["Name"] = "Default" }),
                    ["SelectedRepositoryId"] = RepositoryId.ToString(),
                },
            });
        }

        private static string LegacyDecrypt(string safePassword)
        {
            try
            {
                using (var md5 = MD5.Create())
                using (var cipher = TripleDES.Create())
                {
                    cipher.Key = md5.ComputeHash(Encoding.ASCII.GetBytes(LegacyPasswordKey));
                    cipher.Mode = CipherMode.ECB;
                    var data = Convert.FromBase64String(safePassword);
                    return Encoding.UTF8.GetString(cipher.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void Json(HttpListenerContext context, JsonNode node) =>
            Reply(context, 200, "application/json", node.ToJsonString());
    }
}
