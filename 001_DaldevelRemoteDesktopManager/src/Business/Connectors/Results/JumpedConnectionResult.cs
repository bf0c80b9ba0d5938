/*
 * Represents a connection opened through a parent connection result and identified by JumpID. It
 * counts as closed if either it or its parent is closed, and it always reports itself as opened
 * embedded. Focus and close are sent as messages keyed by JumpID to the parent's embedded jump
 * view. If the parent is not an EmbeddedConnectionResult, both do nothing.
 */
using Daldevel.RemoteDesktopManager.Business;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
	public class JumpedConnectionResult : ConnectionResult
	{
		private System.Guid _jumpID;
		private ConnectionResult _parent;

		public override bool IsClosed
		{
			get
			{
				// Example: when this result is not closed but its parent is, result is true and
				// the parent's IsClosed (true) is returned. If the base is closed, true is
				// returned without checking the parent.
				var result = (base.IsClosed ? 1u : 0u) == 0;
				if (result)
				{
					return this.Parent.IsClosed;
				}
				return true;
			}
			set
			{
				base.IsClosed = value;
			}
		}

		public override bool IsOpenedEmbedded => true;

		public System.Guid JumpID
		{
			get
			{
				return this._jumpID;
			}

			private set
			{
				this._jumpID = value;
			}
		}

		public ConnectionResult Parent
		{
			get
			{
				return this._parent;
			}

			private set
			{
				this._parent = value;
			}
		}

		/// <summary>
		/// Passes SystemService.Process to the base instead of taking a process argument.
		/// </summary>
		public JumpedConnectionResult(System.Guid jumpID, ConnectionType connectionType, Connection connection, OpenConnectionMode openConnectionMode, ConnectionResult parent) : base(connectionType, connection, openConnectionMode, SystemService.Process)
		{
			this.Parent = parent;
			this.JumpID = jumpID;
		}

		public override void Focus()
		{
			var embeddedView = this.GetJumpView();
			// The loop body always returns, so it runs at most once and works as a null check on
			// the view.
			while (embeddedView != null)
			{
				// This is captured before the parent is focused, because focusing can change the
				// current connection. If it was current before and is not afterwards, selecting it
				// again is queued through ThreadManager.Push.
				var focusConnection = ((IConnectionSource)UIService.FrmMain).CurrentConnection == base.Connection;
				EmbeddedConnectionResult embeddedConnectionResult = this.Parent as EmbeddedConnectionResult;
				if (!(embeddedConnectionResult is null))
				{
					embeddedConnectionResult.Focus();
				}
				embeddedView.SendMessage(bi.a(29344), this.JumpID, JumpMessageType.Focus);
				if (!focusConnection || ((IConnectionSource)UIService.FrmMain).CurrentConnection == base.Connection)
				{
					return;
				}
				ThreadManager.Push(new System.Action(this.SelectOwnConnection), bj.c(46));
				return;
			}
		}

		protected override void DoClose()
		{
			var embeddedView = this.GetJumpView();
			// As in Focus, the body runs at most once; a parent without a jump view gets no close
			// message.
			while (embeddedView != null)
			{
				embeddedView.SendMessage(bi.a(29344), this.JumpID, JumpMessageType.ChannelClose);
				return;
			}
		}

		/// <summary>
		/// Returns null when the parent is not an EmbeddedConnectionResult or its embedded view
		/// does not implement IJumpView.
		/// </summary>
		private IJumpView GetJumpView()
		{
			if (this.Parent is EmbeddedConnectionResult embeddedConnectionResult)
			{
				return EmbeddedViewService.GetEmbeddedView(embeddedConnectionResult) as IJumpView;
			}
			return null;
		}
		private void SelectOwnConnection()
		{
			((IConnectionSource)UIService.FrmMain).SelectConnection(base.Connection);
		}
	}
}
