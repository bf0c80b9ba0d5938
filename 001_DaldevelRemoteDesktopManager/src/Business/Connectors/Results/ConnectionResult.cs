using System;
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
	/// <summary>
	/// What opening an entry gave: the entry, how it was opened and the process that shows it.
	/// An opened-connection watcher reads IsClosed to notice the end of the session.
	/// </summary>
	public class ConnectionResult
	{
		/// <summary>
		/// Identifies the session in the connection log.
		/// </summary>
		public Guid ID { get; } = Guid.NewGuid();

		private bool _isClosed;

		public ConnectionResult(ConnectionType connectionType, Connection connection, OpenConnectionMode openConnectionMode, Process process)
		{
			this.ConnectionType = connectionType;
			this.Connection = connection;
			this.OpenConnectionMode = openConnectionMode;
			this.Process = process;
		}

		public Connection Connection { get; private set; }

		public ConnectionType ConnectionType { get; private set; }

		/// <summary>
		/// For a session that serves as a tunnel: whether the sessions through it connect to
		/// localhost, and the local port it opened (0 when it opened none).
		/// </summary>
		public DefaultBoolean ForceLocalhost { get; set; }

		public int VpnDynamicPort { get; set; }

		public OpenConnectionMode OpenConnectionMode { get; private set; }

		/// <summary>
		/// The ID of the stored entry that the opened connection was prepared from, when known.
		/// </summary>
		public string OriginalConnectionID { get; set; }

		public Process Process { get; private set; }

		/// <summary>
		/// Closed once set so, or once its process has exited. A Process that was never started
		/// counts as still open.
		/// </summary>
		public virtual bool IsClosed
		{
			get
			{
				if (this._isClosed)
					return true;

				try
				{
					return this.Process != null && this.Process.HasExited;
				}
				catch (InvalidOperationException)
				{
					return false;
				}
			}
			set
			{
				this._isClosed = value;
			}
		}

		public virtual bool IsOpenedEmbedded => false;

		public virtual void AfterConnect()
		{
		}

		public void Close()
		{
			this.DoClose();
		}

		protected virtual void DoClose()
		{
			try
			{
				if (this.Process != null && !this.Process.HasExited)
					this.Process.CloseMainWindow();
			}
			catch (InvalidOperationException)
			{
			}
		}

		public virtual void Focus()
		{
		}

		/// <summary>
		/// Hands the closed session to its connection type, which runs its after-close work.
		/// </summary>
		protected void NotifyAfterClose()
		{
			ConnectionTypeManager.AfterClose(this);
		}
	}
}
