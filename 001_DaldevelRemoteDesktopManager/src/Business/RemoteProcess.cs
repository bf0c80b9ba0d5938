/*
 * Holds one process's inventory data as a serializable set of plain settable properties: identity
 * strings, counters and sizes as unsigned integers, and one creation timestamp. The constructor
 * sets every string to empty and CreationDate to DateTime.MinValue. Each of these matches its
 * DefaultValue or the ShouldSerializeCreationDate check, so XmlSerializer leaves unset values out
 * and the constructor restores them on read.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteProcess
	{
		public RemoteProcess()
		{
			this.Caption = string.Empty;
			this.CommandLine = string.Empty;
			this.CreationClassName = string.Empty;
			this.CreationDate = DateTime.MinValue;
			this.CSCreationClassName = string.Empty;
			this.CSName = string.Empty;
			this.Description = string.Empty;
			this.ExecutablePath = string.Empty;
			this.ExecutionState = string.Empty;
			// Here InstallDate and TerminationDate are strings, not DateTime values. When empty
			// they are omitted through DefaultValue(""), not through a ShouldSerialize check.
			this.InstallDate = string.Empty;
			this.Name = string.Empty;
			this.OSCreationClassName = string.Empty;
			this.OSName = string.Empty;
			this.Status = string.Empty;
			this.TerminationDate = string.Empty;
			this.WindowsVersion = string.Empty;
		}

		[DefaultValue("")]
		public string Caption
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string CommandLine
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string CreationClassName
		{
			get;
			set;
		}

		/// <summary>
		/// CreationDate is the only DateTime in this type and has no DefaultValue;
		/// ShouldSerializeCreationDate controls whether it is written.
		/// </summary>
		public DateTime CreationDate
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string CSCreationClassName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string CSName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Description
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string ExecutablePath
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string ExecutionState
		{
			get;
			set;
		}

		/// <summary>
		/// The numeric properties start at their type default of 0, which equals DefaultValue(0),
		/// so the constructor does not need to set them, and a zero is omitted on write.
		/// </summary>
		[DefaultValue(0)]
		public ulong Handle
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint HandleCount
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string InstallDate
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong KernelModeTime
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint MaximumWorkingSetSize
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint MinimumWorkingSetSize
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Name
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string OSCreationClassName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string OSName
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong OtherOperationCount
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong OtherTransferCount
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint PageFaults
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint PageFileUsage
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint ParentProcessId
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint PeakPageFileUsage
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong PeakVirtualSize
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint PeakWorkingSetSize
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint Priority
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong PrivatePageCount
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint ProcessId
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint QuotaNonPagedPoolUsage
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint QuotaPagedPoolUsage
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint QuotaPeakNonPagedPoolUsage
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint QuotaPeakPagedPoolUsage
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong ReadOperationCount
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong ReadTransferCount
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint SessionId
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Status
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string TerminationDate
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint ThreadCount
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong UserModeTime
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong VirtualSize
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string WindowsVersion
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong WorkingSetSize
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong WriteOperationCount
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public ulong WriteTransferCount
		{
			get;
			set;
		}

		public bool ShouldSerializeCreationDate()
		{
			// Returns false for DateTime.MinValue, the constructor's marker for "not set", so an
			// unknown creation time is left out when serializing.
			return this.CreationDate != DateTime.MinValue;
		}
	}
}
