/*
 * Gives named text resources: four fixed HTML or style strings, plus any text by manifest name,
 * with an optional encoding.
 */
using System.Text;

namespace Daldevel.RemoteDesktopManager.Services
{
	/// <summary>
	/// Contract for a manifest service.
	/// </summary>
	public interface IManifestService : IService
	{
		string DiffPlexHtml { get; }
		string EntryInformationReportHtmlStyle { get; }
		string ExportHtmlStyle { get; }
		string MyDataSourceInformationHtmlStyle { get; }
		string GetText(string manifestName);
		string GetText(string manifestName, Encoding encoding);
	}
}
