/*
 * Describes one share as an XML-serializable record; the defaults match the DefaultValue
 * attributes, so untouched fields are not written.
 */
using System;
using System.ComponentModel;


namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteShare
    {
        /// <summary>
        /// AllowMaximum starts true to match DefaultValue(true), and MaximumAllowed stays 0, so a
        /// new share writes neither.
        /// </summary>
        public RemoteShare()
        {
            this.Caption = string.Empty;
            this.Description = string.Empty;
            this.Name = string.Empty;
            this.Path = string.Empty;
            this.Status = string.Empty;
            this.Type = string.Empty;
            this.AllowMaximum = true;
        }

        [DefaultValue(true)]
        public bool AllowMaximum { get; set; }

        [DefaultValue("")]
        public string Caption { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue(0)]
        public uint MaximumAllowed { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Path { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        [DefaultValue("")]
        public string Type { get; set; }

        /// <summary>
        /// A shallow copy suffices, since the fields are strings, a bool and a uint.
        /// </summary>
        public RemoteShare Clone()
        {
            return this.MemberwiseClone() as RemoteShare;
        }

    }
}
