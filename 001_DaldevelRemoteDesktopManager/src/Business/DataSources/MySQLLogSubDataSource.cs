/*
 * Reports every log feature flag here as supported except the legacy delete-history methods, and
 * builds group, machine and user name lists by selecting distinct values from one log column each
 * through the base class helper.
 */
using System.Data.Common;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class MySQLLogSubDataSource : DatabaseLogSubDataSource
	{
		public override bool IsAdministrationLogSupported
		{
			get
			{
				return true;
			}
		}

		public override bool IsSessionRecordingSupported
		{
			get
			{
				return true;
			}
		}

		public override bool IsSupported
		{
			get { return true; }
		}

		public override bool IsTicketNumberSupported
		{
			get
			{
				return true;
			}
		}

		public override bool IsVersionHistoryDeleteSupported
		{
			get { return true; }
		}

		public override bool IsVersionHistorySupported
		{
			get { return true; }
		}

		public override bool UseLegacyDeleteHistoryMethods
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Yields null when Parent is not a MySQLConnectionDataSource, since the as-cast does not
		/// throw.
		/// </summary>
		protected MySQLConnectionDataSource DataSource
		{
			get { return Parent as MySQLConnectionDataSource; }
		}

		/// <summary>
		/// The three name lookups differ only in the log column passed; all send 305 as the second
		/// argument.
		/// </summary>
		public override string[] GetGroupNames()
		{
			return base.SelectDistinctFromLog("ds_group", 305);
		}

		public override string[] GetMachineNames()
		{
			return base.SelectDistinctFromLog("Machine", 305);
		}

		public override string[] GetUserNames()
		{
			return base.SelectDistinctFromLog("Usr", 305);
		}
	}
}
