/*
 * Adds a connection category, a pre-connect flag, and an AfterClose callback that takes the
 * parameter string.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAddOn2 : ISessionAddOn
	{
		SessionAddOnConnectionCategory ConnectionCategory { get; }
		bool SupportPreConnect { get; }

		void AfterClose(string parameters);
	}
}
