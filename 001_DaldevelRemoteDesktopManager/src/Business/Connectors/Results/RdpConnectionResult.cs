using Daldevel.Rdp;

namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
    /// <summary>
    /// An RDP entry opened on the project's own engine: closing it ends its session.
    /// </summary>
    public class RdpConnectionResult : EmbeddedConnectionResult
    {
        public RdpConnectionResult(Connection connection, OpenConnectionMode openConnectionMode, RdpSession session) : base(ConnectionType.RDPConfigured, connection, openConnectionMode)
        {
            Session = session;
        }

        public RdpSession Session { get; }

        protected override void DoClose()
        {
            Session.Disconnect(true);
            base.DoClose();
        }
    }
}
