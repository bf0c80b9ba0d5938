/*
 * Adds a background loop to a session: after a successful Connect it starts a thread that calls
 * UpdateProcessTick until cancelled, or until a tick returns false or throws. Disconnect cancels
 * that loop and can block until the thread has finished its cleanup, which it signals through an
 * auto-reset event.
 */
using System;
using System.Threading;
using Daldevel.Sessions.Rendering;

namespace Daldevel.Sessions
{
	public abstract class UpdateProcessSession : Session
	{
		CancellationTokenSource updateProcessCancellationToken;
		readonly AutoResetEvent disconnectEvent = new AutoResetEvent(false);

		protected UpdateProcessSession(IRenderer renderer) : base(renderer)
		{
		}

		public override void Disconnect(bool wait = false)
		{
			// Does nothing when not connected, including skipping the wait.
			if (!IsConnected) return;

			base.Disconnect();

			updateProcessCancellationToken?.Cancel();

			if (wait) disconnectEvent.WaitOne();
		}

		public override bool Connect(CancellationToken cancellationToken = default(CancellationToken))
		{
			bool connected = base.Connect(cancellationToken);

			if (connected) StartUpdateThread();

			return connected;
		}

		protected abstract bool UpdateProcessTick();

		protected virtual void UpdateProcessStart()
		{
		}

		protected virtual void UpdateProcessEnd()
		{
		}

		private void StartUpdateThread()
		{
			// The token source is made before the thread starts, so a Disconnect that comes at
			// once still finds it to cancel.
			updateProcessCancellationToken?.Cancel();
			updateProcessCancellationToken = new CancellationTokenSource();

			var updateThread = new Thread(UpdateProcessThreadMain)
			{
				IsBackground = true,
				Priority = ThreadPriority.AboveNormal,
				Name = "UpdateProcess Thread"
			};
			// Reset before Start so that a signal left from an earlier run cannot release a later
			// wait early.
			disconnectEvent.Reset();
			updateThread.Start();
		}

		private void UpdateProcessThreadMain()
		{
			var serverTriggeredDisconnection = false;

			UpdateProcessStart();

			try
			{
				while (!updateProcessCancellationToken.IsCancellationRequested)
				{
					if (!UpdateProcessTick())
					{
						// A false tick is treated as a server-triggered end; cancelling stops the
						// loop at its next check.
						serverTriggeredDisconnection = true;

						updateProcessCancellationToken.Cancel();
					}
				}
			}
			catch (Exception ex)
			{
				serverTriggeredDisconnection = true;

				Logger.Error(ex.Message, ex);
			}

			// Cleanup order: mark disconnected, raise the event (userDisconnection is true when
			// the loop ended by an outside cancel rather than a false tick or exception), run the
			// end hook, then release any waiting Disconnect.
			IsConnected = false;

			HandleDisconnection(!serverTriggeredDisconnection);

			UpdateProcessEnd();

			disconnectEvent.Set();
		}
	}
}
