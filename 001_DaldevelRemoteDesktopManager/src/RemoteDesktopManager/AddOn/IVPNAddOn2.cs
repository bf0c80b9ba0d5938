/*
 * Extends IVPNAddOn with a credential flag and domain, password and user-name setters, each
 * returning the resulting parameter string.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface IVPNAddOn2 : IVPNAddOn
	{
		bool SupportCredentials { get; }

		string SetDomain(string parameters, string domain);
		string SetPassword(string parameters, string password);
		string SetUserName(string parameters, string userName);
	}
}
