/*
 * Holds the add-on properties, description and version as settable strings.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAddOnData
	{
		string Properties { get; set; }
		string AddOnDescription { get; set; }
		string AddOnVersion { get; set; }
	}
}
