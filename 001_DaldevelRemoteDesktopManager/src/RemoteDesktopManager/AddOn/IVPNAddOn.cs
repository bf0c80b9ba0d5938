using System;
using Daldevel.Drawing;

namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// VPN add-on: opens and closes a VPN from its opaque properties string; the credential
	/// setters return the updated string.
	/// </summary>
	public interface IVPNAddOn
	{
		Guid AddOnID { get; }
		Image LargeImage { get; }
		string Name { get; }
		Image SmallImage { get; }
		bool SupportCredentials { get; }
		string SvgName { get; }

		bool Close(string vpnName, string properties);
		VPNOpenResult Open(string properties, string oneTimePassword);
		string SetDomain(string parameters, string domain);
		string SetPassword(string parameters, string password);
		string SetUserName(string parameters, string userName);
	}
}
