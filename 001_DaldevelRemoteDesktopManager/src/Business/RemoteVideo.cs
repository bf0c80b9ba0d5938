/*
 * Describes a display adapter as an XML-serializable record whose properties also carry Inventory
 * attributes with labels, units, formats and enum types. Equality works by value: Equals compares
 * the fields and compares the driver array element by element, and GetHashCode mixes the same
 * fields. Manufacturer takes part in neither, so two records that differ only in manufacturer
 * count as equal.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteVideo
    {
        /// <summary>
        /// Strings start empty to match DefaultValue(""); the driver array is kept out of the XML
        /// whenever ArrayUtils.IsNullOrEmpty reports true for it.
        /// </summary>
        public RemoteVideo()
        {
            this.AdapterCompatibility = string.Empty;
            this.AdapterDACType = string.Empty;
            this.AdapterRam = string.Empty;
            this.DriverVersion = string.Empty;
            this.Manufacturer = string.Empty;
            this.Name = string.Empty;
            this.ScreenInfo = string.Empty;
            this.Status = string.Empty;

            this.InstalledDisplayDrivers = ArrayUtils.Empty;
        }

        [DefaultValue("")]
        [Inventory(Name = "Adapter compatibility")]
        public string AdapterCompatibility { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Adapter DAC type")]
        public string AdapterDACType { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Adapter ram", Format = InventoryAttributeFormat.Size, Enabled = true)]
        public string AdapterRam { get; set; }

        [DefaultValue(0)]
        [Inventory(Name = "Availability", EnumType = typeof(InventoryVideoAvailability))]
        public int Availability { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Driver version")]
        public string DriverVersion { get; set; }

        [Inventory(Name = "Installed display drivers")]
        public string[] InstalledDisplayDrivers { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Manufacturer", Enabled = true)]
        public string Manufacturer { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Name", Enabled = true)]
        public string Name { get; set; }

        [DefaultValue(0)]
        [Inventory(Sufix = "Hz", Name = "Refresh rate")]
        public int RefreshRate { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Screen info")]
        public string ScreenInfo { get; set; }

        [DefaultValue("")]
        [Inventory(Name = "Status")]
        public string Status { get; set; }

        [DefaultValue(0)]
        [Inventory(Name = "Video architecture", EnumType = typeof(InventoryVideoArchitecture))]
        public int VideoArchitecture { get; set; }

        [DefaultValue(0)]
        [Inventory(Name = "Video memory type", EnumType = typeof(InventoryVideoMemoryType))]
        public int VideoMemoryType { get; set; }

        /// <summary>
        /// MemberwiseClone copies the array reference, not the array, so writing into an element of
        /// the clone's InstalledDisplayDrivers also changes the source; assigning a whole new array
        /// does not.
        /// </summary>
        public RemoteVideo Clone()
        {
            return this.MemberwiseClone() as RemoteVideo;
        }

        /// <summary>
        /// Returns false for null or for any object that is not a RemoteVideo. Strings are compared
        /// with ==, which is ordinal and case-sensitive, so "Intel" and "intel" differ.
        /// SequenceEqual checks length and order, so ["a","b"] and ["b","a"] are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            RemoteVideo r = obj as RemoteVideo;
            if (r == null) return false;

            if (this.AdapterCompatibility != r.AdapterCompatibility) return false;
            if (this.AdapterDACType != r.AdapterDACType) return false;
            if (this.AdapterRam != r.AdapterRam) return false;
            if (this.Availability != r.Availability) return false;
            if (this.DriverVersion != r.DriverVersion) return false;
            if (this.Name != r.Name) return false;
            if (this.RefreshRate != r.RefreshRate) return false;
            if (this.ScreenInfo != r.ScreenInfo) return false;
            if (this.Status != r.Status) return false;
            if (this.DriverVersion != r.DriverVersion) return false;
            if (this.VideoArchitecture != r.VideoArchitecture) return false;
            if (this.VideoMemoryType != r.VideoMemoryType) return false;
            if (this.DriverVersion != r.DriverVersion) return false;
            if (!this.InstalledDisplayDrivers.SequenceEqual(r.InstalledDisplayDrivers)) return false;

            return true;
        }

        /// <summary>
        /// Starts at 1777, and for each field multiplies the running value by 421 and adds the
        /// field's hash, with null strings adding 0. A field mixed in here must also be compared in
        /// Equals, or two equal records could hash differently. String hashes may differ between
        /// runs on .NET Core, so these values are not for storing.
        /// </summary>
        public override int GetHashCode()
        {
            int id = 1777;
            int hash = unchecked(id * 421 + ((this.AdapterCompatibility != null) ? (this.AdapterCompatibility.GetHashCode()) : (0)));
            hash = hash * 421 + ((this.AdapterDACType != null) ? (this.AdapterDACType.GetHashCode()) : (0));
            hash = hash * 421 + ((this.AdapterRam != null) ? (this.AdapterRam.GetHashCode()) : (0));
            hash = hash * 421 + this.Availability.GetHashCode();
            hash = hash * 421 + ((this.DriverVersion != null) ? (this.DriverVersion.GetHashCode()) : (0));
            // The driver list is hashed by its elements, matching the SequenceEqual comparison
            // in Equals.
            hash = hash * 421 + GetDriversHashCode(this.InstalledDisplayDrivers);
            hash = hash * 421 + ((this.Name != null) ? (this.Name.GetHashCode()) : (0));
            hash = hash * 421 + this.RefreshRate.GetHashCode();
            hash = hash * 421 + ((this.ScreenInfo != null) ? (this.ScreenInfo.GetHashCode()) : (0));
            hash = hash * 421 + ((this.Status != null) ? (this.Status.GetHashCode()) : (0));
            hash = hash * 421 + ((this.DriverVersion != null) ? (this.DriverVersion.GetHashCode()) : (0));
            hash = hash * 421 + this.VideoArchitecture.GetHashCode();
            hash = hash * 421 + this.VideoMemoryType.GetHashCode();
            hash = hash * 421 + GetDriversHashCode(this.InstalledDisplayDrivers);
            return hash;
        }

        /// <summary>
        /// Folds the array the same way, starting from 0: for ["a", null] the result is hash("a") *
        /// 421 + 0. A null array and an empty one both give 0.
        /// </summary>
        private static int GetDriversHashCode(string[] drivers)
        {
            int h = 0;
            if (drivers != null)
            {
                foreach (string s in drivers)
                {
                    h = unchecked(h * 421 + ((s != null) ? (s.GetHashCode()) : (0)));
                }
            }
            return h;
        }


        /// <summary>
        /// XmlSerializer calls this by name; the array is written only when
        /// ArrayUtils.IsNullOrEmpty returns false.
        /// </summary>
        public bool ShouldSerializeInstalledDisplayDrivers()
        {
            return !ArrayUtils.IsNullOrEmpty(this.InstalledDisplayDrivers);
        }

    }
}
