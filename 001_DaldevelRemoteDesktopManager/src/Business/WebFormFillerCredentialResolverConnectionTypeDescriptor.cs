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

		/// <summary>
		/// The kinds of another version that come with their own bitmaps instead of a vector image.
		/// </summary>
		protected WebFormFillerCredentialResolverConnectionTypeDescriptor(string name, CredentialResolverConnectionType connectionType, Core.Graphics.IImage smallImage, Core.Graphics.IImage largeImage, Core.Graphics.IImage xlargeImage)
			: base(name, connectionType, smallImage, largeImage)
		{
		}

		public WebBrowserApplication Application { get; protected set; }

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialWebFormFillerResolver(this, this.Application, credentialsConnection);
		}
	}
}
