/*
 * Holds one cloud company record: its ID, name, region, site, setup and risk flags, and its key
 * material. The properties marked JsonIgnore are skipped when Newtonsoft.Json serializes the
 * object. These are the connection string, the key and emergency byte arrays, and the created and
 * modified audit fields. JSON output therefore carries only the ID, name, region, site, the two
 * flags and SafeEmergencyCode.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new int[] { 1, 5 })]
    public class CloudCompanyEntity
    {
        public CloudCompanyEntity()
        {
        }

        public bool AreRisksUnderstood { get; set; }

        [JsonIgnore]
        public string ConnectionString { get; set; }

        [JsonIgnore]
        public Guid CreatedBy { get; set; }

        [JsonIgnore]
        public DateTime CreatedOn { get; set; }

        [JsonIgnore]
        public byte[] EmergencyCode { get; set; }

        [JsonIgnore]
        public byte[] EmergencyKey { get; set; }

        public Guid ID { get; set; }

        public bool IsDatabaseSetupDone { get; set; }

        [JsonIgnore]
        public byte[] Key { get; set; }

        [JsonIgnore]
        public Guid ModifiedBy { get; set; }

        [JsonIgnore]
        public DateTime ModifiedOn { get; set; }

        public string Name { get; set; }

        public int Region { get; set; }

        public string RegionString { get; set; }

        public string SafeEmergencyCode { get; set; }

        public string Site { get; set; }
    }
}
