/*
 * Holds one installed update as an XML-serializable record of string fields plus an install date,
 * and puts an empty query filter type beside it. Both types name a pregenerated serializer
 * assembly through XmlSerializerAssembly, so XmlSerializer can load that assembly instead of
 * generating code at run time. Values left at their defaults stay out of the XML: strings through
 * DefaultValue("") and the date through ShouldSerializeInstallDate.
 */
using System;
using System.Reflection.Emit;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteQuickFixEngineering
    {

        /// <summary>
        /// Strings start empty rather than null, which equals each DefaultValue, so a fresh record
        /// writes none of them; DateTime.MinValue stands for "not set".
        /// </summary>
        public RemoteQuickFixEngineering()
        {
            this.Caption = string.Empty;
            this.CSName = string.Empty;
            this.Description = string.Empty;
            this.FixComments = string.Empty;
            this.HotFixID = string.Empty;
            this.InstallDate = System.DateTime.MinValue;
            this.InstalledBy = string.Empty;
            this.InstalledOn = string.Empty;
            this.Name = string.Empty;
            this.ServicePackInEffect = string.Empty;
            this.Status = string.Empty;
            this.FixStatus = string.Empty;
        }

        [DefaultValue("")]
        public string Caption { get; set; }

        [DefaultValue("")]
        public string CSName { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string FixComments { get; set; }

        [DefaultValue("")]
        public string FixStatus { get; set; }

        [DefaultValue("")]
        public string HotFixID { get; set; }

        public DateTime InstallDate { get; set; }

        [DefaultValue("")]
        public string InstalledBy { get; set; }

        [DefaultValue("")]
        public string InstalledOn { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string ServicePackInEffect { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        /// <summary>
        /// MemberwiseClone is enough here because every field is a string or a DateTime, so nothing
        /// in the copy can change under the original.
        /// </summary>
        public RemoteQuickFixEngineering Clone()
        {
            return this.MemberwiseClone() as RemoteQuickFixEngineering;
        }

        /// <summary>
        /// XmlSerializer calls this by its ShouldSerialize name pattern; the date carries no
        /// DefaultValue, so this keeps MinValue out of the XML.
        /// </summary>
        public bool ShouldSerializeInstallDate()
        {
            return this.InstallDate != System.DateTime.MinValue;
        }
    }

    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class RemoteQuickFixEngineeringQueryFilter
    {
        public RemoteQuickFixEngineeringQueryFilter()
        {
        }
    }
}
