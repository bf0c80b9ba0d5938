/*
 * Describes the connection-string credential type by passing its display name, its type value and
 * its icon to the shared credential descriptor base, then marks the type as not general.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class ConnectionStringCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		public ConnectionStringCredentialResolverConnectionTypeDescriptor()
			: base(BusinessResources.CredentialResolverConnectionType_ConnectionString, CredentialResolverConnectionType.ConnectionString, SvgNames.ConnectionString)
		{
			IsGeneral = false;
		}
	}
}
