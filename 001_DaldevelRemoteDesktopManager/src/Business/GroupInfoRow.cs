/*
 * Wraps a DataRow of tblGroup_Info in typed properties, each reading or writing one named column
 * through the base wrapper's field helpers. OriginalName returns the Name value from the row's
 * Original version, which holds the name before any pending edit. FromDataRowView turns a view
 * item back into a wrapper over its underlying row.
 */
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GroupInfoRow : DataRowWrapper
    {
        public GroupInfoRow(DataRow dataRow) : base(dataRow)
        {
        }

        public GroupInfoRow()
        {
        }

        public string OriginalName
        {
            get
            {
                // When the wrapper reports no Original version, null is returned, meaning there is
                // no earlier name to compare with the current Name.
                if (this.HasVersion(DataRowVersion.Original) == false)
                {
                    return null;
                }

                return this.GetStringField("Name", DataRowVersion.Original);
            }
        }

        public string CreatedByLoggedUserName { get { return this.GetStringField("CreatedByLoggedUserName"); } set { this.SetStringField("CreatedByLoggedUserName", value); } }
        public string CreatedByUserName { get { return this.GetStringField("CreatedByUserName"); } set { this.SetStringField("CreatedByUserName", value); } }
        public DateTime CreationDate { get { return this.GetDateTimeField("CreationDate"); } set { this.SetDateTimeField("CreationDate", value); } }
        public string Data { get { return this.GetStringField("Data"); } set { this.SetStringField("Data", value); } }
        /// <summary>
        /// DataSourceID uses the nullable Guid helpers, unlike ID, so a group may have no data
        /// source; ModifiedDate is likewise nullable while CreationDate is not.
        /// </summary>
        public Guid? DataSourceID { get { return this.GetNullableGuidField("DataSourceID"); } set { this.SetNullableGuidField("DataSourceID", value); } }
        public string Description { get { return this.GetStringField("Description"); } set { this.SetStringField("Description", value); } }
        public Guid ID { get { return this.GetGuidField("ID"); } set { this.SetGuidField("ID", value); } }
        public DateTime? ModifiedDate { get { return this.GetNullableDateTimeField("ModifiedDate"); } set { this.SetNullableDateTimeField("ModifiedDate", value); } }
        public string ModifiedLoggedUserName { get { return this.GetStringField("ModifiedLoggedUserName"); } set { this.SetStringField("ModifiedLoggedUserName", value); } }
        public string ModifiedUserName { get { return this.GetStringField("ModifiedUserName"); } set { this.SetStringField("ModifiedUserName", value); } }
        public string Name { get { return this.GetStringField("Name"); } set { this.SetStringField("Name", value); } }

        /// <summary>
        /// Overrides the base class's table name; the column names used by the properties above
        /// belong to this table.
        /// </summary>
        public override string TableName
        {
            get
            {   
                return "tblGroup_Info";
            }
        }

        /// <summary>
        /// A null view item gives null instead of throwing; otherwise the view's underlying DataRow
        /// is passed to the wrapper constructor.
        /// </summary>
        public static GroupInfoRow FromDataRowView(DataRowView dataRowView)
        {
            if (dataRowView == null)
            {
                return null;
            }

            return new GroupInfoRow(dataRowView.Row);
        }
    }
}
