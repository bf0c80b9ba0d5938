/*
 * Holds counts of documents, offline documents and forced offline documents, plus a 64-bit byte
 * total; ResetDocuments sets all four back to zero.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class OfflineStats
	{
		public int DocumentCount { get; set; }
		public int DocumentOfflineCount { get; set; }
		public int DocumentOfflineForceCount { get; set; }
		public Int64 DocumentOfflineTotalBytes { get; set; }

		public void ResetDocuments()
		{
			DocumentCount = 0;
			DocumentOfflineCount = 0;
			DocumentOfflineForceCount = 0;
			DocumentOfflineTotalBytes = 0;
		}
	}
}
