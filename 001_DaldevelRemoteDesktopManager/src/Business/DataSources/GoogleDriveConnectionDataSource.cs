namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using System;
    using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    /// <summary>
    /// A data source kind that this version no longer offers (it has no type name of its own): it
    /// stays registered, like the Wayk one, so that settings that still name it load, and holds no
    /// entries.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class GoogleDriveConnectionDataSource : BaseConnectionDataSource
    {
        public override DataSourceCategory DataSourceCategory => DataSourceCategory.Cloud;

        public override DataSourceType DataSourceType => DataSourceType.GoogleDrive;

        public override DataSourceUsage DataSourceUsage => DataSourceUsage.ReadWrite;

        public override bool IsDeprecated => true;

        public override bool IsRemoved => true;

        public override string SvgName => SvgNames.GoogleDrive;

        public override string TypeName => BusinessResources.ConnectionType_GoogleDrive;

        public override bool DeleteConnection(Connection connection)
        {
            return false;
        }

        public override Connection[] GetConnections()
        {
            return null;
        }

        public override bool? SaveConnection(Connection connection)
        {
            return null;
        }
    }
}
