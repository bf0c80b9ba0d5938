/*
 * Extends ISession2 with data entry kinds and property access by name; values are untyped objects,
 * and the setter reports success as a bool.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISessionDataEntry : ISession2
	{
		void AddDataEntryKind(DataEntryConnectionKind kind);
		object GetDataEntryProperty(string propertyName);
		bool SetDataEntryProperty(string propertyName, object value);
	}
}
