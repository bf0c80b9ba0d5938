using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Entity that contains a user to unlock.
    /// </summary>
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class UnlockUsersData
    {
        /// <summary>
        /// Users stays null until it is set, so callers must allocate the list before adding names.
        /// </summary>
        public UnlockUsersData()
        {

        }

        /// <summary>
        /// Gets or sets the users to unlock.
        /// </summary>
        public List<String> Users { get; set; }
    }
}
