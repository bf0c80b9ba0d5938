/*
 * Connection entry naming a virtual machine, with fullscreen and single-machine flags; SinglePC
 * starts true and Clone returns a shallow copy.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class VirtualPCConnection : BaseConnection
    {
        public VirtualPCConnection()
        {
            SinglePC = true;
        }

        public bool Fullscreen { get; set; }

        public string MachineName { get; set; }

        public bool SinglePC { get; set; }

        public VirtualPCConnection Clone()
        {
            return this.MemberwiseClone() as VirtualPCConnection;
        }
    }
}
