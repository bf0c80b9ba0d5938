/*
 * Describes one virtual machine entry and is written and read by XmlSerializer. The enum-typed
 * states are kept out of the XML. Int shadow properties carry them under the original element
 * names and convert through ushort. The four usage strings exist only at runtime: they are left
 * out of the XML and raise PropertyChanged only when the new text differs ordinally from the old
 * one. IsVirtual, OperationalStatus and Uptime are computed on each read and, having no setters,
 * are not serialized.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class HyperVVirtualMachine : INotifyPropertyChanged
    {
        [DefaultValue((string)null)]
        public ushort[] AssignedNumaNodeList { get; set; }

        private string assignedMemory = string.Empty;
        /// <summary>
        /// This value is not serialized and is refreshed at runtime. The setter compares ordinally
        /// and notifies only on a real change, so repeated identical updates raise no events.
        /// </summary>
        [XmlIgnore]
        public string AssignedMemory
        {
            get { return this.assignedMemory; }
            set
            {
                if (!String.Equals(this.AssignedMemory, value, StringComparison.Ordinal))
                {
                    this.assignedMemory = value;
                    this.OnPropertyChanged("AssignedMemory");
                }
            }
        }

        [DefaultValue("")]
        public string Caption { get; set; }

        private string cpuUsage = string.Empty;
        [XmlIgnore]
        public string CPUUsage
        {
            get { return this.cpuUsage; }
            set
            {
                if (!String.Equals(this.CPUUsage, value, StringComparison.Ordinal))
                {
                    this.cpuUsage = value;
                    this.OnPropertyChanged("CPUUsage");
                }
            }
        }

        [DefaultValue("")]
        public string CreationClassName { get; set; }

        [DefaultValue(0)]
        public ushort Dedicated { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string ElementName { get; set; }

        [DefaultValue(0)]
        public ushort EnabledDefault { get; set; }

        [XmlIgnore]
        public HyperVEnabledState EnabledState { get; set; }

        /// <summary>
        /// The setter narrows the int to ushort before casting to the enum, so values above 65535
        /// wrap around: 65538 becomes 2.
        /// </summary>
        [DefaultValue(0)]
        [XmlElement("EnabledState")]
        public int EnabledStateAsInt32
        {
            get { return (ushort)this.EnabledState; }
            set { this.EnabledState = (HyperVEnabledState)(ushort)value; }
        }

        [XmlIgnore]
        public HyperVHealthState HealthState { get; set; }

        /// <summary>
        /// The element is written only when the value differs from 5. If it is absent on read,
        /// HealthState keeps the value the constructor set.
        /// </summary>
        [DefaultValue(5)]
        [XmlElement("HealthState")]
        public int HealthStateAsInt32
        {
            get { return (ushort)this.HealthState; }
            set { this.HealthState = (HyperVHealthState)(ushort)value; }
        }

        [DefaultValue("")]
        public string IdentifyingDescriptions { get; set; }

        public DateTime InstallDate { get; set; }

        /// <summary>
        /// True only when Name parses as a Guid, so a name such as "HOST01" gives false.
        /// </summary>
        public bool IsVirtual
        {
            get
            {
                Guid vmGuid;
                return Guid.TryParse(this.Name, out vmGuid);
            }
        }

        private string memoryDemand = string.Empty;
        [XmlIgnore]
        public string MemoryDemand
        {
            get { return this.memoryDemand; }
            set
            {
                if (!String.Equals(this.MemoryDemand, value, StringComparison.Ordinal))
                {
                    this.memoryDemand = value;
                    this.OnPropertyChanged("MemoryDemand");
                }
            }
        }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string NameFormat { get; set; }

        [DefaultValue(0f)]
        public ulong OnTimeInMilliseconds { get; set; }

        /// <summary>
        /// Returns the first entry of OperationalStatuses, or OK when the array is null or empty.
        /// </summary>
        public HyperVOperationalStatus OperationalStatus
        {
            get
            {
                var statuses = this.OperationalStatuses;
                return statuses != null && statuses.Length > 0 ? statuses[0] : HyperVOperationalStatus.OK;
            }
        }

        [XmlIgnore]
        public HyperVOperationalStatus[] OperationalStatuses { get; set; }

        /// <summary>
        /// Null passes through unchanged in both directions, so a missing array stays null and
        /// never becomes empty. Each entry converts through ushort, as the single-state shadows do.
        /// </summary>
        [DefaultValue((string)null)]
        [XmlElement("OperationalStatuses")]
        public int[] OperationalStatusesAsInt32Array
        {
            get
            {
                var operationalStatuses = this.OperationalStatuses;
                return operationalStatuses?.Select(s => (int)(ushort)s).ToArray();
            }
            set
            {
                this.OperationalStatuses = value?.Select(s => (HyperVOperationalStatus)(ushort)s).ToArray();
            }
        }

        [DefaultValue("")]
        public string OtherDedicatedDescriptions { get; set; }

        [DefaultValue("")]
        public string OtherEnabledState { get; set; }

        [DefaultValue("")]
        public string OtherIdentifyingInfo { get; set; }

        [DefaultValue(0)]
        public ushort PowerManagementCapabilities { get; set; }

        [DefaultValue("")]
        public string PrimaryOwnerContact { get; set; }

        [DefaultValue("")]
        public string PrimaryOwnerName { get; set; }

        [DefaultValue(0L)]
        public uint ProcessID { get; set; }

        /// <summary>
        /// Kept out of the XML; RequestedStateAsInt32 stores it under the element name
        /// RequestedState.
        /// </summary>
        [XmlIgnore]
        public HyperVJobState RequestedState { get; set; }

        [XmlElement("RequestedState")]
        [DefaultValue(2)]
        public int RequestedStateAsInt32
        {
            get { return (ushort)this.RequestedState; }
            set { this.RequestedState = (HyperVJobState)(ushort)value; }
        }

        [DefaultValue(0)]
        public ushort ResetCapability { get; set; }

        [DefaultValue("")]
        public string ResolvedIp { get; set; }

        [DefaultValue("")]
        public string Roles { get; set; }

        [DefaultValue("")]
        public string Status { get; set; }

        [DefaultValue("")]
        public string StatusDescriptions { get; set; }

        public DateTime TimeOfLastConfigurationChange { get; set; }

        public DateTime TimeOfLastStateChange { get; set; }

        /// <summary>
        /// Formats OnTimeInMilliseconds as days.hours:minutes:seconds. For example, 90061000 ms
        /// gives "1.01:01:01". The day count has no padding.
        /// </summary>
        public string Uptime
        {
            get
            {
                var timeSpan = TimeSpan.FromMilliseconds(this.OnTimeInMilliseconds);
                return timeSpan.ToString("d'.'hh':'mm':'ss");
            }
        }

        private string vcpuUsage = string.Empty;
        [XmlIgnore]
        public string VCPUUsage
        {
            get { return this.vcpuUsage; }
            set
            {
                if (!String.Equals(this.VCPUUsage, value, StringComparison.Ordinal))
                {
                    this.vcpuUsage = value;
                    this.OnPropertyChanged("VCPUUsage");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gives every serialized property its start value. The four usage strings already start
        /// empty from their field initializers.
        /// </summary>
        public HyperVVirtualMachine()
        {
            this.AssignedNumaNodeList = null;
            this.Caption = String.Empty;
            this.CreationClassName = String.Empty;
            this.Dedicated = 0;
            this.Description = String.Empty;
            this.ElementName = String.Empty;
            this.EnabledDefault = 0;
            this.EnabledState = HyperVEnabledState.Unknown;
            this.HealthState = HyperVHealthState.OK;
            this.IdentifyingDescriptions = String.Empty;
            this.InstallDate = DateTime.MinValue;
            this.Name = String.Empty;
            this.NameFormat = String.Empty;
            this.OnTimeInMilliseconds = 0UL;
            this.OperationalStatuses = null;
            this.OtherDedicatedDescriptions = String.Empty;
            this.OtherEnabledState = String.Empty;
            this.OtherIdentifyingInfo = String.Empty;
            this.PowerManagementCapabilities = 0;
            this.PrimaryOwnerContact = String.Empty;
            this.PrimaryOwnerName = String.Empty;
            this.ProcessID = 0;
            this.RequestedState = HyperVJobState.New;
            this.ResetCapability = 0;
            this.ResolvedIp = String.Empty;
            this.Roles = String.Empty;
            this.Status = String.Empty;
            this.StatusDescriptions = String.Empty;
            this.TimeOfLastConfigurationChange = DateTime.MinValue;
            this.TimeOfLastStateChange = DateTime.MinValue;
        }

        /// <summary>
        /// The null-conditional call means raising the event with no subscribers does nothing.
        /// Subclasses may override this method to add handling.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
