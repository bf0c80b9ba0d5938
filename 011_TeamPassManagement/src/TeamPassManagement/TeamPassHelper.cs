using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace TeamPassManagement
{
    /// <summary>
    /// Client of the TeamPass web API. Uri (the server's base address) and ApiKey are set by the
    /// caller before each call.
    /// </summary>
    public static class TeamPassHelper
    {
        public static string Uri { get; set; }

        public static string ApiKey { get; set; }

        /// <summary>
        /// Reads one item (GET api/index.php/read/items/{id}?apikey=...). The server answers with
        /// the item's fields; "login" and "pw" give Login and Password. An answer holding an
        /// "error" member is thrown as an exception with that text.
        /// </summary>
        public static async Task<List<TeamPassItem>> GetItemInformation(string id)
        {
            var address = Uri.TrimEnd('/') + "/api/index.php/read/items/" + System.Uri.EscapeDataString(id) + "?apikey=" + System.Uri.EscapeDataString(ApiKey ?? string.Empty);
            using (var client = new HttpClient())
            {
                var text = await client.GetStringAsync(address).ConfigureAwait(false);
                var answer = JToken.Parse(text);
                if (answer is JObject error && error["error"] != null)
                {
                    throw new InvalidOperationException(error["error"].ToString());
                }

                var items = new List<TeamPassItem>();
                foreach (var token in answer is JArray ? answer.Children() : ((JObject)answer).PropertyValues())
                {
                    items.Add(new TeamPassItem
                    {
                        Login = (string)token["login"],
                        Password = (string)token["pw"],
                    });
                }
                return items;
            }
        }
    }
}
