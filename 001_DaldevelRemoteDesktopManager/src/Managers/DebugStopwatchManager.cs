using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DebugStopwatchManager
    {
        /// <summary>
        /// One list per thread acts as a stack of open stopwatches; its length gives the indent of
        /// the next one created on that thread.
        /// </summary>
        private static readonly Dictionary<Thread, List<DebugStopwatch>> _stopwatchStackTable =
               new Dictionary<Thread, List<DebugStopwatch>>();

        /// <summary>
        /// Captured when the static class is first used, so the thread that touches this class
        /// first counts as the application thread.
        /// </summary>
        private static readonly Thread _appThread = Thread.CurrentThread;
              
        #region Static Properties

        public static bool IsProfilingEnabled
        {
            get
            {
                return Kernel.ApplicationService != null && Kernel.ApplicationService.IsProfileEnabled;
            }
        }

        #endregion
        #region Private Properties
        private static List<DebugStopwatch> stopwatchStack
        {
            get
            {
                // While our stopwatch is intended to support multi-threaded scenarios,
                // our definition of support does not required that we support this scenario
                // when profiling is disability.  The cost of locking for stopwatch life-cycle
                // is higher than the value gained.
                lock (_stopwatchStackTable)
                {
                    // Reading this property creates an empty list for a thread that has none, so a
                    // read never returns null.
                    if (_stopwatchStackTable.ContainsKey(Thread.CurrentThread) == false)
                    {
                        _stopwatchStackTable.Add(Thread.CurrentThread, new List<DebugStopwatch>());
                    }

                    return _stopwatchStackTable[Thread.CurrentThread];
                }
            }
        }
        #endregion
        /// <summary>
        /// Prefixes the message with the current thread id when not on the application thread.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static string AppendThreadId(string message)
        {
            // Lines from the application thread keep no prefix; others start with e.g. [7] for
            // thread id 7.
            if (Thread.CurrentThread == _appThread) return message;
            return String.Format("[{0}]{1}", Thread.CurrentThread.ManagedThreadId, message);
        }

        /// <summary>
        /// Create a new instance of a stopwatch that will auto-dispose when execution
        /// goes out of scope.
        /// </summary>
        /// <param name="name">stopwatch name used at dispose time</param>
        /// <param name="start">automatically start the stopwatch when instantiated</param>
        /// <returns>initialized stopwatch object</returns>
        public static DebugStopwatch Create(string name, bool start = true, ProfilerLevel level = ProfilerLevel.Debug)
        {
            // When profiling is off an inactive stopwatch is returned and nothing is pushed, so
            // Dispose on it leaves the stack alone.
            if (IsProfilingEnabled == false)
            {
                return new DebugStopwatch();
            }            

            // there is no way to enforce in a generic way that a developer properly
            // calls the dispose method because DebugStopwatch has no reference to its
            // current container scope.
            // However if a developer wants to be able to include nested stopwatch levels,
            // we have introduced a pseudo stack that currently fires off an event on
            // Dispose() to facilitate stack management.

            if (IsProfilingLevelEnabled(level) == false)
            {
                return new DebugStopwatch();
            }

            var stack = stopwatchStack;
            // The number of open stopwatches on this thread becomes the depth, so the first one
            // gets indent 0 and one opened inside it gets 1.
            var indent = stack.Count;

            if (indent > 0)
            {
                // Maintain the level of indentation for stack
                // debugging to the developer while profiling.
                stack[indent - 1].WriteStartMessage();                
            }

            DebugStopwatch stopWatch = new DebugStopwatch(name,
                false, start, indent, showRunCount: false);
            // Dispose must run for the entry to leave the stack; one never disposed keeps
            // indenting everything after it.
            stopWatch.Disposing += Remove;

            stack.Add(stopWatch);
            return stopWatch;
        }

        /// <summary>
        /// Create a new instance of a stopwatch that will auto-dispose when execution
        /// goes out of scope.
        /// </summary>
        /// <param name="name">stopwatch name used at dispose time</param>
        /// <param name="start">automatically start the stopwatch when instantiated</param>
        /// <param name="parent">parent stopwatch allows nesting of stopwatch, and will benefit from multi-threading support</param>
        /// <returns></returns>
        public static DebugStopwatch Create(string name,
            DebugStopwatch parent,
            bool start = false,
            bool showRunCount = false,
            ProfilerLevel level = ProfilerLevel.Debug)
        {
            if (parent == null)
            {
                return Create(name, start, level);
            }

            if (IsProfilingLevelEnabled(level) == false)
            {
                return new DebugStopwatch();
            }
            
            parent.WriteStartMessage();

            // Child stopwatches are not pushed on the thread stack or subscribed to Remove, so
            // they can be made and disposed on another thread without affecting its indent.
            return new DebugStopwatch(name,
                false, start, parent.Indent + 1, parent, showRunCount);
        }

        /// <summary>
        /// Pauses the given stopwatch, or every open one of this thread when none is given, so a
        /// wait on the user is not measured; Resume runs them again.
        /// </summary>
        public static void Suspend(DebugStopwatch stopwatch)
        {
            foreach (var watch in stopwatch != null ? new List<DebugStopwatch> { stopwatch } : stopwatchStack.ToList())
                watch.Pause();
        }

        public static void Resume(DebugStopwatch stopwatch)
        {
            foreach (var watch in stopwatch != null ? new List<DebugStopwatch> { stopwatch } : stopwatchStack.ToList())
                watch.Run();
        }

        /// <summary>
        /// this method formats will format our message inheritting the current stack level indent.
        /// </summary>
        /// <param name="message"></param>
        /// <returns>formated message with stack indented correctly</returns>
        public static string IndentMessage(string message)
        {
            if (String.IsNullOrEmpty(message)) return message;

            var stack = stopwatchStack;
            // Messages sit one level deeper than the newest open stopwatch: top indent 1 gives (1
            // + 1) * 4 = 8 spaces, and an empty stack gives 4.
            var output = (((stack.Count > 0) ? stack[stack.Count - 1].Indent : 0) + 1) * 4;
            return AppendThreadId(new String(' ', output) + message);
        }

        /// <summary>
        /// this method formats will format our message inheritting the current stack level indent.
        /// </summary>
        /// <param name="message"></param>
        /// <returns>formated message with stack indented correctly</returns>
        public static string IndentMessage(string message, object arg0)
        {
            return IndentMessage(String.Format(message, arg0));
        }

        /// <summary>
        /// this method formats will format our message inheritting the current stack level indent.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        /// <returns>formated message with stack indented correctly</returns>
        public static string IndentMessage(string message, params object[] args)
        {
            return IndentMessage(String.Format(message, args));
        }

        /// <summary>
        /// Remove our stopwatch from the stack.
        /// </summary>
        /// <param name="stopwatch">instance to removed from the stack</param>
        /// <remarks>This method will not suffer a race condition with being called 
        /// twice for the same instance, because the stack.Remove method only ever
        /// returns true the first time, and will log an error if it returns false.
        /// This is still a bad practice to depend on this.</remarks>
        public static void Remove(DebugStopwatch stopwatch)
        {
            var stack = stopwatchStack;

            // A stopwatch missing from this thread's stack was disposed on another thread or
            // twice, so only a note is printed.
            if (stack.Contains(stopwatch))
            {
                var result = stack.Remove(stopwatch);
                Debug.Assert(result);
            }
            else
            {
                Debug.Print("mal-formed stopwatch, may contain incorrect timing");
            }

            // if we are not expecting DebugStopwatch to be created on a different thread besides
            // the UI thread, we can skip this cleanup logic, as there is no point to keep track 
            // of the thread from where there was any created instances.
            if (Thread.CurrentThread == _appThread) return;

            // this case is only one of our assumptions don't hold
            if (stack.Count == 0)
            {
                // Dropping the empty list stops finished worker threads from staying as keys in
                // the table.
                lock (_stopwatchStackTable)
                {
                    if (_stopwatchStackTable.ContainsKey(Thread.CurrentThread))
                    {
                        var result = _stopwatchStackTable.Remove(Thread.CurrentThread);
                        Debug.Assert(result);
                    }
                }
            }
        }
        #region Private Methods
        private static bool IsProfilingLevelEnabled(ProfilerLevel level)
        {
            if (Kernel.ApplicationService != null)
            {
                return Kernel.ApplicationService.IsProfileLevel(level);                
            }
            return false;
        }
        #endregion
    }
}
