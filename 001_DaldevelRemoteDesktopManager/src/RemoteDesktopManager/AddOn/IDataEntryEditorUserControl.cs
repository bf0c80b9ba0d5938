/*
 * Editor contract that loads a parameter string with a SessionAddOnEditMode, returns a string from
 * SaveFromControls, and answers CanSaveFromControls as a bool.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface IDataEntryEditorUserControl
	{
		string DefaultName { get; }
		bool ReadOnly { get; set; }
		bool CanSaveFromControls();
		void LoadInControls(string parameters, SessionAddOnEditMode mode);
		string SaveFromControls();
		void SetControlStates();
	}
}
