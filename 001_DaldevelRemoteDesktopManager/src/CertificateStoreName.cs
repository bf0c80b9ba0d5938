namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// My is 0, so an unset store name means the personal store.
	/// </summary>
	public enum CertificateStoreName
	{
		/// <summary>
		/// The X.509 certificate store for personal certificates.
		/// </summary>
		My,

		/// <summary>
		/// Certificates issued to validate Web servers.
		/// </summary>
		WebHosting
	}
}
