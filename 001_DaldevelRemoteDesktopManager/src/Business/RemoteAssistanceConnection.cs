/*
 * Connection entry holding a host and a RemoteAssistanceType mode over BaseConnection; Clone
 * returns a shallow MemberwiseClone copy.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RemoteAssistanceConnection : BaseConnection
    {
        public RemoteAssistanceConnection()
        {
        }

        public string Host { get; set; }

        public RemoteAssistanceType Mode { get; set; }
     
        public RemoteAssistanceConnection Clone()
        {
            return this.MemberwiseClone() as RemoteAssistanceConnection;
        }
    }
}
