using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    public partial class Connection
    {
        /// <summary>
        /// Set on the copy that ConnectionManager.Prepare hands back (not saved).
        /// </summary>
        [XmlIgnore]
        public bool IsPrepared { get; set; }

        /// <summary>
        /// The DNS server that resolves the host instead of the system's.
        /// </summary>
        [DefaultValue("")]
        public string CustomDnsServer { get; set; }

        [XmlIgnore]
        public bool IsTypeTerminalOrPowershell => TerminalConnection.IsTerminalType(ConnectionType) || ConnectionType == ConnectionType.PowerShell;

        [XmlIgnore]
        public bool IsTypeScript => ConnectionType == ConnectionType.ScriptSSH || ConnectionType == ConnectionType.ScriptCMD
                                    || ConnectionType == ConnectionType.ScriptPowerShell || ConnectionType == ConnectionType.ScriptTN5250;

        /// <summary>
        /// Remote desktop sessions can be logged off.
        /// </summary>
        [XmlIgnore]
        public bool CanLogoff => ConnectionType == ConnectionType.RDPConfigured;

        /// <summary>
        /// The entry that manages this one (its parent in a managed group), if any.
        /// </summary>
        [XmlIgnore]
        public ManagedByInfo ManagedBy { get; set; } = new ManagedByInfo();

        /// <summary>
        /// The host and port that a gateway session is opened towards (not saved).
        /// </summary>
        [XmlIgnore]
        public DaldevelGatewayInfo DaldevelGateway { get; } = new DaldevelGatewayInfo();

        public class ManagedByInfo
        {
            public Guid ParentID { get; set; }

            public bool HasConnection() => ParentID != Guid.Empty;
        }

        public class DaldevelGatewayInfo
        {
            public string Host { get; set; }

            public string Port { get; set; }
        }
    }
}
