using System.Collections.Generic;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.Models.DPS
{
    /// <summary>
    /// One node of the server's credential tree. The server sends the children only; Parent is
    /// filled in on the client.
    /// </summary>
    public class EntrySummary
    {
        public System.Guid Id { get; set; }

        public string Name { get; set; }

        public List<EntrySummary> Children { get; set; } = new List<EntrySummary>();

        [JsonIgnore]
        public EntrySummary Parent { get; set; }
    }
}
