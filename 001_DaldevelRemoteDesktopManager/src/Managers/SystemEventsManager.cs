/*
 * Holds a time offset per Guid key in a dictionary guarded by a single lock, so reads, writes and
 * clearing can run from different threads.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class SystemEventsManager
	{
		private static readonly Dictionary<Guid, TimeSpan> Offsets = new Dictionary<Guid, TimeSpan>();
		private static readonly object Locker = new object();
		private static bool _registred;

		public static TimeSpan? GetTimeOffset(Guid key)
		{
			// Stays null when the key has no offset, which lets callers tell an unset key from a
			// zero offset.
			TimeSpan? result = null;
			lock (Locker)
			{
				if (Offsets.ContainsKey(key))
				{
					result = new TimeSpan(Offsets[key].Ticks);
				}
			}
			return result;
		}

		public static void SetTimeOffset(Guid key, TimeSpan offset)
		{
			if (!_registred)
			{
				_registred = true;
			}

			lock (Locker)
			{
				if (!Offsets.ContainsKey(key))
				{
					Offsets.Add(key, offset);
				}
				Offsets[key] = offset;
			}
		}

		private static void OnTimeChanged(object sender, EventArgs eventArgs)
		{
			lock (Locker)
			{
				Offsets.Clear();
			}
		}
	}
}
