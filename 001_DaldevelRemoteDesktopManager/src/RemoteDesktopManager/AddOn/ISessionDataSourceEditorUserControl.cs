/*
 * Editor for a data source: LoadInControls takes the same Guid and parameter string that
 * CreateDataSource takes, and SaveFromControls returns a string.
 */
using System;

namespace RemoteDesktopManager.AddOn
{
	public interface ISessionDataSourceEditorUserControl
	{
		bool ReadOnly { get; set; }
		string DataSourceName { get; set; }

		bool CanSaveFromControls();
		void LoadInControls(Guid id, string parameters);
		string SaveFromControls();
		void SetControlStates();
	}
}
