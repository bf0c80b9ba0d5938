/*
 * Holds one installed program's inventory data as a serializable set of settable properties, with
 * a shallow Clone and a serialization check for the install date. It keeps two install dates:
 * InstallDate is a DateTime that starts at MinValue and is written only when set, and InstallDate2
 * is a string that starts empty. Every string starts empty to match DefaultValue(""), so
 * XmlSerializer omits unset values and the constructor restores them on read.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteProgram
	{
		public RemoteProgram()
		{
			this.Caption = string.Empty;
			this.Description = string.Empty;
			this.HelpLink = string.Empty;
			this.HelpTelephone = string.Empty;
			this.IdentifyingNumber = string.Empty;
			this.InstallDate = DateTime.MinValue;
			this.InstallDate2 = string.Empty;
			this.InstallLocation = string.Empty;
			this.InstallSource = string.Empty;
			this.InstallState = string.Empty;
			this.Language = string.Empty;
			this.LocalPackage = string.Empty;
			this.Name = string.Empty;
			this.PackageCache = string.Empty;
			this.PackageCode = string.Empty;
			this.PackageName = string.Empty;
			this.ProductID = string.Empty;
			this.RegCompany = string.Empty;
			this.RegOwner = string.Empty;
			this.SKUNumber = string.Empty;
			this.Transforms = string.Empty;
			this.URLInfoAbout = string.Empty;
			this.URLUpdateInfo = string.Empty;
			this.Vendor = string.Empty;
			this.Version = string.Empty;
		}

		[Inventory(Hide = true), DefaultValue(0)]
		public ushort AssignmentType
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Caption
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
		public string HelpLink
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string HelpTelephone
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string IdentifyingNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Carries the Inventory Date format and no DefaultValue; ShouldSerializeInstallDate
		/// decides whether it is written.
		/// </summary>
		[Inventory(Format = InventoryAttributeFormat.Date)]
		public DateTime InstallDate
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string InstallDate2
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string InstallLocation
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string InstallSource
		{
			get;
			set;
		}

		/// <summary>
		/// InstallState is stored as a string, although its Inventory attribute names an enum type
		/// of the same name.
		/// </summary>
		[Inventory(EnumType = typeof(InstallState)), DefaultValue("")]
		public string InstallState
		{
			get;
			set;
		}

		[Inventory(Hide = true), DefaultValue("")]
		public string Language
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string LocalPackage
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
		public string PackageCache
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string PackageCode
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string PackageName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string ProductID
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string RegCompany
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string RegOwner
		{
			get;
			set;
		}

		/// <summary>
		/// Size is a signed long, unlike the unsigned size properties in the other inventory types,
		/// so it can hold a negative value.
		/// </summary>
		[DefaultValue(0), Inventory(Format = InventoryAttributeFormat.Size)]
		public long Size
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string SKUNumber
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Transforms
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string URLInfoAbout
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string URLUpdateInfo
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Vendor
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Version
		{
			get;
			set;
		}

		[DefaultValue(0), Inventory(Hide = true)]
		public uint WordCount
		{
			get;
			set;
		}

		public RemoteProgram Clone()
		{
			// Every field is a value type or an immutable string, so the shallow MemberwiseClone
			// copy shares nothing that can change under the original.
			return this.MemberwiseClone() as RemoteProgram;
		}

		public bool ShouldSerializeInstallDate()
		{
			// MinValue is the constructor's marker for "not set"; for that value this returns
			// false and the date is left out of the output.
			return this.InstallDate != DateTime.MinValue;
		}
	}
}
