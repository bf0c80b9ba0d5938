/*
 * Exposes a credential-support flag and an ISessionAddOn3 instance, both get-only.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface IAddOnDescriptor
	{
		bool SupportCredentials { get; }
		ISessionAddOn3 SessionAddOn3 { get; }
	}
}
