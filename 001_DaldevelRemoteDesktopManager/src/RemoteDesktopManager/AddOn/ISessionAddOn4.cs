/*
 * Adds getters that read the domain, password and user name from a parameter string, matching the
 * setters in ISessionAddOn3.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAddOn4 : ISessionAddOn3
	{
		string GetDomain(string parameters);
		string GetPassword(string parameters);
		string GetUserName(string parameters);
	}
}
