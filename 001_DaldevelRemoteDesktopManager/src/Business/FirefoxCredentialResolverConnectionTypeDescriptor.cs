/*
 * Declares the Firefox password manager as a credential source. It reuses the web form filler
 * descriptor entirely and only supplies its display name, enum value, icon and browser
 * application.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using Daldevel.RemoteDesktopManager;
	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.RemoteDesktopManager.Properties;

	public class FirefoxCredentialResolverConnectionTypeDescriptor : WebFormFillerCredentialResolverConnectionTypeDescriptor
	{
		public FirefoxCredentialResolverConnectionTypeDescriptor() : base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.CredentialResolverConnectionType_FirefoxPasswordManager, CredentialResolverConnectionType.FirefoxPasswordManager, Daldevel.RemoteDesktopManager.Managers.SvgNames.Firefox)
		{
			// Application is assigned after the base constructor has run, so the base constructor
			// cannot see this value.
			base.Application = WebBrowserApplication.FireFox;
		}
	}
}
