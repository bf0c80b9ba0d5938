// Stands in for a Password Manager Pro server's REST API (restapi/json/v1/...), with the calls the
// client makes: a resource's account list and an account's password, the resource id, account id
// and authentication token given as query parameters. Resources and accounts are kept in memory; a
// call with an unknown token, resource or account is answered with a "Failed" status and message.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;

namespace StandInServers
{
    public class PMProServer : StandInHttpServer
    {
        private readonly Dictionary<string, List<(string Id, string Name, string Password)>> resources = new Dictionary<string, List<(string, string, string)>>();
        private int nextId = 1;

        public PMProServer(int port, string authToken) : base(port)
        {
            AuthToken = authToken;
        }

        public string AuthToken { get; }

        /// <summary>Adds an account to a new resource; gives the resource id and the account id.</summary>
        public (string ResourceId, string AccountId) AddAccount(string accountName, string password)
        {
            lock (this)
            {
                var resourceId = (nextId++).ToString();
                var accountId = (nextId++).ToString();
                resources[resourceId] = new List<(string, string, string)> { (accountId, accountName, password) };
                return (resourceId, accountId);
            }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            var path = WebUtility.UrlDecode(context.Request.Url.AbsolutePath).TrimEnd('/');
            var query = context.Request.QueryString;
            string name;
            JsonNode details = null;
            string error = null;

            if (path.EndsWith("/accounts"))
                name = "GET RESOURCE ACCOUNTS";
            else if (path.EndsWith("/password"))
                name = "GET PASSWORD";
            else
            {
                Reply(context, 404, "text/plain", "Unknown route");
                return;
            }

            if (query["AUTHTOKEN"] != AuthToken)
                error = "User validation failed";
            else if (!resources.TryGetValue(query["RESOURCEID"] ?? "", out var accounts))
                error = "Resource not found";
            else if (name == "GET RESOURCE ACCOUNTS")
                details = new JsonObject
                {
                    ["RESOURCE ID"] = query["RESOURCEID"],
                    ["ACCOUNT LIST"] = new JsonArray(accounts.Select(a => (JsonNode)new JsonObject { ["ACCOUNT ID"] = a.Id, ["ACCOUNT NAME"] = a.Name }).ToArray()),
                };
            else
            {
                var account = accounts.FirstOrDefault(a => a.Id == query["ACCOUNTID"]);
                if (account.Id == null)
                    error = "Account not found";
                else
                    details = new JsonObject { ["PASSWORD"] = account.Password };
            }

            var operation = new JsonObject
            {
                ["name"] = name,
                ["result"] = new JsonObject { ["status"] = error == null ? "Success" : "Failed", ["message"] = error ?? "Request processed successfully" },
            };
            if (details != null)
                operation["Details"] = details;
            Reply(context, 200, "application/json", new JsonObject { ["operation"] = operation }.ToJsonString());
        }
    }
}
