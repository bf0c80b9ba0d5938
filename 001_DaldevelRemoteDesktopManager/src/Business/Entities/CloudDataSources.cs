/*
 * Holds an array of data source infos alongside a separate Selected string.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class CloudDataSources
    {  
        public CloudDataSources() { }

        public RDMODataSourceInfo[] DataSources { get; set; }
        public string Selected { get; set; }
    }
}
