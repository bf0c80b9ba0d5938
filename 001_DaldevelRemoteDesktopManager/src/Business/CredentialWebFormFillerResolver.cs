/*
 * Web form filler resolver that keeps the descriptor and browser application it was built with but
 * resolves nothing: Execute shows a not-supported-on-this-platform error with details and returns
 * false.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialWebFormFillerResolver : CredentialResolver
	{
		private WebBrowserApplication _application;
		private WebFormFillerCredentialResolverConnectionTypeDescriptor _descriptor;
		
		/// <summary>
		/// Created in Resolve mode; Descriptor and Application can only be set here, through their
		/// private setters.
		/// </summary>
		public CredentialWebFormFillerResolver(WebFormFillerCredentialResolverConnectionTypeDescriptor descriptor, WebBrowserApplication application, CredentialsConnection credentialsConnection)
			: base(credentialsConnection, CredentialResolveMode.Resolve)

		{
			this.Descriptor = descriptor;
			this.Application = application;
		}

		public WebBrowserApplication Application
		{
			get { return this._application; }
			private set { this._application = value; }
		}

		public WebFormFillerCredentialResolverConnectionTypeDescriptor Descriptor
		{
			get { return this._descriptor; }
			private set { this._descriptor = value; }
		}

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			// The error appears on every call, and credConnection, owner and destination are
			// ignored.
			Kernel.UIService.ShowErrorMessage(MsgResources.CredentialRedirectionNotSupportedOnThisPlatform, MsgResources.CredentialRedirectionNotSupportedOnThisPlatform_detailedInfo);

			return false;
		}
	}
}
