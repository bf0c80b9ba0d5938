/*
 * Describes one service as an XML-serializable record. State and configuration are held as
 * strings, and counters and identifiers as uints. Every string starts empty and every uint starts
 * at zero, which matches each DefaultValue, so a new record writes almost nothing. Clone gives a
 * copy that can be edited without reaching the original.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;


namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class RemoteService
    {
        /// <summary>
        /// Strings are set to empty so they equal DefaultValue("") and a fresh record never hands
        /// out null; the uint properties are not set because they already start at 0.
        /// </summary>
        public RemoteService()
        {
            this.AcceptPause = string.Empty;
            this.AcceptStop = string.Empty;
            this.Caption = string.Empty;
            this.CreationClassName = string.Empty;
            this.Description = string.Empty;
            this.DesktopInteract = string.Empty;
            this.DisplayName = string.Empty;
            this.ErrorControl = string.Empty;
            this.InstallDate = string.Empty;
            this.Name= string.Empty;
            this.PathName= string.Empty;
            this.ServiceType= string.Empty;
            this.Started= string.Empty;
            this.StartMode= string.Empty;
            this.StartName= string.Empty;
            this.State= string.Empty;
            this.Status= string.Empty;
            this.SystemCreationClassName= string.Empty;
            this.SystemName= string.Empty;
        }

        [DefaultValue("")]
        public string AcceptPause { get; set; }

        [DefaultValue("")]
        public string AcceptStop { get; set; }

        [DefaultValue("")]
        public string Caption { get; set; }

        [DefaultValue(0)]
        public uint CheckPoint { get; set; }

        [Inventory(Hide = true)]
        [DefaultValue("")]
        public string CreationClassName { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string DesktopInteract { get; set; }

        [DefaultValue("")]
        public string DisplayName { get; set; }

        [DefaultValue("")]
        public string ErrorControl { get; set; }

        [DefaultValue(0)]
        public uint ExitCode { get; set; }

        /// <summary>
        /// Kept as a string, unlike the DateTime in the update record, so it holds whatever text it
        /// was given and needs no MinValue check.
        /// </summary>
        [DefaultValue("")]
        public string InstallDate { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string PathName { get; set; }

        [DefaultValue(0)]
        public uint ProcessId { get; set; }

        [DefaultValue(0)]
        public uint ServiceSpecificExitCode { get; set; }

        [DefaultValue("")]
        public string ServiceType { get; set; }

        [DefaultValue("")]
        public string Started { get; set; }
        [DefaultValue("")]
        public string StartMode { get; set; }

        [DefaultValue("")]
        public string StartName { get; set; }

        [DefaultValue("")]
        public string State { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        [Inventory(Hide = true)]
        [DefaultValue("")]
        public string SystemCreationClassName { get; set; }

        [DefaultValue("")]
        public string SystemName { get; set; }

        [DefaultValue(0)]
        public uint TagId { get; set; }

        [DefaultValue(0)]
        public uint WaitHint { get; set; }



        /// <summary>
        /// A memberwise copy is already independent: every field is an immutable string or a uint.
        /// </summary>
        public RemoteService Clone()
        {
            return this.MemberwiseClone() as RemoteService;
        }
    }
}
