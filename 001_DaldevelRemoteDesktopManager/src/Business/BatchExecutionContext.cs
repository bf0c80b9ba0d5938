/*
 * Shares one disposable object per thread across nested scopes. The first BatchExecutionContext
 * made on a thread with no owner becomes the owner. SetBatchContext stores a key and a disposable
 * once under that owner, and GetBatchContext returns that disposable only for an equal key. The
 * owner's Dispose clears the state and disposes the stored object.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class BatchExecutionContext : IDisposable
	{
		[ThreadStatic] private static IDisposable _ctx;
		[ThreadStatic] private static object _ownerKey;
		[ThreadStatic] private static BatchExecutionContext _owner;

		public BatchExecutionContext()
		{
			if (_owner == null) // only outermost will have the ability to set
			{
				_owner = this;
			}
		}

		public static IDisposable GetBatchContext(object key)
		{
			if (key == null || _ownerKey == null)
			{
				return null;
			}

			if (_ownerKey.Equals(key))
			{
				return _ctx;
			}

			return null;
		}

		public static bool IsOwned(IDisposable ctx)
		{
			if (ctx == null)
			{
				return false;
			}

			return (_owner != null) && (ctx == _ctx);
		}

		public static bool SetBatchContext(object key, IDisposable ctx)
		{
			if ((key == null) || (ctx == null) || (_owner == null) || (_ownerKey != null)) // can only set it once (from owner)
			{
				return false;
			}

			_ownerKey = key;
			_ctx = ctx;

			return true;
		}

		#region IDisposable Members

		public void Dispose()
		{
			// Instances made while an owner already existed never became owner, so disposing them
			// leaves the shared state and stored object untouched.
			if (this == _owner)
			{
				_owner = null;
				_ownerKey = null;

				if (_ctx != null)
				{
					_ctx.Dispose();
					_ctx = null;
				}
			}
		}

		#endregion
	}
}
