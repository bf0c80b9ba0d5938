// Stands in for the PassMan password server: its token endpoint (form user name and password, and
// the one-time code of users who must give one) and its API (credentials, credential groups, the
// user's password, client configurations). What the client sends is kept in memory as JSON and
// given back on the later reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;

namespace StandInServers
{
    public class PassManServer : StandInHttpServer
    {
        private readonly Dictionary<string, string> users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly Dictionary<string, string> codes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Guid, JsonObject> credentials = new Dictionary<Guid, JsonObject>();
        private readonly Dictionary<Guid, JsonObject> groups = new Dictionary<Guid, JsonObject>();
        private readonly Dictionary<Guid, string> passwords = new Dictionary<Guid, string>();

        public PassManServer(int port) : base(port)
        {
            RootId = Guid.NewGuid();
            groups[RootId] = new JsonObject { ["Id"] = RootId.ToString(), ["Name"] = "Root", ["ParentId"] = Guid.Empty.ToString() };
        }

        public Guid RootId { get; }

        /// <summary>The token endpoint's address; the API answers under /api.</summary>
        public string TokenEndpoint => BaseAddress + "/OAuth2/Token";

        public void AddUser(string name, string password)
        {
            lock (this)
            {
                users[name] = password;
            }
        }

        /// <summary>The user must also give this one-time code (from an authenticator app) to sign in.</summary>
        public void RequireOneTimeCode(string name, string code)
        {
            lock (this)
            {
                codes[name] = code;
            }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            var path = context.Request.Url.AbsolutePath.TrimEnd('/');
            var method = context.Request.HttpMethod;
            if (path.Equals("/OAuth2/Token", StringComparison.OrdinalIgnoreCase))
            {
                var form = System.Web.HttpUtility.ParseQueryString(body);
                if (form["username"] == null || !users.TryGetValue(form["username"], out var password) || password != form["password"])
                {
                    Reply(context, 400, "application/json", new JsonObject { ["error"] = "invalid_grant" }.ToJsonString());
                    return;
                }
                if (codes.TryGetValue(form["username"], out var code) && context.Request.Headers["X-Pleasant-OTP"] != code)
                {
                    context.Response.AddHeader("X-Pleasant-OTP", "required");
                    context.Response.AddHeader("X-Pleasant-OTP-Provider", "GoogleAuthenticator");
                    Reply(context, 400, "application/json", new JsonObject { ["error"] = "invalid_grant", ["error_description"] = "The one-time code is missing or wrong" }.ToJsonString());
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

            var parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).SkipWhile(p => !p.Equals("api", StringComparison.OrdinalIgnoreCase)).Skip(1).ToArray();
            var kind = parts.Length > 0 ? parts[0].ToLowerInvariant() : "";
            Guid id = Guid.Empty;
            var hasId = parts.Length > 1 && Guid.TryParse(parts[1], out id);

            if (kind == "credentials")
            {
                if (method == "POST")
                {
                    var credential = JsonNode.Parse(body).AsObject();
                    var newId = Guid.NewGuid();
                    credential["Id"] = newId.ToString();
                    Store(newId, credential);
                    Ok(context, JsonValue.Create(newId.ToString()));
                    return;
                }
                if (!hasId || !credentials.ContainsKey(id))
                {
                    Reply(context, 404, "application/json", "\"Not found\"");
                    return;
                }
                switch (method)
                {
                    case "GET" when parts.Length > 2 && parts[2] == "password":
                        Ok(context, JsonValue.Create(passwords[id]));
                        return;
                    case "GET":
                        Ok(context, credentials[id].DeepClone());
                        return;
                    case "PUT":
                        Store(id, JsonNode.Parse(body).AsObject());
                        Ok(context, JsonValue.Create(""));
                        return;
                    case "DELETE":
                        credentials.Remove(id);
                        passwords.Remove(id);
                        Ok(context, JsonValue.Create(""));
                        return;
                }
            }
            if (kind == "credentialgroups")
            {
                if (method == "POST")
                {
                    var group = JsonNode.Parse(body).AsObject();
                    var newId = Guid.NewGuid();
                    group["Id"] = newId.ToString();
                    group.Remove("Children");
                    group.Remove("Credentials");
                    groups[newId] = group;
                    Ok(context, JsonValue.Create(newId.ToString()));
                    return;
                }
                if (parts.Length > 1 && parts[1] == "root" && method == "GET")
                {
                    Ok(context, JsonValue.Create(RootId.ToString()));
                    return;
                }
                if (!hasId && method == "GET")
                {
                    Ok(context, Tree(RootId));
                    return;
                }
                if (!groups.ContainsKey(id))
                {
                    Reply(context, 404, "application/json", "\"Not found\"");
                    return;
                }
                switch (method)
                {
                    case "GET":
                        Ok(context, Tree(id));
                        return;
                    case "PUT":
                        var group = JsonNode.Parse(body).AsObject();
                        group["Id"] = id.ToString();
                        group.Remove("Children");
                        group.Remove("Credentials");
                        groups[id] = group;
                        Ok(context, JsonValue.Create(""));
                        return;
                    case "DELETE":
                        groups.Remove(id);
                        Ok(context, JsonValue.Create(""));
                        return;
                }
            }
            if (kind == "users" && method == "PUT")
            {
                Ok(context, JsonValue.Create(""));
                return;
            }
            if (kind == "clientconfigs" && parts.Length > 1)
            {
                Ok(context, new JsonObject { ["Name"] = parts[1], ["ConfigXml"] = "" });
                return;
            }
            Reply(context, 404, "application/json", "\"Not found\"");
        }

        private void Store(Guid id, JsonObject credential)
        {
            passwords[id] = (string)credential["Password"];
            credential["Password"] = null;
            credential["Id"] = id.ToString();
            credentials[id] = credential;
        }

        private JsonObject Tree(Guid id)
        {
            var group = (JsonObject)groups[id].DeepClone();
            group["Children"] = new JsonArray(groups.Where(g => (string)g.Value["ParentId"] == id.ToString() && g.Key != id).Select(g => (JsonNode)Tree(g.Key)).ToArray());
            group["Credentials"] = new JsonArray(credentials.Values.Where(c => (string)c["GroupId"] == id.ToString()).Select(c => c.DeepClone()).ToArray());
            return group;
        }

        private static void Ok(HttpListenerContext context, JsonNode node) =>
            Reply(context, 200, "application/json", node.ToJsonString());
    }
}
