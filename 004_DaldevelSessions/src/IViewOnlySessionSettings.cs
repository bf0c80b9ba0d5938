/*
 * Extends session settings with a switchable flag for view-only mode.
 */
namespace Daldevel.Sessions
{
	public interface IViewOnlySessionSettings : ISessionSettings
	{
		bool IsViewOnly { get; set; }
	}
}
