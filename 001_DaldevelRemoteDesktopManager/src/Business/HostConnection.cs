/*
 * Stores a host entry: host name, IP, credentials and the templates linked to it. Flags choose
 * whether the template's host, credentials or information are used and what a double click does.
 * The password is kept only as SafePassword, which the non-serialized Password property encrypts
 * and decrypts through BusinessManager.EncryptionService. Specified properties and ShouldSerialize
 * methods keep an empty template list and an empty sub-connection id out of the XML. Clone gives
 * the copy its own template id list, and the DoSet* overrides accept values only for
 * ConnectionType.Host.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class HostConnection : BaseConnection
    {
        /// <summary>
        /// Owned list behind TemplateIDList. It is exposed only as array copies.
        /// </summary>
        private List<Guid> templateIdList = new List<Guid>();

        /// <summary>
        /// Strings start empty. SubConnectionToLaunch starts as Guid.Empty, the value that
        /// ShouldSerializeSubConnectionToLaunch treats as unset.
        /// </summary>
        public HostConnection()
            : base()
        {
            Host = String.Empty;
            IP = String.Empty;
            Password = String.Empty;
            Domain = String.Empty;
            UserName = String.Empty;
            SubConnectionToLaunch = Guid.Empty;
        }

        /// <summary>
        /// XmlSerializer consults this to skip SubConnectionToLaunch while it is Guid.Empty. The
        /// setter ignores any assigned value.
        /// </summary>
        [XmlIgnore]
        public bool SubConnectionToLaunchSpecified
        {
            get { return this.ShouldSerializeSubConnectionToLaunch(); }
            set { }
        }

        [XmlIgnore]
        public bool TemplateIDListSpecified
        {
            get { return this.ShouldSerializeTemplateIDList(); }
            set { }
        }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(DoubleClickActions.SelectTemplate)]
        public DoubleClickActions DoubleClickAction { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue("")]
        public string IP { get; set; }

        /// <summary>
        /// Not serialized. Reading decrypts SafePassword, and an empty stored value returns empty
        /// without decrypting. Writing null or empty stores an empty SafePassword, and any other
        /// value is encrypted.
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
                    return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, "0j8jLZSdQBLv9UuYOnOu");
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
                    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, "0j8jLZSdQBLv9UuYOnOu");
                }
            }
        }

        [DefaultValue(false)]
        public bool PromptForHost { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        /// <summary>
        /// Has no DefaultValue, so only SubConnectionToLaunchSpecified and
        /// ShouldSerializeSubConnectionToLaunch decide whether it is written.
        /// </summary>
        public Guid SubConnectionToLaunch { get; set; }

        /// <summary>
        /// The getter returns a fresh array. The setter replaces the whole list, and a null or
        /// empty array leaves it empty.
        /// </summary>
        public Guid[] TemplateIDList
        {
            get { return this.templateIdList.ToArray(); }
            set
            {
                this.templateIdList.Clear();

                if (ArrayUtils.IsNullOrEmpty(value))
                {
                    return;
                }

                this.templateIdList.AddRange(value);
            }
        }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(false)]
        public bool UseTemplateCredentials { get; set; }

        [DefaultValue(false)]
        public bool UseTemplateHost { get; set; }

        /// <summary>
        /// The description is taken from the template instead of the host entry.
        /// </summary>
        [DefaultValue(false)]
        public bool UseTemplateInformation { get; set; }


        /// <summary>
        /// Clear the username and the password
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            this.UserName = String.Empty;
            this.Domain = String.Empty;
        }

        /// <summary>
        /// Clear the credential
        /// </summary>
        public override void ClearPassword()
        {
            base.ClearPassword();
            this.Password = String.Empty;
        }

        /// <summary>
        /// Guids are value types, so copying them into a new list fully separates the clone's
        /// template ids from the original's.
        /// </summary>
        public HostConnection Clone()
        {
            HostConnection newConnection = this.MemberwiseClone() as HostConnection;
            if (null != newConnection)
            {
                newConnection.templateIdList = this.CloneTemplateIdList();
            }
            return newConnection;
        }

        public bool ShouldSerializeSubConnectionToLaunch()
        {
            return this.SubConnectionToLaunch != Guid.Empty;
        }

        /// <summary>
        /// True only when at least one template id is stored.
        /// </summary>
        public bool ShouldSerializeTemplateIDList()
        {
            return this.templateIdList.Count > 0;
        }

        /// <summary>
        /// Accepts the value only for ConnectionType.Host and non-null input. Returns true only
        /// when the domain was set.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.Host || domain == null)
            {
                return false;
            }

            this.Domain = domain;
            return true;
        }

        /// <summary>
        /// Same checks as DoSetDomain. The value is encrypted through the Password setter.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.Host || password == null)
            {
                return false;
            }

            this.Password = password;
            return true;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.Host || userName == null)
            {
                return false;
            }

            this.UserName = userName;
            return true;
        }

        private List<Guid> CloneTemplateIdList()
        {
            var clonedList = new List<Guid>();

            foreach (var templateId in this.templateIdList)
            {
                clonedList.Add(templateId);
            }

            return clonedList;
        }
    }
}
