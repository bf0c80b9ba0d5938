/*
 * Factory add-on that builds a data source from a Guid and a parameter string and supplies its
 * editor.
 */
using System;

namespace RemoteDesktopManager.AddOn
{
	public interface ISessionDataSourceAddOn : IAddOn
	{
		ISessionDataSource CreateDataSource(Guid id, string parameters);
		ISessionDataSourceEditorUserControl CreateEditor();
	}
}
