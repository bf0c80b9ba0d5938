using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Names a drive data source.
    /// </summary>
    public class RDMODriveDataSourceInfo
    {
        public RDMODriveDataSourceInfo()
        {
            // Empty rather than null to match the DefaultValue attribute.
            Name = string.Empty;
        }

        public RDMODriveDataSourceInfo(string name)
        {
            Name = name;
        }


        /// <summary>
        /// Gets and sets the name of the drive
        /// </summary>
        [DefaultValue("")]
        public string Name { get; set; }
    }
}
