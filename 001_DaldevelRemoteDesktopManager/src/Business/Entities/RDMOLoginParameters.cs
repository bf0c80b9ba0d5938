using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>What a login to the online service tells of the data source it is made for.</summary>
    [Serializable]
    public class RDMOLoginParameters
    {
        public string DataSourceID { get; set; }
    }
}
