/*
 * Records one event-log entry read from a remote machine. Numbers start at 0, strings at empty,
 * and both timestamps at DateTime.MinValue, which marks them as unset. The two ShouldSerialize
 * methods leave a timestamp out of serialized output while it still holds that value.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteEvent
	{
		public RemoteEvent()
		{
			Category = 0;
			CategoryString = String.Empty;
			ComputerName = String.Empty;
			EventCode = 0;
			EventIdentifier = 0;
			EventType = 0;
			Logfile = String.Empty;
			Message = String.Empty;
			RecordNumber = 0;
			SourceName = String.Empty;
			TimeGenerated = DateTime.MinValue;
			TimeWritten = DateTime.MinValue;
			Type = String.Empty;
			User = String.Empty;
		}

		[DefaultValue((UInt16) 0)]
		public UInt16 Category { get; set; }

		[DefaultValue("")]
		public String CategoryString { get; set; }

		[DefaultValue("")]
		public String ComputerName { get; set; }

		[DefaultValue((UInt16) 0)]
		public UInt16 EventCode { get; set; }

		[DefaultValue((UInt32) 0)]
		public UInt32 EventIdentifier { get; set; }

		[DefaultValue((UInt16) 0)]
		public UInt16 EventType { get; set; }

		[DefaultValue("")]
		public String Logfile { get; set; }

		[DefaultValue("")]
		public String Message { get; set; }

		[DefaultValue((UInt32) 0)]
		public UInt32 RecordNumber { get; set; }

		[DefaultValue("")]
		public String SourceName { get; set; }

		/// <summary>
		/// This property has no DefaultValue attribute; ShouldSerializeTimeGenerated treats
		/// DateTime.MinValue as the unset value instead.
		/// </summary>
		public DateTime TimeGenerated { get; set; }

		public DateTime TimeWritten { get; set; }


		[DefaultValue("")]
		public String Type { get; set; }

		[DefaultValue("")]
		public String User { get; set; }

		/// <summary>
		/// Returns false only for exactly DateTime.MinValue, the value the constructor sets. Any
		/// other time is written, even one very close to it.
		/// </summary>
		public Boolean ShouldSerializeTimeGenerated()
		{
			return TimeGenerated != DateTime.MinValue;
		}

		public Boolean ShouldSerializeTimeWritten()
		{
			return TimeWritten != DateTime.MinValue;
		}
	}
}
