namespace Daldevel.Server.ApiWrapper.Models
{
	/// <summary>
	/// Query parameter names that the device sign-in link adds to the server's verification URI.
	/// </summary>
	public static class DeviceAuthorizationQueryParameters
	{
		public const string IsWindowsAuthorization = "is_windows_authorization";
	}
}
