/*
 * Forwards wait-progress show and hide requests to UIService.
 */
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class WaitProgressManager
	{

		public static void HideWaitProgress()
		{
			UIService.HideWaitProgress();
		}

		public static void ShowWaitProgress(string text, int delay = 0)
		{
			// A delay of zero uses the overload that takes no delay.
			if (delay != 0)
				UIService.ShowWaitProgress(text, delay);
			else
				UIService.ShowWaitProgress(text);
		}
	}
}
