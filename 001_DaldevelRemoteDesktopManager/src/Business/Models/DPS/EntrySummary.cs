using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Models.DPS
{
    /// <summary>
    /// One node of the server's credentials tree (GET connection/{repositoryId}/credentials-tree):
    /// a folder or an entry, with its children. Parent is not sent by the server; the data source
    /// fills it in once the tree is read.
    /// </summary>
    public class EntrySummary
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public List<EntrySummary> Children { get; set; } = new List<EntrySummary>();

        [Newtonsoft.Json.JsonIgnore]
        public EntrySummary Parent { get; set; }
    }
}
