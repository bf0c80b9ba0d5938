namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// Add-on that imports sessions; registered with the import manager by its AddOnID.
	/// </summary>
	public interface ISessionImportAddOn : IAddOn
	{
	}
}
