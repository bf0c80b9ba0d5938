namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Derives from TryGoOfflineException, so handlers for that type also catch this one.
	/// </summary>
	public class GoOfflineException : TryGoOfflineException
	{
		public GoOfflineException()
			: base()
		{
		}

		public GoOfflineException(string message)
			: base(message)
		{
		}

		/// <summary>When set, the data source goes offline without asking the user first.</summary>
		public bool DisablePrompt { get; set; }
	}
}
