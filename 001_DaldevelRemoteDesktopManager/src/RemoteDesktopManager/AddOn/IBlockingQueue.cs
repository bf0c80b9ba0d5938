/*
 * Generic queue contract with an item-changed event, a stop flag, and an Enqueue that reports
 * success as a bool.
 */
using System;

namespace RemoteDesktopManager.AddOn
{
	public interface IBlockingQueue<T>
	{
		event EventHandler<EventArgsGeneric<T>> OnItemChanged;

		bool IsStopped { get; }
		T Dequeue();
		bool Enqueue(T item);
		void Stop();
	}
}
