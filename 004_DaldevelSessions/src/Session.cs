/*
 * Base session logic that wraps the subclass hooks ConnectCore and DisconnectCore. Connect
 * attaches the session to a renderer that accepts one, then calls ConnectCore; Reconnect sets a
 * shared reconnecting flag, disconnects, connects again and clears the flag. While that flag is
 * set, both hooks are told a reconnect is underway and HandleDisconnection raises no
 * OnDisconnection event.
 */
using System.Threading;
using Daldevel.Sessions.Logging;
using Daldevel.Sessions.Rendering;

namespace Daldevel.Sessions
{
	public abstract class Session : ISession
	{
		/// <summary>
		/// True only inside Reconnect; read by Connect, Disconnect and HandleDisconnection.
		/// </summary>
		private bool reconnecting = false;

		public delegate void DisconnectionEventHandler(Session session, bool userDisconnection);

		public event DisconnectionEventHandler OnDisconnection;

		public abstract ISessionSettings Settings { get; }

		public ILogger Logger { get; }

		public IRenderer Renderer { get; }

		public bool IsConnected { get; protected set; }

		protected Session(IRenderer renderer)
		{
			Renderer = renderer;
			Logger = new Logger(null);
		}

		public bool Connect(int timeout)
		{
			// The timeout is in milliseconds; e.g. 5000 cancels the token after five seconds.
			var cancellationTokenSource = new CancellationTokenSource(timeout);

			return Connect(cancellationTokenSource.Token);
		}

		public virtual bool Connect(CancellationToken cancellationToken = default(CancellationToken))
		{
			var sessionRenderer = Renderer as ISessionRenderer;
			if (sessionRenderer != null) sessionRenderer.Session = this;

			return ConnectCore(reconnecting, cancellationToken);
		}

		protected abstract bool ConnectCore(bool reconnecting, CancellationToken cancellationToken);

		public virtual void Disconnect(bool wait = false)
		{
			DisconnectCore(reconnecting);
		}

		public bool Reconnect(int timeout)
		{
			using (var cancellationTokenSource = new CancellationTokenSource(timeout))
			{
				return Reconnect(cancellationTokenSource.Token);
			}
		}

		public virtual bool Reconnect(CancellationToken cancellationToken = default(CancellationToken))
		{
			reconnecting = true;

			try
			{
				Disconnect(true);
				var success = Connect(cancellationToken);

				return success;
			}
			finally
			{
				// Reset even if Connect throws, so later disconnections are raised again.
				reconnecting = false;
			}
		}

		protected abstract void DisconnectCore(bool reconnecting);

		protected void HandleDisconnection(bool userDisconnection)
		{
			if (!reconnecting) OnDisconnection?.Invoke(this, userDisconnection);
		}

		public virtual void Dispose()
		{
			// Clearing handlers first stops disconnection events from reaching subscribers after
			// disposal.
			OnDisconnection = null;
			Logger?.Dispose();
		}
	}
}
