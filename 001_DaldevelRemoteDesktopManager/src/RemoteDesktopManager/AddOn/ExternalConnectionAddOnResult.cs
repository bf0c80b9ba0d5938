/*
 * Pairs a launched process with a GUID made at construction, so each result has its own ResultID
 * even when two results wrap the same process.
 */
using System;
using System.Diagnostics;

namespace RemoteDesktopManager.AddOn
{
	public class ExternalConnectionAddOnResult
	{
		#region Life cycle

		public ExternalConnectionAddOnResult (Process process)
		{
			Process = process;

			ResultID = Guid.NewGuid ();
		}

		#endregion

		#region Properties

		public Process Process
		{
			get;
			private set;
		}

		public Guid ResultID
		{
			get;
			private set;
		}

		#endregion
    }
}
