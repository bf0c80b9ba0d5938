using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Entity that contains a user to reset the Two-Factor information.
    /// </summary>
    [Serializable()]
    [AngularModelGenerator()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class ResetTwoFactorData
    {
        /// <summary>
        /// Holds the user name plus login parameters; both stay null unless they are set.
        /// </summary>
        public ResetTwoFactorData()
        {
            
        }

        /// <summary>
        /// Gets or sets the RDMO login paramaters.
        /// </summary>
        public RDMOLoginParameters RDMOLoginParameters { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public String UserName { get; set; } 
    }
}
