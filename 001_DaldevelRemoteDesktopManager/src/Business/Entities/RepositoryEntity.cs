/*
 * Describes a repository (vault) record built from a DataRow or from the current row of an
 * IDataReader, and used in selection lists through ISelectRow.Select and ToString. FromDataReader
 * copies the reader's columns into a one-row DataTable so that one FromDataRow mapping serves both
 * sources. Some properties are not read from rows and keep their defaults unless set elsewhere:
 * IsAllowedOffline, IsTarget, IsPrivate, ImageBytes, ImageName and RepositorySettings. Selected
 * and ImageBytes are excluded from XML serialization.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using Daldevel.RemoteDesktopManager.Business.Entities.Database;
    using Daldevel.RemoteDesktopManager.Presenters;
    using Daldevel.Utils;
    using System.ComponentModel;
    using Newtonsoft.Json;

    [AngularModelGenerator()]
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class RepositoryEntity : ISelectRow
    {
        /// <summary>
        /// Unlike the inventory entities, ID starts as Guid.Empty rather than a new Guid, so an
        /// instance not yet loaded has an empty ID.
        /// </summary>
        public RepositoryEntity()
        {
            this.Description = string.Empty;
            this.ID = Guid.Empty;
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUserName = string.Empty;
            this.Name = string.Empty;
        }

        /// <summary>
        /// Gives the hyphenated form of ID, lower-cased with invariant culture rules so the text
        /// does not depend on the current culture.
        /// </summary>
        public string IDString
        {
            get { return this.ID.ToString().ToLowerInvariant(); }
        }

        /// <summary>Parameter names the database data sources bind the license and the repository ID under.</summary>
        public const string Field_License = "license";
        public const string Field_Repository_Guid = "repository_id";

        public RepositoryType RepositoryType { get; set; }

        /// <summary>
        /// Whether the vault may be used offline; a vault allows it until told otherwise.
        /// </summary>
        public bool IsAllowedOffline { get; set; } = true;

        /// <summary>
        /// The vault the user is sent to by default; it is listed first.
        /// </summary>
        public bool IsTarget { get; set; }

        /// <summary>
        /// Holds selection state only; XmlIgnore keeps it out of serialized copies.
        /// </summary>
        [XmlIgnore]
        public bool Selected { get; set; }

        /// <summary>
        /// Returns null for a null row instead of an empty entity, so callers must check the
        /// result.
        /// </summary>
        public static RepositoryEntity ToEntity(DataRow row)
        {
            if (row == null)
            {
                return null;
            }
            var entity = new RepositoryEntity();
            entity.FromDataRow(row);
            return entity;
        }
        /// <summary>
        /// Reads the current row of the reader.
        /// </summary>
        public static RepositoryEntity FromDataReader(IDataReader reader)
        {
            // Precondition: the reader must already be on a row after Read(); this method does not
            // advance it. Columns are typed object so that any provider value, DBNull included,
            // can be stored.
            var table = new DataTable();
            for (var i = 0; i < reader.FieldCount; i++)
            {
                table.Columns.Add(reader.GetName(i), typeof(object));
            }

            // The row is never added to the table; it only serves as a container for FromDataRow.
            var row = table.NewRow();
            for (var i = 0; i < reader.FieldCount; i++)
            {
                row[i] = reader.GetValue(i);
            }

            return ToEntity(row);
        }

        public void FromDataRow(DataRow row)
        {
            if (row == null)
            {
                return;
            }
            // ID is read as text and parsed with new Guid, which throws FormatException when the
            // text is not a GUID.
            string id = DataRowHelper.GetStringField(row, "ID");
            ID = new Guid(id);
            CreationDate = DataRowHelper.GetDateTimeField(row, "CreationDate");
            Description = DataRowHelper.GetStringField(row, "Description");
            ModifiedDate = DataRowHelper.GetDateTimeField(row, "ModifiedDate");
            ModifiedLoggedUserName = DataRowHelper.GetStringField(row, "ModifiedLoggedUserName");
            ModifiedUserName = DataRowHelper.GetStringField(row, "ModifiedUserName");
            Name = DataRowHelper.GetStringField(row, "Name");
            // The stored integer is cast to RepositoryType. A value with no named member is kept
            // as that raw number.
            this.RepositoryType = (RepositoryType)DataRowHelper.GetIntField(row, "RepositoryType", 0);
        }

        /// <summary>
        /// A null id never selects; otherwise the row is selected only when the IDs are equal.
        /// </summary>
        public bool Select(Guid? id)
        {
            if (!id.HasValue)
            {
                return false;
            }
            return (this.ID == id.Value);
        }

        public override string ToString()
        {
            return this.Name;
        }

        public DateTime CreationDate { get; set; }
        [DefaultValue("")]
        public string Description { get; set; }

        public Guid ID { get; set; }

        /// <summary>
        /// Set by the server for a user's private vault.
        /// </summary>
        public bool IsPrivate { get; set; }

        [XmlIgnore]
        public byte[] ImageBytes { get; set; }

        [DefaultValue("")]
        public string ImageName { get; set; }

        public RepositorySettings RepositorySettings { get; set; }

        public DateTime ModifiedDate { get; set; }
        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }
        [DefaultValue("")]
        public string ModifiedUserName { get; set; }
        [DefaultValue("")]
        public string Name { get; set; }
    }
}
