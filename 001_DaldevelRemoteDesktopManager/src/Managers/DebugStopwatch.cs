using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Meant to be used in a using block: construction starts timing and Dispose stops it and
    /// writes the elapsed line to the debug log.
    /// </summary>
    public class DebugStopwatch : IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Only the parameterless constructor sets this, and every public method except Dispose
        /// returns early when it is set.
        /// </summary>
        private readonly bool _isInactive;
        /// <summary>
        /// Despite its name this holds true when profiling is enabled; Dispose logs only when it is
        /// true.
        /// </summary>
        private readonly bool _isProfilingDisabled;
        private readonly Stopwatch _stopWatch;
        private int _execCount = 0;
        private bool _showRunCount;
        private bool _startMessagePushed = false;
        private event DisposingEventHandler DisposingEvent;
        private int _count = 0;
        private int _indent;
        private string _name;
        private DebugStopwatch _parent;

        #endregion

        #region ctor

        /// <summary>
        /// USE minimal constructor, creates an inactive stopwatch.
        /// </summary>
        public DebugStopwatch()
        {
            _isProfilingDisabled = false;
            _isInactive = true;
        }

        /// <summary>
        /// USE only constructor with default args for logging
        /// </summary>
        /// <param name="name">Stopwatch name</param>
        /// <param name="writeStartMessage">Automatically write start count message when constructed</param>
        /// <param name="indent">Indent level for nested stopwatch</param>
        public DebugStopwatch(string name,
            bool writeStartMessage = false,
            int indent = 0)
            : this(name, writeStartMessage, true, indent, null)
        {
        }

        /// <summary>
        /// Constructor used for nested stopwatch and 
        /// debug creation decoration
        /// </summary>
        /// <param name="name">Stopwatch name</param>
        /// <param name="writeStartMessage">Automatically write start count message when constructed</param>
        /// <param name="start">Start timer automatically</param>
        /// <param name="indent">Indent level for nested stopwatch</param>
        /// <param name="showRunCount">Show run count with elapsed time</param>
        public DebugStopwatch(string name,
            bool writeStartMessage,
            bool start,
            int indent,
            DebugStopwatch parent = null,
            bool showRunCount = false)
        {
            // The flag copies IsProfilingEnabled, so when profiling is off the method returns here
            // with no Stopwatch created and nothing else set.
            _isProfilingDisabled = DebugStopwatchManager.IsProfilingEnabled;
            if (_isProfilingDisabled == false) return;
            _showRunCount = showRunCount;
            Name = name;
            Parent = parent;
            Indent = indent;
            _stopWatch = new Stopwatch();
            Run(start, writeStartMessage);
        }

        #endregion

        #region Property Block

        /// <summary>
        /// Count property that user not control execution count
        /// </summary>
        /// <summary>
        /// Set by callers whose timing must be reported; the time is logged when profiling is on.
        /// </summary>
        public bool ForceOutput { get; set; }

        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// Message indent level;
        /// </summary>
        public int Indent
        {
            get { return _indent; }
            set { _indent = value; }
        }

        /// <summary>
        /// Stopwatch name;
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        /// <summary>
        /// Default null parent
        /// </summary>
        public DebugStopwatch Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        #endregion
        #region Method Block

        #region Dispose Event

        /// <summary>
        /// Handlers receive the stopwatch being disposed, which lets the manager take it off the
        /// current thread's stack.
        /// </summary>
        public delegate void DisposingEventHandler(DebugStopwatch stopWatch);

        public event DisposingEventHandler Disposing
        {
            add
            {
                DisposingEventHandler handler = DisposingEvent;
                DisposingEventHandler assumed;
                do
                {
                    // Lock-free add: the combined delegate is stored only if the field still holds
                    // the value read, otherwise the loop retries with the newer value.
                    assumed = handler;
                    DisposingEventHandler newHandler = (DisposingEventHandler)Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref DisposingEvent, newHandler, assumed);
                }
                while (handler != assumed);
            }
            remove
            {
                DisposingEventHandler handler = DisposingEvent;
                DisposingEventHandler assumed;
                do
                {
                    // Same compare-and-swap retry as add, so a concurrent add or remove is never
                    // lost.
                    assumed = handler;
                    DisposingEventHandler newHandler = (DisposingEventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref DisposingEvent, newHandler, assumed);
                }
                while (handler != assumed);
            }
        }
        #endregion

        /// <summary>
        /// PUBLIC dispose method that logs the elapsed time for the stopwatch, and
        /// performs deterministic clean up.
        /// </summary>
        public void Dispose()
        {
            // execute our custom dispose event which removed our this instance
            // from the current thread stopwatch list.
            if (DisposingEvent != null) DisposingEvent(this);

            // The event still fires when profiling is off so the manager's stack stays consistent,
            // but without a Stopwatch there is nothing to stop or log.
            if (_isProfilingDisabled == false) return;

            _stopWatch.Stop();

            // log the elapsed time of our stopwatch.
            if (String.IsNullOrEmpty(Name))
            {
                // The value is milliseconds even though the text ends in s; for example 1500 ms
                // prints as Elapsed Time : 1500s.
                WriteMessage("Elapsed Time : {0}s", _stopWatch.ElapsedMilliseconds);
            }
            else
            {
                WriteMessage("{0} Elapsed Time : {1}s", Name, _stopWatch.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// PUBLIC method to stop the stopwatch from running
        /// </summary>
        public void Pause()
        {
            if (_isInactive == true) return;

            if (_stopWatch != null)
            {
                _stopWatch.Stop();
            }
        }

        /// <summary>
        /// PUBLIC method to resume the stopwatch
        /// </summary>
        /// <param name="showCount">Display run count with elapsed time</param>
        public void Run(bool showCount = false)
        {
            if (_isInactive == true) return;

            _showRunCount = _showRunCount || showCount;
            // Each resume counts as one run, so pause then run twice gives a run count of 3
            // including the first start.
            _execCount++;

            if (_stopWatch != null)
            {
                _stopWatch.Start();
            }
        }

        /// <summary>
        /// Write start message to debugger, normally this message only
        /// written if a stopwatch has nested children
        /// </summary>
        public void WriteStartMessage()
        {
            if (_isInactive == true) return;
            
            // we will only push this message to the queue one time,
            // preventing excessive debug logging.
            if (_startMessagePushed == true) return;

            // Set before writing so the start line appears at most once per stopwatch, however
            // many children ask for it.
            _startMessagePushed = true;
            WriteMessage("Start:{0}", Name);
        }

        /// <summary>
        /// Non-public run logic called by constructor only
        /// </summary>
        /// <param name="start"></param>
        /// <param name="writeStartMessage"></param>
        private void Run(bool start, bool writeStartMessage)
        {
            if (_isInactive == true) return;           

            // With start false the stopwatch is built but not timing; a later Run call starts it.
            if (!start) return;

            if (writeStartMessage)
            {
                WriteStartMessage();
            }
            _stopWatch.Start();
        }

        private void WriteMessage(string message, params object[] args)  
        {
            var msgWork = String.Format(message, args);       

            if (Indent > 0)
            {
                // Four spaces per level, so indent 2 adds 8 leading spaces.
                msgWork = new string(' ', Indent * 4) + msgWork;
            }
            if (_showRunCount)
            {
                msgWork = String.Format("{0} (count:{1})",msgWork, _execCount);                
            }
            
            // Count is caller-set and appended after the run count, so both can appear as two
            // count suffixes.
            if (Count != 0)
            {
                msgWork = String.Format("{0} (count:{1})",msgWork, Count);
            }
            
            Kernel.LogService.LogDebug(DebugStopwatchManager.AppendThreadId(msgWork), DebugLevel.StopWatch);
        }
    }
    #endregion
}
