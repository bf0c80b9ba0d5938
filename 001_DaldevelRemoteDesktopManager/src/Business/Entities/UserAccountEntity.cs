/*
 * Represents a user account loaded from a database row or from RDMO user or role objects, with a
 * few views computed from its stored text. Each static ToEntity overload creates a fresh entity
 * and hands it to the matching From method. The password is held only in encrypted form in
 * SafePassword: Password encrypts on set and decrypts on get through
 * BusinessManager.EncryptionService, using the key from Key(). MetaData parses the Data XML lazily
 * and caches it. TwoFactorInfo reads and rewrites the two-factor part of the SecurityKey text on
 * every access.
 */
using Daldevel.RemoteDesktopManager.Business.Info;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.WebService.Common;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class UserAccountEntity
    {
        /// <summary>
        /// Cache for MetaData. It stays null until Data is first parsed and is not cleared when
        /// Data changes later.
        /// </summary>
        private UserMetaData metaData;
        private string safePassword;

        /// <summary>
        /// Starts every string property as empty, matching their DefaultValue attributes. Gives the
        /// account a new random ID, which FromDataRow or the RDMO mapping methods replace.
        /// </summary>
        public UserAccountEntity()
        {
            this.ConnectionOverrides = string.Empty;
            this.ConnectionOverridesCacheID = string.Empty;
            this.CreatedByLoggedUserName = string.Empty;
            this.CreatedByUserName = string.Empty;
            this.Data = string.Empty;
            this.Email = string.Empty;
            this.FullName = string.Empty;
            this.ID = System.Guid.NewGuid();
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUserName = string.Empty;
            this.SecurityKey = string.Empty;
        }

        public bool HasPrivateVault { get; set; }

        public bool HasSpecificSettings
        {
            get
            {
                return !string.IsNullOrEmpty(this.ConnectionOverrides);
            }
        }

        public bool IsChangePasswordAllowed { get; set; }

        /// <summary>
        /// Parses Data on the first read and returns the cached result afterwards. An empty Data
        /// returns null without caching, so a later non-empty Data is still parsed. Once a result
        /// is cached, later edits to Data are not seen.
        /// </summary>
        public UserMetaData MetaData
        {
            get
            {
                if (metaData != null)
                {
                    return metaData;
                }

                if (string.IsNullOrEmpty(Data))
                {
                    return null;
                }

                metaData = UserMetaData.FromXml(this.Data);

                return metaData;
            }
        }

        /// <summary>
        /// Reads decrypt SafePassword and writes encrypt into it, so no field holds the plain
        /// value. An empty SafePassword reads as empty, and assigning null or empty clears
        /// SafePassword instead of encrypting. XmlIgnore leaves only SafePassword in XML output.
        /// </summary>
        [XmlIgnore()]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }

                return Managers.BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, Key());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                    return;
                }
                this.SafePassword = Managers.BusinessManager.EncryptionService.EncryptBasic(value, Key());
            }
        }

        [DefaultValue(UserEntityPasswordFormat.IdentityV2)]
        public UserEntityPasswordFormat PasswordFormat { get; set; }

        /// <summary>
        /// Encrypted form of Password. JsonIgnore keeps it out of JSON, and
        /// ShouldSerializeSafePassword omits it from XML when it is empty.
        /// </summary>
        [JsonIgnore]
        public string SafePassword
        {
            get
            {
                if (this.safePassword == null)
                {
                    return string.Empty;
                }
                return this.safePassword;
            }
            set
            {
                this.safePassword = value;
            }
        }

        /// <summary>
        /// Each read deserializes a fresh SecurityKeyInfo from SecurityKey, so changes to the
        /// returned object persist only if it is assigned back through the setter. A blank
        /// SecurityKey, a load that returns null, or a missing TwoFactorInfo yields a new default
        /// instance. When the authentication type is None, the configured and pre-configured flags
        /// are reset on the returned copy only; SecurityKey itself is not rewritten.
        /// </summary>
        [XmlIgnore()]
        public TwoFactorInfo TwoFactorInfo
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.SecurityKey))
                {
                    return new TwoFactorInfo();
                }

                SecurityKeyInfo securityKeyInfo = Managers.SerializationManager.LoadObjectFromString<SecurityKeyInfo>(this.SecurityKey, false);

                if (securityKeyInfo == null || securityKeyInfo.TwoFactorInfo == null)
                {
                    return new TwoFactorInfo();
                }

                if (securityKeyInfo.TwoFactorInfo.AuthenticationType == TwoFactorAuthenticationType.None)
                {
                    if (securityKeyInfo.TwoFactorInfo.IsConfigured || securityKeyInfo.TwoFactorInfo.IsPreConfigured)
                    {
                        securityKeyInfo.TwoFactorInfo.IsConfigured = false;
                        securityKeyInfo.TwoFactorInfo.IsPreConfigured = false;
                    }
                }

                return securityKeyInfo.TwoFactorInfo;
            }
            // Replaces only TwoFactorInfo inside any existing SecurityKeyInfo, so its other fields
            // survive, then stores the result back as XML. A null value is ignored. When no usable
            // info exists, a new one is tied to this account by ID; for example, a blank
            // SecurityKey on account X yields XML with UserInfoID X and the given two-factor info.
            set
            {
                if (value == null)
                {
                    return;
                }

                SecurityKeyInfo securityKeyInfo = null;

                if (!string.IsNullOrWhiteSpace(this.SecurityKey))
                {
                    securityKeyInfo = Managers.SerializationManager.LoadObjectFromString<SecurityKeyInfo>(this.SecurityKey, false);
                }

                if (securityKeyInfo == null || securityKeyInfo.TwoFactorInfo == null)
                {
                    securityKeyInfo = new SecurityKeyInfo();
                    securityKeyInfo.UserInfoID = this.ID.ToString();
                }

                securityKeyInfo.TwoFactorInfo = value;
                this.SecurityKey = securityKeyInfo.ToXml();
            }
        }

        /// <summary>
        /// Every ToEntity overload follows the same pattern: null in gives null out; otherwise a
        /// new entity is returned, with its ID and other fields overwritten by the matching From
        /// method.
        /// </summary>
        public static UserAccountEntity ToEntity(RDMORoleInfo roleInfo)
        {
            if (roleInfo == null)
                return null;

            UserAccountEntity entity = new UserAccountEntity();
            entity.FromRDMORoleInfo(roleInfo);

            return entity;
        }

        public static UserAccountEntity ToEntity(RDMOUserInfo userInfo)
        {
            if (userInfo == null)
                return null;

            UserAccountEntity entity = new UserAccountEntity();
            entity.FromRDMOUserInfo(userInfo);

            return entity;
        }

        public static UserAccountEntity ToEntity(DataRow row)
        {
            if (row == null)
                return null;

            UserAccountEntity entity = new UserAccountEntity();
            entity.FromDataRow(row);

            return entity;
        }

        /// <summary>
        /// Copies the columns onto this entity; a null row changes nothing. The ID column goes
        /// through new Guid, which throws when the text is not a valid GUID. Only whether
        /// PrivateVault holds a value is kept, as HasPrivateVault.
        /// </summary>
        public void FromDataRow(DataRow row)
        {
            if (row == null)
                return;

            string id = DataRowHelper.GetStringField(row, "ID");
            this.ID = new Guid(id);

            this.ConnectionOverrides = DataRowHelper.GetStringField(row, "ConnectionOverrides");
            this.CreatedByLoggedUserName = DataRowHelper.GetStringField(row, "CreatedByLoggedUserName");
            this.CreatedByUserName = DataRowHelper.GetStringField(row, "CreatedByUserName");
            this.CreationDate = DataRowHelper.GetDateTimeField(row, "CreationDate");
            this.Data = DataRowHelper.GetStringField(row, "Data");
            this.Email = DataRowHelper.GetStringField(row, "Email");
            this.FullName = DataRowHelper.GetStringField(row, "FullName");
            this.IsTemplate = DataRowHelper.GetBoolField(row, "IsTemplate", false);
            this.LastLoginDate = DataRowHelper.GetNullableDateTimeField(row, "LastLoginDate");
            this.ModifiedDate = DataRowHelper.GetNullableDateTimeField(row, "ModifiedDate");
            this.ModifiedLoggedUserName = DataRowHelper.GetStringField(row, "ModifiedLoggedUserName");
            this.ModifiedUserName = DataRowHelper.GetStringField(row, "ModifiedUserName");
            this.ResetTwoFactor = DataRowHelper.GetBoolField(row, "ResetTwoFactor", false);
            this.SecurityKey = DataRowHelper.GetStringField(row, "SecurityKey");
            this.UserMustChangePasswordAtNextLogon = DataRowHelper.GetBoolField(row, "UserMustChangePasswordAtNextLogon", false);
            this.HasPrivateVault = !string.IsNullOrEmpty(DataRowHelper.GetStringField(row, "PrivateVault"));
            this.PasswordFormat = (UserEntityPasswordFormat)DataRowHelper.GetIntField(row, "PasswordFormat", 0);

            int? authenticationType = DataRowHelper.GetNullableIntField(row, "AuthenticationType");

            // A null AuthenticationType column counts as None, which does not allow password
            // changes.
            ServerUserType type = (ServerUserType)(authenticationType.HasValue ? authenticationType.Value : (int)ServerUserType.None);

            // Built-in and SQL Server users start with password changes allowed; every other type
            // is denied.
            this.IsChangePasswordAllowed = (type == ServerUserType.Builtin || type == ServerUserType.SqlServer);

            // For SQL Server users, a non-empty CustomSecurity column decides the outcome:
            // integrated security turns password changes off. For example, a SqlServer row whose
            // CustomSecurity has IntegratedSecurity true ends with IsChangePasswordAllowed false;
            // with an empty column it stays true.
            if (type == ServerUserType.SqlServer
                )
            {
                string customSecurity = DataRowHelper.GetStringField(row, "CustomSecurity");

                if (!string.IsNullOrEmpty(customSecurity))
                {
                    CustomSecurity security = SerializationManager.LoadObjectFromString<CustomSecurity>(customSecurity, true);

                    this.IsChangePasswordAllowed = !security.IntegratedSecurity;
                }
            }
        }

        /// <summary>
        /// A role supplies only an ID and a description. The description becomes FullName, and
        /// every other field keeps its current value.
        /// </summary>
        public void FromRDMORoleInfo(RDMORoleInfo roleInfo)
        {
            if (roleInfo == null)
                return;

            this.ID = roleInfo.ID;
            this.FullName = roleInfo.Description;
        }

        /// <summary>
        /// Copies identity, ownership, overrides, contact data and the password-change permission.
        /// Fields such as SecurityKey, Data and SafePassword keep their current values.
        /// </summary>
        public void FromRDMOUserInfo(RDMOUserInfo userInfo)
        {
            if (userInfo == null)
                return;

            this.ID = userInfo.ID;
            this.IsOwner = userInfo.IsOwner;
            this.ConnectionOverrides = userInfo.ConnectionOverrides;
            this.Email = userInfo.Email;
            this.FullName = userInfo.FullName;
            this.IsChangePasswordAllowed = userInfo.IsChangePasswordAllowed;
        }

        /// <summary>
        /// XmlSerializer finds this hook by its name: SafePassword is written only when it holds
        /// text.
        /// </summary>
        public bool ShouldSerializeSafePassword()
        {
            return !string.IsNullOrEmpty(this.SafePassword);
        }

        /// <summary>
        /// Supplies the key for both Password accessors. A stored SafePassword decrypts correctly
        /// only while this value matches the key it was encrypted with.
        /// </summary>
        private static string Key()
        {
            return "ENCRYPTION_KEY_PLACEHOLDER";
        }

        [DefaultValue("")]
        public string ConnectionOverrides { get; set; }
        [DefaultValue("")]
        public string ConnectionOverridesCacheID { get; set; }
        [DefaultValue("")]
        public string CreatedByLoggedUserName { get; set; }
        [DefaultValue("")]
        public string CreatedByUserName { get; set; }
        public DateTime CreationDate { get; set; }
        [DefaultValue("")]
        public string Data { get; set; }
        [DefaultValue("")]
        public string Email { get; set; }
        [DefaultValue("")]
        public string FullName { get; set; }
        public Guid ID { get; set; }
        [DefaultValue(false)]
        public bool IsOwner { get; set; }
        [DefaultValue(false)]
        public bool IsTemplate { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }
        [DefaultValue("")]
        public string ModifiedUserName { get; set; }
        [DefaultValue(false)]
        public bool ResetTwoFactor { get; set; }
        [DefaultValue("")]
        public string SecurityKey { get; set; }
        [DefaultValue(false)]
        public bool UserMustChangePasswordAtNextLogon { get; set; }
    }
}
