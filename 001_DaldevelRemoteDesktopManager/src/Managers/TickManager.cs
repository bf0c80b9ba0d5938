/*
 * Counts ticks and runs scheduled work on each one. Every Tick raises the counter, lets the
 * embedded-view and data-source services do their per-tick work, then scans the registered
 * actions. One-shot TickAction entries fire once the counter reaches their FireTick and are then
 * removed; RepeatTickAction entries count the passes they see and fire every IntervalTick passes.
 * The shared list is locked for every add, reset and removal, while the actions themselves run
 * outside the lock, either inline or queued through ThreadManager.Execute.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class TickManager
    {
        private static readonly List<BaseTickAction> tickActions = new List<BaseTickAction>();

        public static int TickCount { get; private set; }

        /// <summary>
        /// The counter is raised before the services and actions run, so an action whose FireTick
        /// equals the new value fires in this same call.
        /// </summary>
        public static void Tick()
        {
            TickCount++;

            Daldevel.RemoteDesktopManager.Kernel.EmbeddedViewService.Tick();
            Daldevel.RemoteDesktopManager.Kernel.DataSourceService.Tick();

            TickActions();
        }

        /// <summary>
        /// Non-positive intervals are dropped, and intervals below minTick are raised to it. For
        /// example, tick 3 with minTick 5 registers an action that fires every 5th pass. Names are
        /// not checked for duplicates.
        /// </summary>
        public static void AddRepeatTickAction(string name, int tick, int minTick, Action action, bool executeInThread = true)
        {
            if (tick <= 0)
            {
                return;
            }

            lock (TickManager.tickActions)
            {
                if (tick < minTick)
                {
                    tick = minTick;
                }

                RepeatTickAction repeatTickAction = new RepeatTickAction { Name = name, IntervalTick = tick, Action = action, ExecuteInThread = executeInThread };

                TickManager.tickActions.Add(repeatTickAction);
            }
        }

        /// <summary>
        /// FireTick is compared with the absolute TickCount, not added to it, so a value at or
        /// below the current count fires on the next Tick.
        /// </summary>
        public static void AddTickAction(int tick, Action action, bool executeInThread = true)
        {
            lock (TickManager.tickActions)
            {
                TickManager.tickActions.Add(new TickAction { FireTick = tick, Action = action, ExecuteInThread = executeInThread });
            }
        }

        /// <summary>
        /// Restarts the count of only the first repeat action with this name. A null or empty name
        /// does nothing.
        /// </summary>
        public static void ResetTickCounter(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                lock (TickManager.tickActions)
                {
                    foreach (var tickAction in TickManager.tickActions)
                    {
                        var repeatTickAction = tickAction as RepeatTickAction;

                        if (repeatTickAction != null)
                        {
                            if (repeatTickAction.Name == name)
                            {
                                repeatTickAction.Reset();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works on a snapshot, so actions may add or remove entries while the pass runs without
        /// changing the array being walked. An empty list skips the pass.
        /// </summary>
        private static void TickActions()
        {
            BaseTickAction[] actionsCopy = null;

            lock (TickManager.tickActions)
            {
                if (TickManager.tickActions.Any())
                {
                    actionsCopy = TickManager.tickActions.ToArray();
                }
            }

            if (actionsCopy == null)
            {
                return;
            }

            for (int iterator = 0; iterator < actionsCopy.Length; iterator++)
            {
                var action = actionsCopy[iterator];

                var tickAction = action as TickAction;

                if (tickAction != null && tickAction.FireTick <= TickCount)
                {
                    // The one-shot entry is removed before it runs, so it fires only once, even if
                    // the action is slow or adds new entries.
                    lock (TickManager.tickActions)
                    {
                        TickManager.tickActions.Remove(action);
                    }

                    // execute action
                    if (tickAction.ExecuteInThread)
                    {
                        ThreadManager.Execute(tickAction.Action);
                    }
                    else
                    {
                        // An inline action runs on the ticking thread with no catch here, so an
                        // exception it throws leaves TickActions and ends the rest of this pass.
                        tickAction.Action();
                    }
                }
                else
                {
                    // test for repeat
                    var repeatTickAction = action as RepeatTickAction;

                    if (repeatTickAction == null)
                    {
                        continue;
                    }

                    // The counter is raised before the check, so with IntervalTick 3 the action
                    // fires on the 3rd, 6th and 9th pass after it was added or reset.
                    repeatTickAction.Tick();

                    if (!repeatTickAction.IsTickReached())
                    {
                        continue;
                    }

                    if (repeatTickAction.ExecuteInThread)
                    {
                        ThreadManager.Execute(repeatTickAction.Action);
                    }
                    else
                    {
                        repeatTickAction.Action();
                    }
                }
            }
        }

        /// <summary>
        /// Holds what both kinds share: the work to run, and whether it goes to the thread pool or
        /// runs inline on the ticking thread.
        /// </summary>
        public class BaseTickAction
        {
            public Action Action { get; set; }

            public bool ExecuteInThread { get; set; }
        }

        public class RepeatTickAction : BaseTickAction
        {
            /// <summary>
            /// Passes seen since the last firing or reset; set back to 0 each time IsTickReached
            /// returns true.
            /// </summary>
            private int compteur;

            public int IntervalTick { get; set; }

            public string Name { get; set; }

            public void Reset()
            {
                this.compteur = 0;
            }

            internal bool IsTickReached()
            {
                if (this.compteur >= this.IntervalTick)
                {
                    this.compteur = 0;
                    return true;
                }

                return false;
            }

            internal void Tick()
            {
                this.compteur++;
            }
        }

        /// <summary>
        /// One-shot action keyed to an absolute tick number rather than to a count of passes.
        /// </summary>
        public class TickAction : BaseTickAction
        {
            public int FireTick { get; set; }
        }
    }
}
