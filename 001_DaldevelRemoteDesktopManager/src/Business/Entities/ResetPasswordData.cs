using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Entity that contains the new password of a user.
    /// </summary>
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class ResetPasswordData
    {
        /// <summary>
        /// Carries both NewPassword and SafeNewPassword. No property is initialized, so any of them
        /// may be null after construction or deserialization.
        /// </summary>
        public ResetPasswordData()
        {

        }

        /// <summary>
        /// Gets or sets the new password.
        /// </summary>
        public String NewPassword { get; set; }

        
        /// <summary>
        /// Gets or sets the safe new password.
        /// </summary>
        public String SafeNewPassword { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public String UserName { get; set; }
    }
}
