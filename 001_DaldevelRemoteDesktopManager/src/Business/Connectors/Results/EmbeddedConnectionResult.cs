/*
 * Tracks a connection whose view lives inside the application's own form (EmbeddedContainer)
 * instead of a separate window. Closing runs DoClose, then Disconnect, which sets the private
 * closed flag before NotifyAfterClose, so handlers already see IsClosed as true. Focusing is
 * handed to UIService for the connection.
 */
using Daldevel.RemoteDesktopManager.Forms;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
    public class EmbeddedConnectionResult : ConnectionResult
    {
        public IForm EmbeddedContainer { get; set; }

        private bool _isClosed;
        public override bool IsClosed => _isClosed;
        public override bool IsOpenedEmbedded => true;

        /// <summary>
        /// True only when the mode passed to the constructor was MultipleScreen.
        /// </summary>
        public bool IsOpenedInMultipleScreen()
        {
            return this.OpenConnectionMode == OpenConnectionMode.MultipleScreen;
        }

        protected override void DoClose()
        {
            this.Disconnect();
        }

        public EmbeddedConnectionResult(ConnectionType connectionType, Connection connection, OpenConnectionMode openConnectionMode) : base(connectionType, connection, openConnectionMode, SystemService.Process)
        {
        }

        public void Disconnect()
        {
            this._isClosed = true;
            this.NotifyAfterClose();
        }

        public override void Focus()
        {
            UIService.TryFocus(this.Connection);
        }
    }
}
