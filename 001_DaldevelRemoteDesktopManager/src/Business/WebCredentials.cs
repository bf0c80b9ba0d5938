/*
 * A plain domain, login and password triple with no logic; all three start null.
 */
using Daldevel.RemoteDesktopManager.AssetsModelGenerator;

namespace Daldevel.RemoteDesktopManager.Business
{
	[AssetsModelGenerator]
	public class WebCredentials
	{
		public string Domain
		{
			get;
			set;
		}

		public string Login
		{
			get;
			set;
		}

		public string Password
		{
			get;
			set;
		}
	}
}
