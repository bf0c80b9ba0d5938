/*
 * Registers the data source kind with its display name, type and icon, files it under the Other
 * category with IsMisc set, and overrides no accessors.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataSourceConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public DataSourceConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_DataSource, ConnectionType.DataSource, SvgNames.DataSource)
        {
            ConnectionCategory = ConnectionCategory.Other;
            IsMisc = true;
        }
    }
}
