/*
 * Holds a template of user rights: an administrator flag plus a CustomSecurity object that starts
 * as a fresh instance.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class UserInfoTemplate
    {
        private CustomSecurity customSecurity = new CustomSecurity();

        public UserInfoTemplate()
        {
        }

        public CustomSecurity CustomSecurity
        {
            get { return customSecurity; }
            set { customSecurity = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsAdministrator { get; set; }

        public bool IsEmpty
        {
            get
            {
                if (this.IsAdministrator)
                    return false;

                // The template counts as empty when CustomSecurity serializes to a bare
                // self-closing element, which means no child values were written. An administrator
                // template is never empty.
                return SerializationManager.SaveObjectToString(this.CustomSecurity).Contains("<CustomSecurity/>");
            }
        }
    }
}
