/*
 * Data types a report parameter can take, numbered from Unused (0) to Guid (7).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DataReportParamDataType
	{
		Unused = 0,
		Text = 1,
		Secured = 2,
		Integer = 3,
		Numeric = 4,
		Date = 5,
		DateTime = 6,
		Guid = 7
	}
}
