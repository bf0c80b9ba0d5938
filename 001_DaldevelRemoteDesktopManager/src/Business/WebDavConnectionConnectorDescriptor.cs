/*
 * Chooses the connector for a WebDAV connection by asking the factory for the descriptor's
 * connector. The flag is true when the connection is not set to open embedded or the caller
 * requests External mode. For example, OpenEmbedded true with a non-External mode gives false.
 */
using Core;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.TerminalServicesPlugin;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.RBCCSSWorkSpaceManager;
using Daldevel.RemoteDesktopManager.RDPConnectorWR;
using Daldevel.RemoteDesktopManager.Shared;
using Daldevel.RemoteDesktopManager.SSWebService;
using Google.Protobuf;

namespace Daldevel.RemoteDesktopManager.Business
{
 public class WebDavConnectionConnectorDescriptor : ConnectionConnectorDescriptor
 {
  protected override BaseConnector CreateConnector(IConnectorFactory connectorFactory, Connection connection, OpenConnectionMode openConnectionMode)
  {
   var connectionOpenEmbedded = connection.OpenEmbedded;

   return connectorFactory.ConnectorForConnectionTypeDescriptor(Descriptor, !connectionOpenEmbedded || openConnectionMode == OpenConnectionMode.External);
  }
 }
}
