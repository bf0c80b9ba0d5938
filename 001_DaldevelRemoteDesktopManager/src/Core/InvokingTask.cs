namespace Core {
	using System;
	using System.Collections.Generic;
	using System.Runtime.ExceptionServices;
	using System.Threading;
	using System.Threading.Tasks;
	
	/// <summary>
	/// Runs work on a background task while the waiting thread executes callbacks that the task
	/// queues through InvokeAndWait.
	/// </summary>
	public class InvokingTask {
		private readonly Queue<Action> _workQueue = new Queue<Action>();
		
		private bool TryDequeue(out Action workItem) {
			lock (_workQueue) {
				var any = _workQueue.Count > 0;
				workItem = any ? _workQueue.Dequeue() : null;
				return any;
			}
		}
		
		private void DrainUntilCompleted(Task task) {
			// Polls about every 31 ms and drains all queued callbacks between sleeps, so a
			// callback waits at most one interval before it runs.
			while (!task.IsCompleted) {
				while (TryDequeue(out Action workItem)) {
					if (workItem == null)
						continue;
					workItem.Invoke();
				}
				
				Thread.Sleep(31);
			}
		}
		
		public void RunAndWait(Action action) {
			DrainUntilCompleted(Task.Run(action));
		}
		
		public T RunAndWait<T>(Func<T> function) {
			Task<T> task = Task.Run(function);
			DrainUntilCompleted(task);
			
			// Result rethrows any exception from the function, wrapped in an AggregateException.
			return task.Result;
		}
		
		/// <summary>
		/// Blocks until the thread inside RunAndWait runs the queued action, so this must be called
		/// from the background task; called anywhere else, it waits until a RunAndWait loop drains
		/// the queue.
		/// </summary>
		public void InvokeAndWait(Action action) {
			_ = InvokeAndWait<object>(() => {
				action?.Invoke();
				return null;
			});
		}
		
		public T InvokeAndWait<T>(Func<T> function) {
			T returnValue = default(T);
			ExceptionDispatchInfo error = null;
			using (var itemCompletedEvent = new ManualResetEvent(false)) {
				lock (_workQueue)
				_workQueue.Enqueue(() => {
					// Written on the draining thread and read after WaitOne returns, so the event
					// orders the write before the return. A failing callback is handed back to
					// this caller instead of escaping the draining loop, which keeps draining for
					// the task.
					try {
						returnValue = function();
					} catch (Exception ex) {
						error = ExceptionDispatchInfo.Capture(ex);
					} finally {
						_ = itemCompletedEvent.Set();
					}
				});
				_ = itemCompletedEvent.WaitOne();
			}
			
			error?.Throw();
			return returnValue;
		}
	}
}
