/*
 * Reports open connections and otherwise answers embedded-view requests with fixed results.
 * ConnectionCount and HasOpenedConnections both read OpenedConnectionManager.OpenedConnections on
 * each call, so they always agree. Apart from ServiceName, every other member returns null, an
 * empty array or false, or does nothing.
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
    public class EmbeddedViewService : IEmbeddedViewService
    {
        public string ServiceName
        {
            get { return "EmbeddedViewService"; }
        }

        /// <summary>
        /// Readonly and assigned nowhere in this class, so it keeps its default of false and
        /// IsDashboardCurrent reports false.
        /// </summary>
        private readonly bool m_dashboardIsCurrent;
        
        public int ConnectionCount => OpenedConnectionManager.OpenedConnections.Length;
        public Connection CurrentConnection => null;
        /// <summary>
        /// A new empty array is built on each read, so callers can loop over it without a null
        /// check but get a fresh instance every time.
        /// </summary>
        public IEmbeddedConnectionConnected[] EmbeddedConnectionsConnected => new IEmbeddedConnectionConnected[0];
        public bool IsDashboardCurrent => m_dashboardIsCurrent;

        public void Close(IForm childForm)
        {
        }
        
        public void FocusDashboard()
        {
        }
        
        /// <summary>
        /// Both GetEmbeddedView overloads return null, so callers need a null check before using
        /// the view.
        /// </summary>
        public IBaseEmbeddedView GetEmbeddedView(Connection connection)
        {
            return null;
        }
        
        public IBaseEmbeddedView GetEmbeddedView(EmbeddedConnectionResult embeddedConnectionResult)
        {
            return null;
        }
        
        public bool HasOpenedConnections()
        {
            return OpenedConnectionManager.OpenedConnections.Length > 0;
        }

        public void LoadRootDashboardHtml(bool doQuickLoad)
        {
        }
        
        public void OpenReportViewer(ReportDescriptor descriptor, ReportResult reportResult, Daldevel.Drawing.Image image)
        {
        }
        
        public void ReloadSessionTools()
        {
        }
        
        public void Tick()
        {
        }
    }
}
