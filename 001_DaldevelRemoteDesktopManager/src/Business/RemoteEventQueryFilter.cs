/*
 * Describes an event query by log, event type and a time window. The defaults are All for both
 * enums and the widest possible window, from DateTime.MinValue to DateTime.MaxValue. Each
 * ShouldSerialize method leaves out a bound that is still at its widest value.
 */
using System;
using System.Linq;

using System.ComponentModel;


namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteEventQueryFilter
	{
		public RemoteEventQueryFilter()
		{
			LogFile = RemoteEventLog.All;
			EventType = RemoteEventType.All;
			StartDateTime = DateTime.MinValue;
			EndDateTime = DateTime.MaxValue;
		}

		public DateTime EndDateTime { get; set; }

		[DefaultValue(RemoteEventType.All)]
		public RemoteEventType EventType { get; set; }

		[DefaultValue(RemoteEventLog.All)]
		public RemoteEventLog LogFile { get; set; }

		public DateTime StartDateTime { get; set; }

		/// <summary>
		/// The end bound is left out only while it equals DateTime.MaxValue, the constructor's
		/// value.
		/// </summary>
		public Boolean ShouldSerializeEndDateTime()
		{
			return EndDateTime != DateTime.MaxValue;
		}

		public Boolean ShouldSerializeStartDateTime()
		{
			return StartDateTime != DateTime.MinValue;
		}
	}
}
