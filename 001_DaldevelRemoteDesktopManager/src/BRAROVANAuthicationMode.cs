/*
 * Four BRAROVAN authentication modes, numbered 0 to 3 in declared order.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum BRAROVANAuthicationMode
	{
		Database,
		Domain,
		Custom,
		LocalMachine
	}
}
