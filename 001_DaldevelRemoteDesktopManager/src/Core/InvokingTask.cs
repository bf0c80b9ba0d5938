namespace Core {
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;
	
	/// <summary>
	/// Runs work on a background task while the waiting thread executes callbacks that the task
	/// queues through InvokeAndWait.
	/// </summary>
	public class InvokingTask {
		private readonly Queue<Action> _workQueue = new Queue<Action>();
		
		public void RunAndWait(Action action) {
			Task t = Task.Run(action);
			// Polls about every 31 ms and drains all queued callbacks between sleeps, so a
			// callback waits at most one interval before it runs.
			while (!t.IsCompleted) {
				while (_workQueue.Count > 0) {
					Action workItem = _workQueue.Dequeue();
					if (workItem == null)
						continue;
					workItem.Invoke();
				}
				
				Thread.Sleep(31);
			}
		}
		
		public T RunAndWait<T>(Func<T> function) {
			Task<T> t = Task.Run(function);
			while (!t.IsCompleted) {
				while (_workQueue.Count > 0) {
					Action workItem = _workQueue.Dequeue();
					if (workItem == null)
						continue;
					workItem.Invoke();
				}
				
				Thread.Sleep(31);
			}
			
			// Result rethrows any exception from the function, wrapped in an AggregateException.
			return t.Result;
		}
		
		/// <summary>
		/// Blocks until the thread inside RunAndWait runs the queued action, so this must be called
		/// from the background task; called anywhere else, it waits until a RunAndWait loop drains
		/// the queue.
		/// </summary>
		public void InvokeAndWait(Action action) {
			using (var itemCompletedEvent = new ManualResetEvent(false)) {
				_workQueue.Enqueue(() => {
					action?.Invoke();
					_ = itemCompletedEvent.Set();
				});
				_ = itemCompletedEvent.WaitOne();
			}
		}
		
		public T InvokeAndWait<T>(Func<T> function) {
			T returnValue = default(T);
			using (var itemCompletedEvent = new ManualResetEvent(false)) {
				_workQueue.Enqueue(() => {
					// Written on the draining thread and read after WaitOne returns, so the event
					// orders the write before the return.
					returnValue = function();
					_ = itemCompletedEvent.Set();
				});
				_ = itemCompletedEvent.WaitOne();
			}
			
			return returnValue;
		}
	}
}
