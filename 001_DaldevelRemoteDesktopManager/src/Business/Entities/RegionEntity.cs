/*
 * Describes one hosting region. Only ID and Name appear in JSON output. The DNS alias, resource
 * group, key vault URL, SQL server name and site manager URL carry JsonIgnore, so Newtonsoft.Json
 * skips them.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class RegionEntity
    {
        public RegionEntity()
        {
        }

        [JsonIgnore]
        public string DnsAlias { get; set; }

        public int ID { get; set; }

        public string Name { get; set; }

        [JsonIgnore]
        public string ResourceGroupName { get; set; }

        [JsonIgnore]
        public string KeyVaultUrl { get; set; }

        [JsonIgnore]
        public string SqlServerName { get; set; }

        [JsonIgnore]
        public string WebSiteManagerUrl { get; set; }
    }
}
