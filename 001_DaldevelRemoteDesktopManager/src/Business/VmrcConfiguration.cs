/*
 * Virtual machine console settings kept as an XML string: FromXml and ToXml round-trip the object
 * with XmlSerializer, and null or empty input gives a default instance. Host and port share the
 * single Hostname string; Port and HostWithoutPort are derived from it by the helper service, with
 * DEFAULT_PORT as the fallback. Password is not XmlIgnore and encrypts through the add-on service
 * rather than the encryption service used elsewhere. PasswordSpecified and ShouldSerializePassword
 * decide whether the plain element is written.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VmrcConfiguration
    {


        /// <summary>
        /// Assigning Password runs the encrypting setter even on an empty string, so SafePassword
        /// ends up holding whatever Encrypt returns for empty input.
        /// </summary>
        public VmrcConfiguration()
        {
            Hostname = String.Empty;
            Password = String.Empty;
            UserName = String.Empty;
            Domain = String.Empty;
            VMPathAndFile = String.Empty;
            VMid = String.Empty;
            VMName = String.Empty;
        }

        public bool AuthPassthrough { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        public bool Fullsreen { get; set; }

        [XmlIgnore]
        public bool HasPort
        {
            // If ExtractPort yields 3389 this is true; if it yields 5900 (the default) or 0, it is
            // false.
            get
            {
                if (Port == 0)
                    return false;
                return (Port != DEFAULT_PORT);
            }
        }

        public string Hostname { get; set; }

        [XmlIgnore]
        public string HostWithoutPort
        {
            get { return BusinessManager.HelperService.TrimPort(Hostname); }
        }

        public string Password
        {
            get
            {
                // Returns the stored value itself when empty, so a null SafePassword reads back as
                // null, not as an empty string.
                if (string.IsNullOrEmpty(SafePassword))
                    return SafePassword;
                return Kernel.AddOnService.Decrypt(SafePassword, Key());
            }
            set
            {
                // Every value is encrypted, null and empty included; there is no clearing shortcut
                // as in the other settings classes.
                SafePassword = Kernel.AddOnService.Encrypt(value, Key());
            }
        }
        [XmlIgnore]
        public int Port
        {
            get { return BusinessManager.HelperService.ExtractPort(Hostname, DEFAULT_PORT); }
        }

        [DefaultValue(false)]
        public bool PromptForVMName { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(false)]
        public bool UseVMPlayer { get; set; }

        [DefaultValue("")]
        public string VMid { get; set; }

        [DefaultValue("")]
        public string VMName { get; set; }

        [DefaultValue("")]
        public string VMPathAndFile { get; set; }

        [DefaultValue(VMWareConsoleType.Default)]
        public VMWareConsoleType VMWareConsole { get; set; }


        /// <summary>
        /// Fallback used when Hostname carries no port, and the one value besides 0 that HasPort
        /// treats as no explicit port.
        /// </summary>
        public const int DEFAULT_PORT = 5900;

        /// <summary>
        /// A new XmlSerializer is built on each call; malformed XML makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        public static VmrcConfiguration FromXml(string param)
        {
            if (string.IsNullOrEmpty(param))
                return new VmrcConfiguration();

            XmlSerializer serializer = new XmlSerializer(typeof(VmrcConfiguration));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(param)))
            {
                return (VmrcConfiguration)serializer.Deserialize(stream);
            }
        }

        public bool ShouldSerializePassword()
        {
            //hide password if it's not empty and we have a SafePassword
            if (!string.IsNullOrEmpty(this.Password))
                return string.IsNullOrEmpty(SafePassword);
            return false;
        }

        /// <summary>
        /// Serializes into memory and decodes the bytes as UTF-8, producing the string FromXml
        /// reads back.
        /// </summary>
        public string ToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(VmrcConfiguration));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, this);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Used for both Encrypt and Decrypt of SafePassword.
        /// </summary>
        private static string Key()
        {
            return "ENCRYPTION_KEY_PLACEHOLDER";
        }

        /// <summary>
        /// XmlSerializer checks a &lt;Name&gt;Specified property to decide whether to write
        /// Password. This one defers to ShouldSerializePassword and its empty setter discards
        /// whatever deserialization assigns.
        /// </summary>
        [XmlIgnore]
        public bool PasswordSpecified
        {
            get
            {
                return ShouldSerializePassword();
            }
            set
            {
            }
        }
    }
}
