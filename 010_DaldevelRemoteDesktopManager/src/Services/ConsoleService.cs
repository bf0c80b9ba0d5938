/*
 * Implements IConsoleService with no behavior: Reset does nothing, and Run returns null for any
 * arguments.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ConsoleService : IConsoleService
	{
        public string ServiceName => nameof(ConsoleService);

		public void Reset()
		{

		}

		public int? Run(string[] args)
		{
            return null;
		}
	}
}
