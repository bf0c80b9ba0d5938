/*
 * Thread-safe first-in-first-out queue in which Dequeue blocks until a producer enqueues or Stop
 * is called. All state is guarded by locking _queue, which is also the monitor used for Wait and
 * Pulse. Stop cannot be undone: afterwards Enqueue returns false and every waiting or later
 * Dequeue returns default(T), even if items remain. OnItemChanged is raised inside the lock on
 * both enqueue and dequeue, so handlers run while the lock is held.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BlockingQueue<T> : IBlockingQueue<T>
    {
        private bool _isStopped;

        private readonly Queue<T> _queue = new Queue<T>();

        public BlockingQueue()
        {
        }

        public event EventHandler<EventArgsGeneric<T>> OnItemChanged;

        public bool HasItems
        {
            get
            {
                lock (_queue)
                {
                    return _queue.Count > 0;
                }
            }
        }

        public bool IsStopped
        {
            get
            {
                // Unlocked fast path; the locked read below catches a stop made by another thread.
                if (_isStopped) { return true; }

                lock (_queue)
                {
                    return _isStopped;
                }
            }
        }

        public T Dequeue()
        {
            if (_isStopped) { return default(T); }

            lock (_queue)
            {
                if (_isStopped) { return default(T); }

                // A loop rather than an if, because a woken consumer may find another consumer
                // already took the item. The stop flag is checked after every wake.
                while (_queue.Count == 0)
                {
                    Monitor.Wait(_queue);
                    if (_isStopped) { return default(T); }
                }

                T item = _queue.Dequeue();
                RaiseItemChanged(item);
                return item;
            }
        }

        public bool Enqueue(T item)
        {
            if (_isStopped) { return false; }

            lock (_queue)
            {
                if (_isStopped) { return false; }

                // Handlers see the item before it is added to the queue.
                RaiseItemChanged(item);
                _queue.Enqueue(item);
                Monitor.Pulse(_queue);
            }

            return true;
        }

        public void Stop()
        {
            if (_isStopped) { return; }

            lock (_queue)
            {
                if (_isStopped) { return; }

                _isStopped = true;
                // PulseAll wakes every blocked consumer so each one sees the stop flag and returns
                // default(T).
                Monitor.PulseAll(_queue);
            }
        }

        private void RaiseItemChanged(T item)
        {
            if (this.OnItemChanged == null) { return; }

            this.OnItemChanged(this, new EventArgsGeneric<T>(item));
        }
    }
}
