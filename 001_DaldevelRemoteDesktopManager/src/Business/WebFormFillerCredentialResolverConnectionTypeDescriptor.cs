namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Base of the credential sources that live in a web browser or its form filler (Chrome,
	/// Firefox, LastPass...). Each one names its browser in Application; resolving hands the
	/// descriptor and that browser to CredentialWebFormFillerResolver.
	/// </summary>
	public abstract class WebFormFillerCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		protected WebFormFillerCredentialResolverConnectionTypeDescriptor(string name, CredentialResolverConnectionType connectionType, string svgName)
			: base(name, connectionType, svgName)
		{
		}

		public WebBrowserApplication Application { get; protected set; }

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialWebFormFillerResolver(this, this.Application, credentialsConnection);
		}
	}
}
