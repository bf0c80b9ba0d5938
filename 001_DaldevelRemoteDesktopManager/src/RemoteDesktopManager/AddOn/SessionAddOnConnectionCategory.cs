namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// Grouping of session add-ons.
	/// </summary>
	public enum SessionAddOnConnectionCategory
	{
		RemoteConnection,
		Virtualization,
		Other,
		System,
		CloudExplorer,
		Document,
		// Names that the callers use and that none of the members above stands for.
		Local
	}
}
