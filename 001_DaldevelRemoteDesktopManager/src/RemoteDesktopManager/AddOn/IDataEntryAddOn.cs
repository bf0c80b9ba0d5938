namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// Data-entry add-on that supplies its own editor.
	/// </summary>
	public interface IDataEntryAddOn : IAddOn
	{
		IDataEntryEditorUserControl CreateEditor();

		/// <summary>The name of the vector image the add-on's entries are drawn with.</summary>
		string SvgName { get; }

	}
}
