namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// An add-on that brings a session tool; the session tools list it by its AddOnID.
	/// </summary>
	public interface ISessionToolAddOn : IAddOn
	{
	}
}
