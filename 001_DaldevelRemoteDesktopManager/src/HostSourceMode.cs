namespace Daldevel.RemoteDesktopManager
{
	/// <summary>Where an entry takes its host from: its own settings, a linked host entry (HostConnectionID) or its parent.</summary>
	public enum HostSourceMode
	{
		Manual,
		Linked,
		InheritParent,
		// Names the callers use for the members above.
		Connection = Manual,
		Entry = Linked
	}
}
