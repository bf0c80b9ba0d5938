/*
 * Defines XML-serializable parameter and result types for Hyper-V commands and remote inventory
 * data, plus a runner that queues remote commands and executes them in order. Enum properties are
 * XmlIgnore'd and carried in XML through integer twin properties that cast both ways. DefaultValue
 * attributes let XmlSerializer omit a member whose value equals the stated default.
 * RemoteCommandBatchContext.ExecuteAll runs every queued command inside one BatchExecutionContext,
 * records each result or exception on its status item and logs a timing summary.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// XmlSerializerAssemblyAttribute points XmlSerializer at a pregenerated serializer assembly
	/// named Core.XmlSerializers rather than generating one at run time; every serializable class
	/// here carries it.
	/// </summary>
	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVGetTargetComputersParameters
	{
		public HyperVGetTargetComputersParameters()
		{
			HyperVVersion = HyperVVersion.Default;
		}

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[XmlElement("HyperVVersion")]
		[DefaultValue(0)]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			// The cast accepts any integer, so a number with no matching enum member is kept as
			// that raw value and written back unchanged.
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVGetThumbnailParameters
	{
		/// <summary>
		/// 320 by 240 is used both by the constructor and by the DefaultValue attributes, so a
		/// thumbnail at that size writes no Height or Width element.
		/// </summary>
		private const int DefaultHeight = 240;
		private const int DefaultWidth = 320;

		public HyperVGetThumbnailParameters()
		{
			Height = DefaultHeight;
			HyperVVersion = HyperVVersion.Default;
			MachineElementName = string.Empty;
			Width = DefaultWidth;
		}

		[DefaultValue(DefaultHeight)]
		public int Height { get; set; }

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[XmlElement("HyperVVersion")]
		[DefaultValue(0)]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue("")]
		public string MachineElementName { get; set; }

		[DefaultValue(DefaultWidth)]
		public int Width { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVGetThumbnailResult
	{
		private const int DefaultHeight = 240;
		private const int DefaultWidth = 320;

		public HyperVGetThumbnailResult()
		{
			Height = DefaultHeight;
			ImageData = null;
			Width = DefaultWidth;
		}

		[DefaultValue(DefaultHeight)]
		public int Height { get; set; }

		/// <summary>
		/// XmlSerializer writes the bytes as base64 text; while null, the element is left out.
		/// </summary>
		[DefaultValue(null)]
		public byte[] ImageData { get; set; }

		[DefaultValue(DefaultWidth)]
		public int Width { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVGetVMResourcesUsageParameters
	{
		public HyperVGetVMResourcesUsageParameters()
		{
			EnabledVirtualMachines = null;
			HyperVVersion = HyperVVersion.Default;
			MonitorCPU = true;
			MonitorMemory = true;
		}

		[DefaultValue(null)]
		public Machine[] EnabledVirtualMachines { get; set; }

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[DefaultValue(0)]
		[XmlElement("HyperVVersion")]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue(true)]
		public bool MonitorCPU { get; set; }

		[DefaultValue(true)]
		public bool MonitorMemory { get; set; }

		[Serializable]
		[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
		public class Machine
		{
			/// <summary>
			/// XmlSerializer uses this parameterless constructor to rebuild array entries, starting
			/// both names empty.
			/// </summary>
			public Machine()
			{
				ElementName = string.Empty;
				Name = string.Empty;
			}

			/// <summary>
			/// Stores the arguments as given, so a null argument stays null instead of becoming
			/// empty.
			/// </summary>
			public Machine(string elementName, string name)
			{
				ElementName = elementName;
				Name = name;
			}

			[DefaultValue("")]
			public string ElementName { get; set; }

			[DefaultValue("")]
			public string Name { get; set; }
		}
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVGetVMResourcesUsageResult
	{
		public HyperVGetVMResourcesUsageResult()
		{
			AssignedMemoryMB = null;
			CPUUsagePct = null;
			MachineElementName = string.Empty;
			MachineName = string.Empty;
			MemoryDemandMB = null;
			VCPUUsagePct = null;
		}

		/// <summary>
		/// Each reading starts null, so a value never measured is omitted from XML rather than
		/// written as 0.
		/// </summary>
		[DefaultValue(null)]
		public float? AssignedMemoryMB { get; set; }

		[DefaultValue(null)]
		public float? CPUUsagePct { get; set; }

		[DefaultValue("")]
		public string MachineElementName { get; set; }

		/// <summary>
		/// Excluded from XML, so after a round trip only MachineElementName identifies the machine
		/// and MachineName holds the empty string from the constructor.
		/// </summary>
		[XmlIgnore]
		public string MachineName { get; set; }

		[DefaultValue(null)]
		public float? MemoryDemandMB { get; set; }

		[DefaultValue(null)]
		public float? VCPUUsagePct { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVRequestStateChangeParameters
	{
		public HyperVRequestStateChangeParameters()
		{
			HyperVVersion = HyperVVersion.Default;
			MachineElementName = string.Empty;
			// The default state here is Disabled, while the snapshot parameter classes start at
			// Suspended; each DefaultValue attribute matches its own constructor.
			RequestedState = HyperVRequestedState.Disabled;
		}

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[XmlElement("HyperVVersion")]
		[DefaultValue(0)]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue("")]
		public string MachineElementName { get; set; }

		[XmlIgnore]
		public HyperVRequestedState RequestedState { get; set; }

		/// <summary>
		/// The attribute casts the same member the constructor assigns, so an unchanged state
		/// writes no element; otherwise the enum's number is written as a UInt16.
		/// </summary>
		[XmlElement("RequestedState")]
		[DefaultValue((UInt16)HyperVRequestedState.Disabled)]
		public UInt16 RequestedStateAsUInt16
		{
			get
			{
				return (UInt16)RequestedState;
			}
			set
			{
				RequestedState = (HyperVRequestedState)value;
			}
		}
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVReturnCodeResult
	{
		/// <summary>
		/// Chains to Unknown, so a deserialized result with no ReturnCode element reads as Unknown.
		/// </summary>
		public HyperVReturnCodeResult() : this(HyperVReturnCode.Unknown)
		{
		}

		public HyperVReturnCodeResult(HyperVReturnCode returnCode)
		{
			ReturnCode = returnCode;
			VMCouldNotBeFound = false;
			VMSnapshotCouldNotBeFound = false;
		}

		[DefaultValue(HyperVReturnCode.Unknown)]
		public HyperVReturnCode ReturnCode { get; set; }

		[DefaultValue(false)]
		public bool VMCouldNotBeFound { get; set; }

		[DefaultValue(false)]
		public bool VMSnapshotCouldNotBeFound { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVSnapshotApplyParameters
	{
		/// <summary>
		/// Names the VM by element name and the snapshot by Snapshot; the requested state starts at
		/// Suspended.
		/// </summary>
		public HyperVSnapshotApplyParameters()
		{
			HyperVVersion = HyperVVersion.Default;
			MachineElementName = string.Empty;
			RequestedState = HyperVRequestedState.Suspended;
			Snapshot = string.Empty;
		}

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[XmlElement("HyperVVersion")]
		[DefaultValue(0)]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue("")]
		public string MachineElementName { get; set; }

		[XmlIgnore]
		public HyperVRequestedState RequestedState { get; set; }

		[XmlElement("RequestedState")]
		[DefaultValue((UInt16)HyperVRequestedState.Suspended)]
		public UInt16 RequestedStateAsUInt16
		{
			get
			{
				return (UInt16)RequestedState;
			}
			set
			{
				RequestedState = (HyperVRequestedState)value;
			}
		}

		[DefaultValue("")]
		public string Snapshot { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVSnapshotCreateParameters
	{
		public HyperVSnapshotCreateParameters()
		{
			HyperVVersion = HyperVVersion.Default;
			MachineElementName = string.Empty;
			RequestedState = HyperVRequestedState.Suspended;
		}

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[XmlElement("HyperVVersion")]
		[DefaultValue(0)]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue("")]
		public string MachineElementName { get; set; }

		[XmlIgnore]
		public HyperVRequestedState RequestedState { get; set; }

		[XmlElement("RequestedState")]
		[DefaultValue((UInt16)HyperVRequestedState.Suspended)]
		public UInt16 RequestedStateAsUInt16
		{
			get
			{
				return (UInt16)RequestedState;
			}
			set
			{
				RequestedState = (HyperVRequestedState)value;
			}
		}
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVSnapshotDeleteParameters
	{
		public HyperVSnapshotDeleteParameters()
		{
			HyperVVersion = HyperVVersion.Default;
			MachineElementName = string.Empty;
			RequestedState = HyperVRequestedState.Suspended;
			Snapshot = string.Empty;
		}

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[XmlElement("HyperVVersion")]
		[DefaultValue(0)]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue("")]
		public string MachineElementName { get; set; }

		[XmlIgnore]
		public HyperVRequestedState RequestedState { get; set; }

		[XmlElement("RequestedState")]
		[DefaultValue((UInt16)HyperVRequestedState.Suspended)]
		public UInt16 RequestedStateAsUInt16
		{
			get
			{
				return (UInt16)RequestedState;
			}
			set
			{
				RequestedState = (HyperVRequestedState)value;
			}
		}

		[DefaultValue("")]
		public string Snapshot { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVSnapshotGetNamesParameters
	{
		public HyperVSnapshotGetNamesParameters()
		{
			HyperVVersion = HyperVVersion.Default;
			MachineElementName = string.Empty;
		}

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[XmlElement("HyperVVersion")]
		[DefaultValue(0)]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue("")]
		public string MachineElementName { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class HyperVSnapshotRenameParameters
	{
		/// <summary>
		/// Same shape as the delete parameters, with NewSnapshotName added; every string starts
		/// empty, not null.
		/// </summary>
		public HyperVSnapshotRenameParameters()
		{
			HyperVVersion = HyperVVersion.Default;
			MachineElementName = string.Empty;
			NewSnapshotName = string.Empty;
			RequestedState = HyperVRequestedState.Suspended;
			Snapshot = string.Empty;
		}

		[XmlIgnore]
		public HyperVVersion HyperVVersion { get; set; }

		[DefaultValue(0)]
		[XmlElement("HyperVVersion")]
		public Int32 HyperVVersionAsInt32
		{
			get
			{
				return (Int32)HyperVVersion;
			}
			set
			{
				HyperVVersion = (HyperVVersion)value;
			}
		}

		[DefaultValue("")]
		public string MachineElementName { get; set; }

		[DefaultValue("")]
		public string NewSnapshotName { get; set; }

		[XmlIgnore]
		public HyperVRequestedState RequestedState { get; set; }

		[XmlElement("RequestedState")]
		[DefaultValue((UInt16)HyperVRequestedState.Suspended)]
		public UInt16 RequestedStateAsUInt16
		{
			get
			{
				return (UInt16)RequestedState;
			}
			set
			{
				RequestedState = (HyperVRequestedState)value;
			}
		}

		[DefaultValue("")]
		public string Snapshot { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class RemoteAccount
	{
		public RemoteAccount()
		{
			Caption = string.Empty;
			ClassName = string.Empty;
			Description = string.Empty;
			Domain = string.Empty;
			// MinValue marks an unknown install date; ShouldSerializeInstallDate keeps that marker
			// out of the XML, so reading it back yields MinValue again from this constructor.
			InstallDate = DateTime.MinValue;
			Name = string.Empty;
			SID = string.Empty;
			Status = string.Empty;
		}

		[DefaultValue("")]
		public string Caption { get; set; }

		[DefaultValue("")]
		public string ClassName { get; set; }

		[DefaultValue("")]
		public string Description { get; set; }

		[DefaultValue("")]
		public string Domain { get; set; }

		public DateTime InstallDate { get; set; }

		[DefaultValue(false)]
		public bool LocalAccount { get; set; }

		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue("")]
		public string SID { get; set; }

		[DefaultValue(0)]
		[Inventory(EnumType = typeof(SIDTypes))]
		public UInt16 SIDType { get; set; }

		[DefaultValue("")]
		public string Status { get; set; }

		/// <summary>
		/// A shallow copy is fully independent here because every member is a string, bool, UInt16
		/// or DateTime.
		/// </summary>
		public RemoteAccount Clone()
		{
			return MemberwiseClone() as RemoteAccount;
		}

		/// <summary>
		/// XmlSerializer calls this by naming convention, and false drops the InstallDate element;
		/// it does the job of DefaultValue, which cannot take a DateTime argument.
		/// </summary>
		public bool ShouldSerializeInstallDate()
		{
			return InstallDate != DateTime.MinValue;
		}
	}
	
	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class RemoteAccountQueryFilter
	{
		public RemoteAccountQueryFilter()
		{
			SIDTypes = null;
		}

		[DefaultValue(null)]
		public UInt16[] SIDTypes { get; set; }
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class RemoteBios
	{
		public RemoteBios()
		{
			Caption = string.Empty;
			Manufacturer = string.Empty;
			ReleaseDate = DateTime.MinValue;
			SerialNumber = string.Empty;
			SMBIOSBIOSVersion = string.Empty;
		}

		[DefaultValue("")]
		public string Caption { get; set; }

		[DefaultValue("")]
		public string Manufacturer { get; set; }

		public DateTime ReleaseDate { get; set; }

		[DefaultValue("")]
		public string SerialNumber { get; set; }

		[DefaultValue("")]
		public string SMBIOSBIOSVersion { get; set; }

		public RemoteBios Clone()
		{
			return MemberwiseClone() as RemoteBios;
		}

		/// <summary>
		/// Same MinValue rule as RemoteAccount: an unknown release date is left out of the XML.
		/// </summary>
		public bool ShouldSerializeReleaseDate()
		{
			return ReleaseDate != DateTime.MinValue;
		}
	}

	[Serializable]
	[XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class RemoteCDRom
	{
		public RemoteCDRom()
		{
			Description = string.Empty;
			Drive = string.Empty;
			Manufacturer = string.Empty;
			MediaType = string.Empty;
			Name = string.Empty;
		}

		[DefaultValue("")]
		public string Description { get; set; }

		[DefaultValue("")]
		public string Drive { get; set; }

		[DefaultValue("")]
		public string Manufacturer { get; set; }

		[DefaultValue(false)]
		public bool MediaLoaded { get; set; }

		[DefaultValue("")]
		public string MediaType { get; set; }

		[DefaultValue("")]
		public string Name { get; set; }

		/// <summary>
		/// The shallow copy shares nothing mutable, since every member is a string or a bool.
		/// </summary>
		public RemoteCDRom Clone()
		{
			return MemberwiseClone() as RemoteCDRom;
		}
	}

	/// <summary>
	/// Queues remote commands and runs them later as one batch; ConnectionContext is the fallback
	/// for items added with a null context.
	/// </summary>
	public class RemoteCommandBatchContext
	{
		public RemoteCommandBatchContext()
		{
			Commands = new System.Collections.Generic.List<RemoteCommandBatchStatus>();
		}

		public System.Collections.Generic.List<RemoteCommandBatchStatus> Commands { get; private set; }

		public ConnectionContext ConnectionContext { get; set; }

		/// <summary>
		/// Items are appended in call order, which is the order ExecuteAll runs them; the returned
		/// item is the same object ExecuteAll later calls SetResult on, so callers can read its
		/// outcome afterwards.
		/// </summary>
		public RemoteCommandBatchStatus AddCommand<T, U>(string commandName, ConnectionContext context, U parameter)
		{
			RemoteCommandBatchStatus batch = RemoteCommandBatchStatus.Create<T, U>(commandName, context, parameter);

			Commands.Add(batch);

			return batch;
		}

		public void ExecuteAll()
		{
			var start = DateTime.UtcNow;

			// Pre-sizes for about 100 characters per command; the builder still grows if lines run
			// longer, and zero commands gives capacity 0.
			var sbd = new System.Text.StringBuilder(100 * Commands.Count);

			// One context spans the whole loop: if it becomes owner on this thread, anything
			// stored through SetBatchContext during the commands lives until the last one ends and
			// is disposed once here; if an outer context already owns the thread, this one's
			// disposal leaves that state in place.
			using (var ctx = new BatchExecutionContext())
			{
				var i = 1;

				foreach (var batchItem in Commands)
				{
					var itemStart = DateTime.UtcNow;

					object result = null;
					Exception exception = null;

					// Every exception is caught and stored rather than rethrown, so one failing
					// command does not stop the rest; its result stays null.
					try
					{
						// The item's own connection context is used when set; the batch's is used
						// only when the item's is null.
						result = RemoteCommandDispatcher.ExecuteCommandUntyped(batchItem.CommandName, batchItem.ConnectionContext ?? ConnectionContext, batchItem.Parameter, batchItem.ParameterType, batchItem.ReturnType);
					}
					catch (Exception ex)
					{
						exception = ex;
					}

					batchItem.SetResult(result, exception);
					var itemElapsed = DateUtils.FormatMilliseconds(DateTime.UtcNow.Subtract(itemStart));
					// Each line is a tab, the 1-based index, the name (empty if null), Success or
					// Error and the item time; the index counts every command, failed or not.
					sbd.AppendFormat("\t{0}. {1}\t{2}\t{3}\r\n", i, batchItem.CommandName ?? string.Empty, exception == null ? RemoteCommandStatus.Success : RemoteCommandStatus.Error, itemElapsed);
					i++;
				}
			}

			// Measured after the using block, so the total includes disposing the batch context.
			var elapsed = DateUtils.FormatMilliseconds(DateTime.UtcNow.Subtract(start));

			// TrimEnd drops the last entry's trailing line break; with no commands the message is
			// only the header line.
			string message = new System.Text.StringBuilder(100 + sbd.Length)
				.AppendFormat("Executed Batch of {0} commands in {1}:\r\n", Commands.Count, elapsed)
				.Append(sbd)
				.ToString()
				.TrimEnd();
			BusinessManager.ProfilerService.LogDebug(message, ProfilerLevel.RemoteTools);
		}
	}
}
