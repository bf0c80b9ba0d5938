/*
 * Describes the password analyzer report with a fixed GUID, a localized name, an icon, and the
 * security category, so every instance is identical.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PasswordAnalyzerReportDescriptor : ReportDescriptor
    {
        /// <summary>
        /// This string is parsed by the Guid constructor, so it must stay a valid GUID.
        /// </summary>
        public const string REPORT_ID = "E3CF99F5-1027-47A5-9760-3EDDF4D196A6";

        public PasswordAnalyzerReportDescriptor()
        {
			this.ReportID = new Guid(REPORT_ID);
			this.Name = BusinessResources.ReportType_PasswordAnalyzer;
			this.SvgName = SvgNames.PasswordAnalyser;
			this.Category = ReportCategory.Security;
			this.ReportType = ReportType.PasswordAnalyzer;
        }
    }
}
