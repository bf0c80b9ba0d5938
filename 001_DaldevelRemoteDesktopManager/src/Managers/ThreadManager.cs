/*
 * Runs callbacks right away, on the thread pool or after a delay, and logs their exceptions
 * instead of letting them escape. Delayed work goes through Push, which starts one shared 15 ms
 * timer on first use. Each timer pass takes the entries whose delay has passed out of a locked
 * list, then runs them through Invoke once the lock is released. The Execute overloads and
 * ExecuteInBackground hand work to pool threads and log failures there.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ThreadManager
    {
        /// <summary>
        /// Prompting is allowed only where the platform helper reports the UI thread.
        /// </summary>
        public static bool CanPromptFromCurrentThread => IsMainThread;

        public static bool IsMainThread => Daldevel.Utils.Android.ThreadUtils.IsOnUIThread;

        private static readonly System.Timers.Timer taskTimer = new System.Timers.Timer();
        private static readonly System.Collections.Generic.List<ActionWithDelay> actionWithDelays = new System.Collections.Generic.List<ActionWithDelay>();
        private static readonly object actionWithDelayLock = new object();

        /// <summary>
        /// Runs the action at once on the caller's thread. A null action is ignored, and an
        /// exception is logged rather than rethrown, so one failing delayed action does not stop
        /// the timer handler from running the next one.
        /// </summary>
        public static void Invoke(Action action, bool force = false)
        {
            if (action == null)
            {
                return;
            }

            try
            {
                action.Invoke();
            }
            catch (Exception exception)
            {
                LogManager.LogSilentError(exception);
            }
        }

        public static void InvokeOnCurrentThread(Action action)
        {
            action.Invoke();
        }

        public static void InvokeOnMainThread(Action action, bool force = false)
        {
            action.Invoke();
        }

        /// <summary>
        /// Starts the shared timer on first use. The Enabled check keeps later calls from adding
        /// another Elapsed handler or restarting the timer.
        /// </summary>
        private static void InitializeDatabase()
        {
            if (taskTimer.Enabled)
            {
                return;
            }

            taskTimer.Elapsed += (sender, e) =>
             {
                 ActionWithDelay[] deletionReadyActions;

                 // Due entries are picked and removed under the lock, so Push can add from other
                 // threads in the meantime and each entry is taken by one pass only. The actions
                 // then run after the lock is released, so a slow action does not hold up Push
                 // callers.
                 lock (actionWithDelayLock)
                 {
                     deletionReadyActions = actionWithDelays.Where(x => x.IsDeletionReady).ToArray();

                     if (deletionReadyActions != null)
                     {
                         // Remove the action that are ready to be deleted
                         deletionReadyActions.ForEach(action => actionWithDelays.Remove(action));
                     }
                 }

                 if (ArrayUtils.IsNullOrEmpty(deletionReadyActions))
                 {
                     return;
                 }

                 for (int it = 0; it < deletionReadyActions.Length; it++)
                 {
                     Invoke(deletionReadyActions[it].ActionToExecute);
                 }
             };
            // Due actions are found only when the timer fires. An action pushed with delay 100
            // runs on the first tick after more than 100 ms have passed, roughly 100 to 115 ms
            // with 15 ms between ticks, and later if the timer runs late.
            taskTimer.Interval = 15;
            taskTimer.Start();
        }

        /// <summary>
        /// Async void: an exception from the task or completed is logged, and completed never runs
        /// after a failed task; completed runs on a pool thread after the task.
        /// </summary>
        public static async void Execute(Action task, Action completed)
        {
            try
            {
                await Task.Run(task).ConfigureAwait(false);

                completed();
            }
            catch (Exception exception)
            {
                LogManager.LogSilentError(exception);
            }
        }

        /// <summary>
        /// Queues the action to the thread pool and returns at once. Failures are logged at debug
        /// level, unlike the other wrappers, which log them as silent errors.
        /// </summary>
        public static void Execute(Action action)
        {
            ThreadPool.QueueUserWorkItem(x =>
            {
                try
                {
                    action();
                }
                catch (Exception exception)
                {
                    LogManager.LogDebug(exception);
                }
            });
        }

        /// <summary>
        /// The callback receives the work-item state, which is null because no state object is
        /// passed to QueueUserWorkItem.
        /// </summary>
        public static void ExecuteInBackground(WaitCallback callback)
        {
            ThreadPool.QueueUserWorkItem(x =>
            {
                try
                {
                    callback(x);
                }
                catch (Exception exception)
                {
                    LogManager.LogSilentError(exception);
                }
            });
        }

        /// <summary>
        /// The delay is in milliseconds and counted from now. The timer is started before the item
        /// is added, so a timer pass will pick the item up.
        /// </summary>
        public static void Push(Action action, int delay = 100)
        {
            InitializeDatabase();

            var item = new ActionWithDelay(action, delay);

            lock (actionWithDelayLock)
            {
                actionWithDelays.Add(item);
            }
        }

        /// <summary>
        /// One pending delayed action with its UTC creation time. It is ready once strictly more
        /// than delayInMs milliseconds have passed, so even a delay of 0 waits for the elapsed time
        /// to exceed zero.
        /// </summary>
        private class ActionWithDelay
        {
            private readonly int delayInMs;
            private readonly DateTime dateTime;

            private Action actionToExecute;

            public ActionWithDelay(Action action, int delayInMs)
            {
                this.ActionToExecute = action;
                this.dateTime = DateTime.UtcNow;
                this.delayInMs = delayInMs;
            }

            public Action ActionToExecute
            {
                get
                {
                    return this.actionToExecute;
                }
                private set
                {
                    this.actionToExecute = value;
                }
            }

            public bool IsDeletionReady => (DateTime.UtcNow - this.dateTime).TotalMilliseconds > this.delayInMs;
        }
    }
}
