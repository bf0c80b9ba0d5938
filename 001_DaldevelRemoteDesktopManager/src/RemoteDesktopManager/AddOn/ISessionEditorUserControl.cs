/*
 * Session editor contract that loads a parameter string with an edit mode, returns one from
 * SaveFromControls, and receives name and embedded-mode change notifications.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISessionEditorUserControl
	{
		string DefaultName { get; }

		bool CanSaveFromControls();
		void LoadInControls(string parameters, SessionAddOnEditMode mode);
		void NotifyEmbeddedModeChanged(bool embeddedMode);
		void NotifyNameChanged(string name);
		string SaveFromControls();
		void SetControlStates();
	}
}
