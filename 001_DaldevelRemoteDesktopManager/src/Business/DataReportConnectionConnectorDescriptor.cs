/*
 * Defines the data report connector descriptor with only an empty constructor, leaving all
 * connector handling to the ConnectionConnectorDescriptor base.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Properties;
using Core;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataReportConnectionConnectorDescriptor : ConnectionConnectorDescriptor
    {
        public DataReportConnectionConnectorDescriptor()
        {
        }
    }
}
