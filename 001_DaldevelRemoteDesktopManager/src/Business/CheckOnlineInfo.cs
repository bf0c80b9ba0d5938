/*
 * Carries the inputs for checking whether one connection is online: the ID, group name, connection
 * type and parameters are fixed at construction. ConnectionIsAvailable is the only property that
 * can be set afterwards.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CheckOnlineInfo
    {
        public CheckOnlineInfo(Guid id, string groupName, ConnectionType connectionType, IsOnlineParameter parameters)
        {
            this.ID = id;
            this.GroupName = groupName;
            this.Parameters = parameters;
            this.ConnectionType = connectionType;
        }

        /// <summary>
        /// Left at the enum's default value until a caller assigns it.
        /// </summary>
        public ConnectionIsAvailable ConnectionIsAvailable { get; set; }

        public ConnectionType ConnectionType { get; private set; }

        public string GroupName { get; private set; }

        public Guid ID { get; private set; }

        public IsOnlineParameter Parameters { get; private set; }
    }
}
