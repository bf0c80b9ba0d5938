/*
 * Defines a disposable session that exposes its renderer, settings and logger and can connect,
 * disconnect and reconnect, bounded either by a cancellation token or by a timeout.
 */
using System;
using System.Threading;
using Daldevel.Sessions.Logging;
using Daldevel.Sessions.Rendering;

namespace Daldevel.Sessions
{
	public interface ISession : IDisposable
	{
		IRenderer Renderer { get; }

		ISessionSettings Settings { get; }

		ILogger Logger { get; }

		bool IsConnected { get; }
		
		bool Connect(CancellationToken cancellationToken = default(CancellationToken));
		
		bool Connect(int timeout);

		void Disconnect(bool wait = false);
		
		bool Reconnect(CancellationToken cancellationToken = default(CancellationToken));
		
		bool Reconnect(int timeout);
	}
}
