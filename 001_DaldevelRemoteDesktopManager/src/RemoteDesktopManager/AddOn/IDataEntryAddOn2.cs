/*
 * Adds export operations that each take an XML string: to HTML with a style name and password, to
 * XML, and to CSV column and value arrays.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface IDataEntryAddOn2 : IDataEntryAddOn
	{
		string ExportToHtml(string xml, string htmlStyleName, string password);
		string ExportToXml(string xml);
		string[] GetCsvColumnns(string xml);
		string[] GetCsvValues(string xml);
	}
}
