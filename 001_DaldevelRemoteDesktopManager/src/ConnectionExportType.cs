/*
 * Export formats for connections: Csv, Html, Xls or Xml, numbered 0 to 3.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionExportType
	{
		Csv = 0,
		Html = 1,
		Xls = 2,
		Xml = 3
	}
}
