/*
 * Holds two SQL statements as constants: one reads all attachment rows of a single owner, and the
 * other writes one attachment row to the history table along with three HistorySave columns.
 */
namespace Daldevel.RemoteDesktopManager.Resources
{
    /// <summary>
    /// Statements of the MySQL attachment store (%Prefix% is the table prefix). The select's column
    /// order is the one its reader reads by position.
    /// </summary>
    internal static class Resources
    {
        internal const string DB_Select_Attachments =
            "SELECT OwnerID, Name, Data, DataSize, CreatedDateTime, CreatedBy, MimeTypeName, CreatedSessionID, ModifiedSessionID, IsCompressed, " +
            "Description, ID, Hash, CompressedDataSize, Version, CreatedByWindowsUser, ModifiedBy, ModifiedByWindowsUser, DeletedDateTime, DeletedBy, " +
            "ModifiedDateTime, OwnerType, PrivateOnly FROM %Prefix%Attachments WHERE OwnerID = @ID";

        /// <summary>
        /// The 19 columns and 19 parameters pair up by position, so both lists must keep the same
        /// order. Hash, CompressedDataSize, Version, the Windows-user columns and the Deleted
        /// columns are not written.
        /// </summary>
        internal const string DB_Insert_AttachmentsHistory =
            "INSERT INTO %Prefix%AttachmentsHistory (ID, OwnerID, Name, MimeTypeName, CreatedDateTime, CreatedBy, Data, DataSize, CreatedSessionID, IsCompressed, " +
            "ModifiedBy, ModifiedDateTime, ModifiedSessionID, OwnerType, PrivateOnly, Description, HistorySaveDateTime, HistorySaveWindowsUser, HistorySaveBy) " +
            "VALUES (@ID, @OwnerID, @Name, @MimeTypeName, @CreatedDateTime, @CreatedBy, @Data, @DataSize, @CreatedSessionID, @IsCompressed, " +
            "@ModifiedBy, @ModifiedDateTime, @ModifiedSessionID, @OwnerType, @PrivateOnly, @Description, @HistorySaveDateTime, @HistorySaveWindowsUser, @HistorySaveBy)";
    }
}
