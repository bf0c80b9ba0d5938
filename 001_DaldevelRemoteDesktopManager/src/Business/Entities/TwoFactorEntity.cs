/*
 * Holds a user's two-factor state: the authentication type, email, phone, secret key and QR code
 * URL, plus Duo devices, the Duo enroll URL and Duo outcome flags.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class TwoFactorEntity
    {
        public TwoFactorEntity()
        {
            
        }
        
        /// <summary>
        /// Not created by the constructor, so the list is null until it is assigned.
        /// </summary>
        public List<DuoDevice> DuoDevices { get; set; }
        
        public String DuoEnrollUrl { get; set; }
        
        public Boolean DuoIsAllow { get; set; }
        
        public Boolean DuoIsDeny { get; set; }
        
        public Boolean DuoIsNotEnroled { get; set; }

        public Boolean DuoIsUnableToConnect { get; set; }

        public String Email { get; set; }

        public String Phone { get; set; }

        public string QRCodeUrl { get; set; }

        public string SecretKey { get; set; }

        public TwoFactorAuthenticationType TwoFactorAuthenticationType { get; set; }

        public String UserName { get; set; }
    }
}
