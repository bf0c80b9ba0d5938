/*
 * Describes a MariaDB data source by reusing all MySQL behaviour from its base class. It overrides
 * only the images, SVG name, display type name and DataSourceType value, plus the factory for its
 * security sub data source.
 */
using System;
using System.Xml.Serialization;

using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class MariaDBConnectionDataSource : MySQLConnectionDataSource
    {
        public override Image DashboardImageLarge => ImageResources.DashboardMariaDBLarge;
        public override Image ImageLarge => ImageResources.DataSourceMariaDBLarge;
        public override Image ImageSmall => ImageResources.DataSourceMariaDBSmall;

        public override DataSourceType DataSourceType => DataSourceType.MariaDB;

        public override String SvgName => SvgNames.MariaDB;

        public override String TypeName => BusinessResources.DataSourceType_MariaDB;

        /// <summary>
        /// Supplies the MariaDB security type, which differs from the MySQL one only in an empty
        /// offline password validation warning.
        /// </summary>
        protected override SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new MariaDBSecuritySubDataSource();
        }
    }
}
