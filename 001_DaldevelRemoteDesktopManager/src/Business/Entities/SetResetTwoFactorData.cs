using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Data that contains a user to reset the Two-Factor information.
    /// </summary>
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator()]
    public class SetResetTwoFactorData
    {
        /// <summary>
        /// UserID is a string here, not a Guid. ResetTwoFactor defaults to false.
        /// </summary>
        public SetResetTwoFactorData()
        {
        }

        /// <summary>
        /// Gets or sets the user ID.
        /// </summary>
        public String UserID { get; set; }

        /// <summary>
        /// true to reset the user's two factor information, otherwise false.
        /// </summary>
        public Boolean ResetTwoFactor { get; set; }
    }
}
