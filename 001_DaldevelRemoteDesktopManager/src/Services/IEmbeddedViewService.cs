/*
 * Gives access to the embedded views that show opened entries. It covers their count, lookup of a
 * view by entry or by embedded connection result, loading of the root dashboard HTML, a report
 * viewer for a report result and image, and a Tick call.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Forms;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Presentation;
using Daldevel.RemoteDesktopManager.Data.Connections;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the EmbeddedView service, as the callers reach it through Kernel.
    /// </summary>
    public interface IEmbeddedViewService : IService
    {
        int ConnectionCount { get; }
        void FocusDashboard();
        /// <summary>
        /// A view can be looked up from the entry, or through the next overload from an
        /// EmbeddedConnectionResult.
        /// </summary>
        IBaseEmbeddedView GetEmbeddedView(Connection connection);
        IBaseEmbeddedView GetEmbeddedView(EmbeddedConnectionResult embeddedConnectionResult);
        void LoadRootDashboardHtml(bool doQuickLoad);
        void OpenReportViewer(ReportDescriptor descriptor, ReportResult reportResult, Daldevel.Drawing.Image image);
        void Tick();
    }
}
