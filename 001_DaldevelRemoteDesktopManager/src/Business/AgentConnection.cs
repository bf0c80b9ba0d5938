/*
 * Adds no members to BaseConnection. Clone makes a shallow MemberwiseClone, so reference-type
 * fields inherited from the base are shared with the original.
 */
using System;
using Daldevel.RemoteDesktopManager.Utils;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Architecture;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class AgentConnection : BaseConnection
    {
        #region Constructors
        public AgentConnection()
        {
        }
        #endregion

        #region Public Methods

        public AgentConnection Clone()
        {
            return MemberwiseClone() as AgentConnection;
        }
        #endregion
    }
}
