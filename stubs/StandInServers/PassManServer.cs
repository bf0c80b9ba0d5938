// Stands in for the PassMan password server as the program's reader (PleasantPasswordServerReader)
// calls it: the token at <url>/ws (form user name and password; a wrong one gets none) and, under
// <url>/ppm/api, a credential and its password for a signed-in user. Users and credentials are
// kept in memory.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json.Nodes;

namespace StandInServers
{
    public class PassManServer : StandInHttpServer
    {
        private readonly Dictionary<string, string> users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly Dictionary<Guid, (string Name, string Username, string Password)> credentials = new Dictionary<Guid, (string, string, string)>();

        public PassManServer(int port) : base(port)
        {
        }

        public void AddUser(string name, string password)
        {
            lock (this)
            {
                users[name] = password;
            }
        }

        public Guid AddCredential(string name, string username, string password)
        {
            lock (this)
            {
                var id = Guid.NewGuid();
                credentials[id] = (name, username, password);
                return id;
            }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            var path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (path.Equals("/ws", StringComparison.OrdinalIgnoreCase) && context.Request.HttpMethod == "POST")
            {
                var form = System.Web.HttpUtility.ParseQueryString(body);
                if (form["username"] == null || !users.TryGetValue(form["username"], out var password) || password != form["password"])
                {
                    Reply(context, 400, "application/json", new JsonObject { ["error"] = "invalid_grant" }.ToJsonString());
                    return;
                }
                var token = Guid.NewGuid().ToString("N");
                tokens.Add(token);
                Reply(context, 200, "application/json", new JsonObject { ["access_token"] = token, ["token_type"] = "bearer" }.ToJsonString());
                return;
            }

            if (!tokens.Contains(context.Request.Headers["Authorization"] ?? ""))
            {
                Reply(context, 401, "application/json", "\"Unauthorized\"");
                return;
            }

            // <url>/ppm/api/credentials/{id}[/password]
            var parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (context.Request.HttpMethod == "GET" && parts.Length >= 4 && parts[0] == "ppm" && parts[1] == "api" && parts[2] == "credentials"
                && Guid.TryParse(parts[3], out var id) && credentials.TryGetValue(id, out var credential))
            {
                if (parts.Length == 5 && parts[4] == "password")
                {
                    Reply(context, 200, "application/json", JsonValue.Create(credential.Password).ToJsonString());
                    return;
                }
                if (parts.Length == 4)
                {
                    Reply(context, 200, "application/json", new JsonObject { ["Id"] = id.ToString(), ["Name"] = credential.Name, ["Username"] = credential.Username }.ToJsonString());
                    return;
                }
            }
            Reply(context, 404, "application/json", "\"Not found\"");
        }
    }
}
