// Stands in for a TeamPass server's web API: items read by id with the API key
// (api/index.php/read/items/{id}?apikey=...). Items are kept in memory; a wrong key is answered
// with an "error" member, as the API does.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json.Nodes;

namespace StandInServers
{
    public class TeamPassServer : StandInHttpServer
    {
        private readonly Dictionary<string, (string Label, string Login, string Password)> items = new Dictionary<string, (string, string, string)>();
        private int nextId = 1;

        public TeamPassServer(int port, string apiKey) : base(port)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }

        public string AddItem(string label, string login, string password)
        {
            lock (this)
            {
                var id = (nextId++).ToString();
                items[id] = (label, login, password);
                return id;
            }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            var path = context.Request.Url.AbsolutePath;
            const string read = "/api/index.php/read/items/";
            var at = path.IndexOf(read, StringComparison.OrdinalIgnoreCase);
            if (at < 0)
            {
                Reply(context, 404, "application/json", new JsonObject { ["error"] = "Unknown route" }.ToJsonString());
                return;
            }
            if (context.Request.QueryString["apikey"] != ApiKey)
            {
                Reply(context, 200, "application/json", new JsonObject { ["error"] = "Access not allowed" }.ToJsonString());
                return;
            }
            var answer = new JsonArray();
            foreach (var id in path.Substring(at + read.Length).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (items.TryGetValue(Uri.UnescapeDataString(id), out var item))
                    answer.Add(new JsonObject { ["id"] = id, ["label"] = item.Label, ["login"] = item.Login, ["pw"] = item.Password });
            }
            if (answer.Count == 0)
            {
                Reply(context, 200, "application/json", new JsonObject { ["error"] = "No item found" }.ToJsonString());
                return;
            }
            Reply(context, 200, "application/json", answer.ToJsonString());
        }
    }
}
