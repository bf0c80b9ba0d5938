/*
 * Connection settings holding a host, an edition, and whether to close other instances.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RDCommanderConnection : BaseConnection
    {
        public RDCommanderConnection()
        {
            this.Host = string.Empty;
            this.Edition = RDCommanderEdition.Default;
        }

        [DefaultValue(false)]
        public bool CloseOtherInstances { get; set; }
        [DefaultValue(RDCommanderEdition.Default)]
        public RDCommanderEdition Edition { get; set; }
        [DefaultValue("")]
        public string Host { get; set; }

        /// <summary>
        /// MemberwiseClone copies the runtime type shallowly, so the cast succeeds for this class
        /// and any subclass.
        /// </summary>
        public RDCommanderConnection Clone()
        {
            return this.MemberwiseClone() as RDCommanderConnection;
        }
    }
}
