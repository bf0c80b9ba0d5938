/*
 * Provides the data source connector descriptor as an empty subclass; every behaviour is inherited
 * from ConnectionConnectorDescriptor without change.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using Core;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataSourceConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public DataSourceConnectionConnectorDescriptor()
        {
        }
    }
}
