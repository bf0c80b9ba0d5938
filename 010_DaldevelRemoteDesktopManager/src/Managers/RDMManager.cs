/*
 * Returns fixed answers: no startup information message, and applying a theme does nothing.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
	internal static class RDMManager
	{
		public static bool ShowInformationMessageOnStartup
		{
			get => false;
		}

		public static void ApplyTheme()
		{

		}
	}
}
