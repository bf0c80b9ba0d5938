/*
 * Holds one printer's inventory data as a serializable set of plain settable properties, with no
 * logic beyond a copy method and checks that decide whether dates are serialized. The constructor
 * gives every string an empty value, every date DateTime.MinValue, and DoCompleteFirst and
 * SpoolEnabled the value true. These starting values must stay equal to the DefaultValue
 * attributes, because XmlSerializer omits a property that equals its default and, on read, leaves
 * whatever the constructor set. Dates have no DefaultValue and rely instead on the ShouldSerialize
 * methods, which treat MinValue as unset.
 */
using Daldevel.RemoteDesktopManager.Utils;
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemotePrinter
	{
		public RemotePrinter()
		{
			// These two are the only properties that the constructor sets to true, which matches
			// their DefaultValue(true). A true value is therefore omitted on write and comes back
			// from the constructor on read, while false is written explicitly.
			this.DoCompleteFirst = true;
			this.SpoolEnabled = true;
			this.Caption = string.Empty;
			this.Comment = string.Empty;
			this.ConfigManagerUserConfig = string.Empty;
			this.CreationClassName = string.Empty;
			this.CurrentCharSet = string.Empty;
			this.CurrentMimeType = string.Empty;
			this.CurrentNaturalLanguage = string.Empty;
			this.CurrentPaperType = string.Empty;
			this.DefaultMimeType = string.Empty;
			this.DefaultPaperType = string.Empty;
			this.Description = string.Empty;
			this.DeviceID = string.Empty;
			this.DriverName = string.Empty;
			this.ErrorCleared = string.Empty;
			this.ErrorDescription = string.Empty;
			// All four dates start at MinValue, the value that the matching ShouldSerialize method
			// reads as "not set".
			this.InstallDate = DateTime.MinValue;
			this.Location = string.Empty;
			this.Name = string.Empty;
			this.Parameters = string.Empty;
			this.PNPDeviceID = string.Empty;
			this.PortName = string.Empty;
			this.PowerManagementSupported = string.Empty;
			this.PrintJobDataType = string.Empty;
			this.PrintProcessor = string.Empty;
			this.SeparatorFile = string.Empty;
			this.ServerName = string.Empty;
			this.ShareName = string.Empty;
			this.StartTime = DateTime.MinValue;
			this.Status = string.Empty;
			this.StatusInfo = string.Empty;
			this.SystemCreationClassName = string.Empty;
			this.SystemName = string.Empty;
			this.TimeOfLastReset = DateTime.MinValue;
			this.UntilTime = DateTime.MinValue;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint Attributes
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as the raw number. The Inventory attribute links it to
		/// InventoryPrinterAvailability, and PrinterStatus is linked the same way to
		/// InventoryPrinterStatus.
		/// </summary>
		[DefaultValue(0), Inventory(EnumType = typeof(InventoryPrinterAvailability))]
		public ushort Availability
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint AveragePagesPerMinute
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string Caption
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Comment
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint ConfigManagerErrorCode
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string ConfigManagerUserConfig
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string CreationClassName
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string CurrentCharSet
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public ushort CurrentLanguage
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string CurrentMimeType
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string CurrentNaturalLanguage
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string CurrentPaperType
		{
			get;
			set;
		}

		/// <summary>
		/// A false value equals DefaultValue(false) and is left out on write, and on read the
		/// property keeps the bool default of false. The same holds for every bool here except
		/// DoCompleteFirst and SpoolEnabled.
		/// </summary>
		[DefaultValue(false), Inventory(Hide = true)]
		public bool Default
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint DefaultCopies
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public ushort DefaultLanguage
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string DefaultMimeType
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint DefaultNumberUp
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string DefaultPaperType
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint DefaultPriority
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

		[Inventory(Hide = true), DefaultValue(0)]
		public ushort DetectedErrorState
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string DeviceID
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(false)]
		public bool Direct
		{
			get;
			set;
		}

		/// <summary>
		/// Keep DefaultValue(true) in step with the constructor. If only one of them changed, a
		/// value equal to the attribute would be omitted on write and would come back as the
		/// constructor's value on read, so a false could silently turn into true or the reverse.
		/// </summary>
		[DefaultValue(true), Inventory(Hide = true)]
		public bool DoCompleteFirst
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string DriverName
		{
			get;
			set;
		}

		[DefaultValue(false), Inventory(Hide = true)]
		public bool EnableBIDI
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(false)]
		public bool EnableDevQueryPrint
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string ErrorCleared
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string ErrorDescription
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(Hide = true)]
		public ushort ExtendedDetectedErrorState
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(Hide = true)]
		public ushort ExtendedPrinterStatus
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(false)]
		public bool Hidden
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint HorizontalResolution
		{
			get;
			set;
		}

		/// <summary>
		/// InstallDate has no DefaultValue; ShouldSerializeInstallDate alone decides whether it is
		/// written.
		/// </summary>
		public DateTime InstallDate
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint JobCountSinceLastReset
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(false)]
		public bool KeepPrintedJobs
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint LastErrorCode
		{
			get;
			set;
		}

		[DefaultValue(false), Inventory(Hide = true)]
		public bool Local
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Hide = true)]
		public string Location
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public ushort MarkingTechnology
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(Hide = true)]
		public uint MaxCopies
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint MaxNumberUp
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

		[DefaultValue(false)]
		public bool Network
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string Parameters
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string PNPDeviceID
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Hide = true)]
		public string PortName
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Hide = true)]
		public string PowerManagementSupported
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(Hide = true)]
		public uint PrinterState
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(EnumType = typeof(InventoryPrinterStatus))]
		public ushort PrinterStatus
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string PrintJobDataType
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Hide = true)]
		public string PrintProcessor
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public uint Priority
		{
			get;
			set;
		}

		[DefaultValue(false), Inventory(Hide = true)]
		public bool Published
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(false)]
		public bool Queued
		{
			get;
			set;
		}

		[DefaultValue(false), Inventory(Hide = true)]
		public bool RawOnly
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Hide = true)]
		public string SeparatorFile
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string ServerName
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(false)]
		public bool Shared
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string ShareName
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(true)]
		public bool SpoolEnabled
		{
			get;
			set;
		}

		/// <summary>
		/// StartTime, TimeOfLastReset and UntilTime carry Inventory Hide. Like InstallDate, each of
		/// them is serialized only when it is not MinValue.
		/// </summary>
		[Inventory(Hide = true)]
		public DateTime StartTime
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Hide = true)]
		public string Status
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string StatusInfo
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string SystemCreationClassName
		{
			get;
			set;
		}

		[DefaultValue(""), Inventory(Hide = true)]
		public string SystemName
		{
			get;
			set;
		}

		[Inventory(Hide = true)]
		public DateTime TimeOfLastReset
		{
			get;
			set;
		}

		[Inventory(Hide = true)]
		public DateTime UntilTime
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public uint VerticalResolution
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue(false)]
		public bool WorkOffline
		{
			get;
			set;
		}

		public RemotePrinter Clone()
		{
			// MemberwiseClone copies every field, and each field is a value type or an immutable
			// string, so editing the copy never reaches the original. The runtime type of the copy
			// is that of this instance, which is RemotePrinter or a subclass, so the cast does not
			// produce null.
			return this.MemberwiseClone() as RemotePrinter;
		}

		/// <summary>
		/// Follows the ShouldSerializeX naming that XmlSerializer and property grids look up by
		/// reflection. Returning false for MinValue keeps an unset date out of the output, and on
		/// read the property keeps the constructor's MinValue.
		/// </summary>
		public bool ShouldSerializeInstallDate()
		{
			return this.InstallDate != DateTime.MinValue;
		}

		public bool ShouldSerializeStartTime()
		{
			// TimeOfLastReset and UntilTime below follow the same MinValue rule as StartTime.
			return this.StartTime != DateTime.MinValue;
		}

		public bool ShouldSerializeTimeOfLastReset()
		{
			return this.TimeOfLastReset != DateTime.MinValue;
		}

		public bool ShouldSerializeUntilTime()
		{
			return this.UntilTime != DateTime.MinValue;
		}
	}
}
