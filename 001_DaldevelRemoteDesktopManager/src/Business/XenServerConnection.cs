/*
 * Holds host, port, user name and password on top of BaseConnection, with the password stored only
 * in encrypted form in SafePassword. The DoSet overrides apply a user name or password only for
 * ConnectionType.XenServer.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class XenServerConnection : BaseConnection
    {
        #region Constructors/Destructors

        
        public XenServerConnection():base()
        {
            //Default value
            Host = string.Empty;
            // Starts at 80 to match its DefaultValue, so an unchanged port is left out of the XML.
            Port = 80;
            UserName = string.Empty;
            SafePassword = string.Empty;
        }
        #endregion
        
        #region Properties

        [System.ComponentModel.DefaultValue("")]
        public string Host { get; set; }


        /// <summary>
        /// Not serialized; reads decrypt SafePassword and writes encrypt into it, under its own
        /// fixed pass phrase. Empty input maps to empty in both directions.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : Managers.BusinessManager.EncryptionService.DecryptBasic(SafePassword, "_$Ed"); }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                SafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, "_$Ed");
            }
        }


        [System.ComponentModel.DefaultValue(80)]
        public int Port { get; set; }


        [System.ComponentModel.DefaultValue("")]
        public string SafePassword { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string UserName { get; set; }
        #endregion

        /// <summary>
        /// Shallow copy; reference fields are shared with the original.
        /// </summary>
        public XenServerConnection Clone()
        {
            return MemberwiseClone() as XenServerConnection;
        }

        #region Not public methods
        /// <summary>
        /// A different connection type or a null password returns false and leaves SafePassword
        /// unchanged; an empty string clears it.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.XenServer) return false;
            if (password != null)
            {
                Password = password;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same checks as DoSetPassword, here applied to UserName.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.XenServer) return false;
            if (userName != null)
            {

                UserName = userName;
                return true;
            }
            return false;
        }
        #endregion
    }
}
