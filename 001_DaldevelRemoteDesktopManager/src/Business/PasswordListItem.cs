/*
 * Describes one entry of a password list: host, user, domain, an encrypted password, optional
 * roles, an expiration and a sort priority. The constructor gives each item a new GUID string as
 * Id and empty or default values elsewhere. The password is held only as SafePassword, converted
 * through BusinessManager.EncryptionService by the non-serialized Password property. The
 * expiration is stored as a string that ExpirationDateTime converts through Connection helpers.
 * ShouldSerialize methods and Specified properties write the expiration only while Expire is set,
 * and write roles only when there are some.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    [AngularModelGenerator]
    public class PasswordListItem
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string as Id; when the XML carries an Id,
        /// deserialization replaces it with the stored value.
        /// </summary>
        public PasswordListItem()
        {
            Id = Guid.NewGuid().ToString();
            Host = String.Empty;
            User = String.Empty;
            Domain = String.Empty;
            Password = String.Empty;
            Expire = false;
            ExpirationDateTimeString = String.Empty;
            Roles = new string[0];
            Description = String.Empty;
            SortPriority = 0;
        }

        [XmlIgnore]
        public bool ExpirationDateTimeStringSpecified
        {
            get { return this.ShouldSerializeExpirationDateTimeString(); }
            set { }
        }

        [XmlIgnore]
        public bool RolesSpecified
        {
            get { return this.ShouldSerializeRoles(); }
            set { }
        }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        /// <summary>
        /// Typed view of ExpirationDateTimeString, not serialized itself. Parsing and formatting
        /// are delegated to Connection.GetDate and Connection.ToXmlString.
        /// </summary>
        [XmlIgnore]
        public DateTime? ExpirationDateTime
        {
            get { return Connection.GetDate(ExpirationDateTimeString); }
            set { this.ExpirationDateTimeString = Connection.ToXmlString(value); }
        }

        /// <summary>
        /// Written under the element name ExpirationDateTime, and only while Expire is true,
        /// because ShouldSerializeExpirationDateTimeString returns Expire.
        /// </summary>
        [XmlElement("ExpirationDateTime")]
        public string ExpirationDateTimeString { get; set; }

        [DefaultValue(false)]
        public bool Expire { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        /// <summary>Whether the user is asked for the credentials (to change the password) when the item is used.</summary>
        [DefaultValue(false)]
        public bool PromptForChangePassword { get; set; }

        [DefaultValue("")]
        public string Id { get; set; }

        /// <summary>
        /// Encrypted on write and decrypted on read. An empty input or empty stored value
        /// short-circuits to empty without calling the encryption service.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (String.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, "");
                }
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    this.SafePassword = String.Empty;
                }
                else
                {
                    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, "");
                }
            }
        }

        public string[] Roles { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(0)]
        public int SortPriority { get; set; }

        [DefaultValue("")]
        public string User { get; set; }

        /// <summary>
        /// Shallow copy: the copy shares the Roles array and keeps the same Id as the original.
        /// </summary>
        public PasswordListItem Copy()
        {
            return this.MemberwiseClone() as PasswordListItem;
        }

        public bool ShouldSerializeExpirationDateTimeString()
        {
            return Expire;
        }

        /// <summary>
        /// False for a null or zero-length Roles array, which keeps the element out of the XML.
        /// </summary>
        public bool ShouldSerializeRoles()
        {
            return Roles != null && Roles.Length > 0;
        }

    }
}
