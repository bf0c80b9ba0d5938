using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DateFilter
	{
		LastWeek,
		Today,
		Yesterday,
		Custom,
		LastMonth,
		CurrentMonth,
		Last7Days,
		Last30Days,
		Last31Days,
		Last60Days,
		Last90Days,
		All,
		Last3Month,
		Last6Month,
		Last12Month,
		Last24H,
		// The name the filters use for the member above.
		ThisMonth = CurrentMonth
	}
}
