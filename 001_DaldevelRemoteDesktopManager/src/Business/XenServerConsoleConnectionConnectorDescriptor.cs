/*
 * Declares the XenServer console connector descriptor, adding nothing to
 * ConnectionConnectorDescriptor.
 */
using Core;

namespace Daldevel.RemoteDesktopManager.Business
{
 public class XenServerConsoleConnectionConnectorDescriptor : ConnectionConnectorDescriptor
 {
 }
}
