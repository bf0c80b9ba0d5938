/*
 * Provides a serializable connection type that adds to BaseConnection only a Clone returning a
 * shallow MemberwiseClone copy typed as CustomerConnection.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class CustomerConnection : BaseConnection
    {
        
        public CustomerConnection()
        {
        }   
        
        public CustomerConnection Clone()
        {
            return MemberwiseClone() as CustomerConnection;
        }
    }
}
