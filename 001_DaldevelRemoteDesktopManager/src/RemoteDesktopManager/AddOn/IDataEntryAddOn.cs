namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// Data-entry add-on that supplies its own editor.
	/// </summary>
	public interface IDataEntryAddOn : IAddOn
	{
		string SvgName { get; }

		IDataEntryEditorUserControl CreateEditor();

	}
}
