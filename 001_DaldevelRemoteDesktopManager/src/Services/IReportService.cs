/*
 * Supplies the content callers need to build reports: string properties holding the template or
 * style for each report kind, the descriptor and option CSS of a report looked up by its Guid, and
 * GetResourceContent, which returns a resource's content by name.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Report service, as the callers reach it through Kernel.
    /// </summary>
    public interface IReportService : IService
    {
        string ConnectionExpiredEntryReportTemplate { get; }
        string ConnectionExpiredPassportReportTemplate { get; }
        string ConnectionExpiredWarantyReportTemplate { get; }
        string ConnectionReportTemplate { get; }
        string ConnectionStatusReportTemplate { get; }
        /// <summary>
        /// Among these properties only the credential entry usage report has a separate dark style
        /// next to its plain one.
        /// </summary>
        string CredentialEntryUsageReportDarkStyle { get; }
        string CredentialEntryUsageReportStyle { get; }
        string CredentialEntryUsageReportTemplate { get; }
        string GetOptionReportCSS(Guid reportID);
        ReportDescriptor GetReportDescriptor(Guid reportID);
        string GetResourceContent(string resourceName);
        string SharedConnectionLogReportTemplate { get; }
        string SQLPermissionReportTemplate { get; }
        string VPNEntryUsageReportTemplate { get; }
    }
}
