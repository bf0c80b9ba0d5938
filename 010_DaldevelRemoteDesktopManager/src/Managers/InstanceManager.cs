/*
 * Holds the instance name and single-instance flag as plain properties; CheckInstance returns
 * false for either argument, and BringToFront has no effect.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class InstanceManager
	{
		public static string InstanceName
		{
			get;
			set;
		}

		public static bool OneInstance
		{
			get;
			set;
		}

		public static void BringToFront()
		{
		}

		public static bool CheckInstance()
		{
			return CheckInstance(false);
		}

		public static bool CheckInstance(bool bringToFront)
		{
			return false;
		}
	}
}
