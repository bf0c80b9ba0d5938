/*
 * Holds the placeholder tokens, parameter names, length limits and insert statements used when
 * entries are written to a database. The repository tokens come in pairs: @@REPOSITORY@@ sits in
 * the column list and @@REPOSITORY_VALUE@@ in the values list. Filling them with ", RepositoryID"
 * and ", @CurrentRepositoryID" adds one item to each list, so both lists keep the same length.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The statements and names the database data sources write entries with. @@PREFIX@@ stands
    /// for the data source's table prefix; the repository placeholders are filled, or removed, by
    /// the data source depending on whether it keeps repositories.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// The token has no regex special characters, so it matches itself whether it is replaced
        /// as text or as a pattern.
        /// </summary>
        public const string DatabaseTablePrefixRegex = "@@PREFIX@@";

        public const string SQLInjectRepositoryExpression = "@@REPOSITORY@@";
        public const string SQLAddDataValueRepositoryId = "@@REPOSITORY_VALUE@@";
        public const string SQLInsertRepositoryIdColumn = ", RepositoryID";
        public const string SQLInsertRepositoryIdParameter = ", @CurrentRepositoryID";
        /// <summary>
        /// The current, default and global repository IDs are bound under these three names.
        /// </summary>
        public const string SQLInjectRepositoryCurrentRepoParameter = "@CurrentRepositoryID";
        public const string SQLInjectRepositoryDefaultRepoParameter = "@DefaultRepositoryID";
        public const string SQLInjectRepositoryGlobalParameter = "@GlobalRepositoryID";

        /// <summary>
        /// The names include the @ sign. Some differ from their constant's name, for example
        /// SQLColumnRdmDataName binds CreatedBy.
        /// </summary>
        public const string SQLColumnDataID = "@ID";
        public const string SQLColumnDataValue = "@Data";
        public const string SQLColumnRdmDataGroup = "@SecurityGroup";
        public const string SQLColumnName = "@Name";
        public const string SQLColumnConnectionType = "@ConnectionType";
        public const string SQLColumnEntrySubType = "@ConnectionSubType";
        public const string SQLColumnGroupData = "@Group";
        public const string SQLColumnMetadata = "@MetaData";
        public const string SQLColumnCreatedDate = "@DateCreated";
        public const string SQLColumnUpdateDate = "@DateModified";
        public const string SQLColumnRdmDataName = "@CreatedBy";
        public const string SQLColumnRdmDataUser = "@ModifiedLoggedUserName";

        public const int SQLMaxColumnName = 255;
        public const int SQLMaxColumnSecurityUser = 100;

        /// <summary>
        /// The minimal insert writes only the ID and the serialized Data.
        /// </summary>
        public const string SQLInsertScript = "INSERT INTO @@PREFIX@@Connection (ID, Data) VALUES (@ID, @Data)";

        public const string SQLInsertAdvancedScript = "INSERT INTO @@PREFIX@@Connection (ID, Data, SecurityGroup, Name, ConnectionType, ConnectionSubType, \"Group\", MetaData, DateCreated, DateModified, CreatedBy, ModifiedLoggedUserName, UnsafePassword@@REPOSITORY@@) VALUES (@ID, @Data, @SecurityGroup, @Name, @ConnectionType, @ConnectionSubType, @Group, @MetaData, @DateCreated, @DateModified, @CreatedBy, @ModifiedLoggedUserName, @f_unsafe_password@@REPOSITORY_VALUE@@)";
    }
}
