/*
 * Holds one group's name, description, audit fields and the current user's rights, and moves it
 * between three forms: a DataRow from a table of groups, an XML string, and a copy. FromDataRow
 * fills an existing instance, and ToEntity wraps it to build a fresh one. FromXml and ToXml go
 * through SerializationManager, and the two ShouldSerialize methods keep unset dates out of the
 * XML. The constructor gives every string an empty value and a new ID, which FromDataRow or
 * deserialization then overwrite.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [AngularModelGenerator]
    public class GroupInfoEntity : ICloneable
    {
        /// <summary>The column names of a table of groups (GroupInfoManager builds one).</summary>
        public const string _ID = "ID";

        public const string _NAME = "Name";

        public const string _DESCRIPTION = "Description";

        /// <summary>
        /// Copies are independent because every property is a string, a value type or a nullable
        /// value type, so the shallow MemberwiseClone shares nothing mutable.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #region Constructors
        public GroupInfoEntity()
        {
            this.CreatedByLoggedUserName = string.Empty;
            this.CreatedByUserName = string.Empty;
            this.Description = string.Empty;
            // A new group gets a fresh ID at once; FromDataRow and deserialization replace it with
            // the stored one.
            this.ID = Guid.NewGuid();
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUserName = string.Empty;
            this.Name = string.Empty;
        }

        #endregion Constructors

        #region Properties

        [DefaultValue("")]
        public string CreatedByLoggedUserName { get; set; }

        [DefaultValue("")]
        public string CreatedByUserName { get; set; }

        public DateTime CreationDate { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        public Guid ID { get; set; }

        public DateTime? ModifiedDate { get; set; }

        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }

        [DefaultValue("")]
        public string ModifiedUserName { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        /// <summary>The name the group had when it was read, which an update matches on.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public string OriginalName { get; set; }

        /// <summary>
        /// The current user's rights on the group's entries, filled by SecurityGroupManager.
        /// </summary>
        [DefaultValue(false)]
        public bool Add { get; set; }

        [DefaultValue(false)]
        public bool Edit { get; set; }

        [DefaultValue(false)]
        public bool View { get; set; }

        [DefaultValue(false)]
        public bool Delete { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns null on any exception unless failOnBadXml is true. In that case the bare throw
        /// rethrows the exception with its stack intact.
        /// </summary>
        public static GroupInfoEntity FromXml(string xml, bool failOnBadXml = false)
        {
            try
            {
                // The type-name rewrite runs only on non-empty input and before deserialization,
                // so XML naming either listed type string loads as the current
                // UserGroupInfoEntity. Null or empty input goes to the loader unchanged.
                if (!string.IsNullOrEmpty(xml))
                {
                    // Replace deprecated type with new one
                    xml = xml.Replace("Daldevel.RemoteDesktopManager.Security.UserGroupInfoEntity, Daldevel.RemoteDesktopManager", "Daldevel.RemoteDesktopManager.Business.Entities.UserGroupInfoEntity, Core");
                    xml = xml.Replace("BraraNor.RemoteDesktopManager.Security.UserGroupInfoEntity, Daldevel.RemoteDesktopManager", "Daldevel.RemoteDesktopManager.Business.Entities.UserGroupInfoEntity, Core");
                }

                return SerializationManager.LoadObjectFromString<GroupInfoEntity>(xml, true);
            }
            catch
            {
                if (failOnBadXml)
                {
                    throw;
                }

                return null;
            }
        }

        public void FromDataRow(DataRow row)
        {
            if (row == null)
            {
                return;
            }

            // ID is read first, so an ID string that is not a Guid makes the constructor throw
            // FormatException before any other property changes.
            string value = DataRowHelper.GetStringField(row, "ID");
            this.ID = new Guid(value);

            DateTime? dateValue = DataRowHelper.GetNullableDateTimeField(row, "CreationDate");
            // A null CreationDate keeps the current value. On a new entity that value is
            // DateTime.MinValue, which ShouldSerializeCreationDate then leaves out of the XML.
            if (dateValue.HasValue == true)
            {
                this.CreationDate = dateValue.Value;
            }

            this.CreatedByLoggedUserName = DataRowHelper.GetNullableStringField(row, "CreatedByLoggedUserName");
            this.CreatedByUserName = DataRowHelper.GetNullableStringField(row, "CreatedByUserName");
            this.Description = DataRowHelper.GetStringField(row, "Description");

            dateValue = DataRowHelper.GetNullableDateTimeField(row, "ModifiedDate");
            // Likewise, a null ModifiedDate keeps whatever the property already held.
            if (dateValue.HasValue == true)
            {
                this.ModifiedDate = dateValue.Value;
            }

            this.ModifiedLoggedUserName = DataRowHelper.GetNullableStringField(row, "ModifiedLoggedUserName");
            this.ModifiedUserName = DataRowHelper.GetNullableStringField(row, "ModifiedUserName");
            this.Name = DataRowHelper.GetStringField(row, "Name");
            // Set after Name is read, so the two start equal. OriginalName is XmlIgnore, so ToXml
            // never writes it.
            this.OriginalName = this.Name;
        }

        /// <summary>
        /// Returns null for a null row.
        /// </summary>
        public static GroupInfoEntity ToEntity(DataRow row)
        {
            if (row == null)
            {
                return null;
            }

            var entity = new GroupInfoEntity();
            entity.FromDataRow(row);
            return entity;
        }
        #endregion Methods

        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern, as XmlSerializer does, skip
        /// CreationDate while it still holds DateTime.MinValue.
        /// </summary>
        public bool ShouldSerializeCreationDate()
        {
            return this.CreationDate != DateTime.MinValue;
        }

        /// <summary>
        /// Keeps a null ModifiedDate out of the XML.
        /// </summary>
        public bool ShouldSerializeModifiedDate()
        {
            return this.ModifiedDate.HasValue;
        }

        public string ToXml()
        {

            // The result is the text FromXml reads back; OriginalName is not part of it.
            return SerializationManager.SaveObjectToString(this);
        }
    }
}
