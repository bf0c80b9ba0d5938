/*
 * Groups a remote machine's keyboards, pointing devices and other named devices into three arrays
 * of nested record types. The constructor starts each array empty rather than null. The
 * ShouldSerialize methods tell serializers that follow that naming pattern to leave out any array
 * that is null or empty.
 */
using System;
using System.ComponentModel;

using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class RemoteDevice
	{
		public class RemoteKeyboard
		{
			public RemoteKeyboard()
			{
				Description = String.Empty;
				Name = String.Empty;
			}

			[DefaultValue("")]
			public String Description { get; set; }

			[DefaultValue("")]
			public String Name { get; set; }
		}

		public class RemotePointingDevice
		{
			public RemotePointingDevice()
			{
				Description = String.Empty;
				Name = String.Empty;
				Manufacturer = String.Empty;
			}

			[DefaultValue("")]
			public String Description { get; set; }

			[DefaultValue("")]
			public String Manufacturer { get; set; }

			[DefaultValue("")]
			public String Name { get; set; }
		}

		/// <summary>
		/// Unlike the other two nested types, its Name starts as null and has no DefaultValue.
		/// </summary>
		public class RemoteSimpleDevice
		{
			public RemoteSimpleDevice()
			{
			}

			public String Name { get; set; }
		}

		public RemoteDevice()
		{
			Keyboards = new RemoteKeyboard[] { };
			PointingDevices = new RemotePointingDevice[] { };
			SimpleDevice = new RemoteSimpleDevice[] { };
		}

		public RemoteKeyboard[] Keyboards { get; set; }
		public RemotePointingDevice[] PointingDevices { get; set; }
		public RemoteSimpleDevice[] SimpleDevice { get; set; }

		/// <summary>
		/// The copy is shallow: the clone holds the same three array instances, so editing an
		/// element through one is seen through the other. Assigning a new array to one does not
		/// affect the other.
		/// </summary>
		public RemoteDevice Clone()
		{
			return this.MemberwiseClone() as RemoteDevice;
		}

		/// <summary>
		/// Returns false for both null and a zero-length array, so the constructor's empty arrays
		/// are left out of output.
		/// </summary>
		public Boolean ShouldSerializeKeyboards()
		{
			return !ArrayUtils.IsNullOrEmpty(this.Keyboards);
		}

		public Boolean ShouldSerializePointingDevices()
		{
			return !ArrayUtils.IsNullOrEmpty(this.PointingDevices);
		}

		public Boolean ShouldSerializeSimpleDevice()
		{
			return !ArrayUtils.IsNullOrEmpty(this.SimpleDevice);
		}
	}
}
