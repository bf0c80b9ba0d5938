/*
 * Adds host access and getters that read the domain, password and user name from a parameter
 * string.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface IVPNAddOn3 : IVPNAddOn2
	{
		string GetDomain(string parameters);
		string GetHost(string parameters);
		string GetPassword(string parameters);
		string GetUserName(string parameters);
		string SetHost(string parameters, string host);
	}
}
