/*
 * Embedded session control whose Setup takes a parameter string; Setup and Connect report success
 * as bool, while Close returns nothing.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface IEmbeddedSessionUserControl
	{
		void Close();
		bool Connect();
		bool Setup(string parameters);
	}
}
