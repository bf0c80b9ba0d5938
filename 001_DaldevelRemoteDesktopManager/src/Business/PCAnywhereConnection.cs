/*
 * Connection entry that adds a host and a file name to the settings BaseConnection shares; Clone
 * returns a shallow MemberwiseClone copy.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class PCAnywhereConnection : BaseConnection
    {
        public PCAnywhereConnection()
        {
        }

        public string FileName { get; set; }

        public string Host { get; set; }

        public PCAnywhereConnection Clone()
        {
            return this.MemberwiseClone() as PCAnywhereConnection;
        }
    }
}
