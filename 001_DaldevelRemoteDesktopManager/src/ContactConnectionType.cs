/*
 * Kinds of contact entries, numbered from Default (0) to Support (6) in declared order.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum ContactConnectionType
	{
		Default = 0,
		Employee = 1,
		Customer = 2,
		Company = 3,
		Supplier = 4,
		Familly = 5,
		Support = 6
	}
}
