namespace Daldevel.RemoteDesktopManager.Managers {
	using System;
	using System.Collections;
	using System.Diagnostics;
	using Daldevel.RemoteDesktopManager.Properties;
	using Daldevel.Utils;

	/// <summary>
	/// Manage profiling
	/// </summary>
	public static class ProfileManager {
		/// <summary>
		/// Special marker for showViewer method
		/// </summary>
		public const string CLEAR = "~~CLEAR~~";

		/// <summary>
		/// List for profiling a block of code, call start and stop when profiling
		/// </summary>
		private static readonly Hashtable profileList = new Hashtable();
		/// <summary>
		/// List for profiling a line of code, call start and stop before and after profiling call
		/// </summary>
		private static readonly Hashtable profileListLine = new Hashtable();

		#region Fields and Properties

		/// <summary>
		/// Is debug logging enabled
		/// </summary>
		public static bool IsDebugEnabled => OptionManager.Options.DebugLevel != 0;

		/// <summary>
		/// Check to see if the profile value is higher than current level
		/// </summary>
		/// <param name="level"></param>
		/// <returns></returns>
		public static bool IsProfilerLevel(ProfilerLevel level) {
			return OptionManager.Options.IsProfilerLevel(level);
		}
		#endregion
		
		public static void LogDebug(string text, DebugLevel level) {
			// Messages below the configured debug level are dropped before being forwarded.
			if (!OptionManager.Options.IsDebugLevel(level)) { return; }
			LogDebug(text, ProfilerLevel.Other);
		}

		/// <summary>
		/// Start the logging for debug level, should be used with ProfileList
		/// </summary>
		/// <param name="name">unique name</param>
		public static void StartProfile(string name) {
			// Timing is recorded only at DebugLevel.Normal. Starting a name again overwrites its
			// start tick.
			if (!OptionManager.Options.IsDebugLevel(DebugLevel.Normal)) { return; }
			if (profileList.Contains(name)) { profileList[name] = Environment.TickCount; }
			else { profileList.Add(name, Environment.TickCount); }
		}

		/// <summary>
		/// Start the logging for debug level
		/// </summary>
		/// <param name="name">unique name</param>
		public static void StartProfileLine(string name) {
			if (!OptionManager.Options.IsDebugLevel(DebugLevel.Normal)) { return; }
			// Same rule as StartProfile, but start ticks go to profileListLine while totals go to
			// profileList.
			if (profileListLine.Contains(name)) { profileListLine[name] = Environment.TickCount; }
			else { profileListLine.Add(name, Environment.TickCount); }
		}

		/// <summary>
		/// Stop the logging for debug level, should be used with Profile call
		/// </summary>
		/// <param name="name">unique name</param>
		/// <param name="debugOnly">false stop all logging, true just stop debug message logging</param>
		public static void StopProfile(string name, bool debugOnly) {
			if (!OptionManager.Options.IsDebugLevel(DebugLevel.Normal)) { return; }
			// Requires an earlier StartProfile with the same name, because a missing entry unboxes
			// null and throws. Afterwards the entry holds elapsed milliseconds instead of a start
			// tick, so stop each start only once. Starting at tick 1000 and stopping at 1250
			// stores 250. Unchecked int subtraction keeps the difference right across a TickCount
			// rollover.
			int time = ((int)profileList[name]);
			profileList[name] = System.Environment.TickCount - time;
		}

		/// <summary>
		/// Stop the logging for debug level
		/// </summary>
		/// <param name="name">unique name</param>
		public static void StopProfileLine(string name) {
			if (!OptionManager.Options.IsDebugLevel(DebugLevel.Normal)) { return; }
			// The tick is read before the table lookups so their cost is not timed.
			int oldTime = System.Environment.TickCount;
			// Requires an earlier StartProfileLine with the same name, or the unboxing throws.
			int time = ((int)profileListLine[name]);
			int oldValue = 0;
			// The elapsed time is added into profileList under the same name, so repeated line
			// timings accumulate. Runs of 30 and 45 ms store 75.
			if (profileList.ContainsKey(name)) { oldValue = (int)profileList[name]; }
			profileList[name] = oldValue + (oldTime - time);
		}
		
		/// <summary>
		/// Check if the debug mode is enabled
		/// </summary>
		public static bool IsEnabled => false;

		/// <summary>
		/// Check if the Remote Debugger is enabled
		/// </summary>
		public static bool IsRemoteEnabled => false;


		/// <summary>
		/// Log for debug
		/// </summary>
		/// <param name="text">Text to log</param>
		public static void LogDebug(string text, ProfilerLevel level = ProfilerLevel.Other) { }

		/// <summary>
		/// Log for debug
		/// </summary>
		/// <param name="text">Text to log</param>
		/// <param name="level">Minimum level for this debug to be written in the log file or message box</param>
		/// <param name="indentMessage">indent message</param>
		public static void LogDebug(string text, ProfilerLevel level, bool indentMessage = false) { }

		/// <summary>
		/// Show the debug viewer
		/// </summary>
		/// <param name="showDebug">if true show the message recorded, if false just show memory</param>
		/// <param name="level">max level to log</param>
		/// <param name="autoClear">auto clear the text in the control</param>
		public static void ShowViewer(bool showDebug = false, ProfilerLevel? level = null, bool autoClear = true) {  }
	}
}
