/*
 * Links one connection, by its Guid, to a group name under an integer ID of its own; the
 * constructor only sets GroupName to empty, leaving ConnectionID as Guid.Empty and ID as 0.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Helpers;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class ConnectionGroupEntity
    {
        public ConnectionGroupEntity()
        {
            this.GroupName = string.Empty;
        }

        public Guid ConnectionID { get; set; }
        [DefaultValue("")]
        public string GroupName { get; set; }
        [DefaultValue(0)]

        public int ID { get; set; }
    }
}
