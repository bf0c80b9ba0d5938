/*
 * Connection entry that names a virtual machine over BaseConnection; Clone returns a shallow
 * MemberwiseClone copy.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class VirtualBoxConnection : BaseConnection
    {
        public VirtualBoxConnection()
        {
        }

        public string MachineName { get; set; }

        public VirtualBoxConnection Clone()
        {
            return MemberwiseClone() as VirtualBoxConnection;
        }
    }
}
