/*
 * Declares Chrome's password store as a credential source. It inherits all behaviour from the web
 * form filler descriptor and only fixes its display name, enum value, icon and browser
 * application.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using Daldevel.RemoteDesktopManager;
	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.RemoteDesktopManager.Properties;

	public class GoogleChromeCredentialResolverConnectionTypeDescriptor : WebFormFillerCredentialResolverConnectionTypeDescriptor
	{
		public GoogleChromeCredentialResolverConnectionTypeDescriptor() : base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.CredentialResolverConnectionType_GoogleChromePasswords, CredentialResolverConnectionType.ChromePasswordManager, Daldevel.RemoteDesktopManager.Managers.SvgNames.GoogleChrome)
		{
			// Set after the base constructor completes; the enum value passed above is
			// ChromePasswordManager, not a Chrome-specific name.
			base.Application = WebBrowserApplication.GoogleChrome;
		}
	}
}
