namespace RemoteDesktopManager.AddOn
{
	/// <summary>
	/// Data-entry add-on that supplies its own editor.
	/// </summary>
	public interface IDataEntryAddOn : IAddOn
	{
		string SvgName { get; }

		IDataEntryEditorUserControl CreateEditor();

		/// <summary>
		/// The vector image the data entry kind is drawn with.
		/// </summary>
		string SvgName { get; }
	}
}
