/*
 * The constants come in three kinds: complete statements, predicate fragments with one "?" each
 * (DateRangePredicate has two), and "@" parameter names. SelectLogSqlFormat and
 * ServerLogsWhereFormat take the assembled predicates as a format argument. WhereClause and
 * AndSeparator carry their own spaces, so fragments can be joined without adding any. Because the
 * statements use "?", the "@" names only label parameters, and the array order must follow the
 * placeholders.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using global::Daldevel.RemoteDesktopManager.Business.Entities;

    // The statements, predicates and parameter names that SQLiteLogSubDataSource runs against the
    // ConnectionLog, ConnectionHistory and ServerLog tables of the SQLite file. Values bind by
    // position: each "?" takes the next parameter of the array the caller builds.
    public partial class SQLiteLogSubDataSource
    {
        /// <summary>
        /// Takes its text from InsertConnectionLogQuery, so the two always match.
        /// </summary>
        private const string InsertLogSql = InsertConnectionLogQuery;

        /// <summary>
        /// Four values in order: Data, Comment, ClosePrompt, then the ID of the row.
        /// </summary>
        private const string UpdateLogSql = "UPDATE ConnectionLog SET Data = ?, Comment = ?, ClosePrompt = ? WHERE ID = ?";

        /// <summary>
        /// Eight values in order. COALESCE keeps the stored StartDateTime and Username when null is
        /// bound for them, so a close can leave both unchanged.
        /// </summary>
        private const string UpdateLogClosedSql = "UPDATE ConnectionLog SET EndDateTime = ?, EndDateTimeUTC = ?, StartDateTime = COALESCE(?, StartDateTime), Username = COALESCE(?, Username), CloseMode = ?, ClosePrompt = ?, Cost = ? WHERE ID = ?";

        /// <summary>
        /// {0} gets the whole predicate; for example, StartDatePredicate and UserNamePredicate
        /// joined by AndSeparator give "... WHERE StartDateTime &gt;= ? AND Username = ? ORDER BY
        /// StartDateTime".
        /// </summary>
        private const string SelectLogSqlFormat = "SELECT * FROM ConnectionLog WHERE {0} ORDER BY StartDateTime";

        /// <summary>
        /// Null names are left out, so the list has no blank entry; the same applies to the machine
        /// and user name queries below.
        /// </summary>
        private const string SelectGroupNamesSql = "SELECT DISTINCT GroupName FROM ConnectionLog WHERE GroupName IS NOT NULL ORDER BY GroupName";

        private const string SelectMachineNamesSql = "SELECT DISTINCT MachineName FROM ConnectionLog WHERE MachineName IS NOT NULL ORDER BY MachineName";

        private const string SelectUserNamesSql = "SELECT DISTINCT Username FROM ConnectionLog WHERE Username IS NOT NULL ORDER BY Username";

        /// <summary>
        /// A connection counts as still open while its EndDateTime is null. The values are bound in
        /// order: message type, connection ID, then the earliest start date.
        /// </summary>
        private const string SelectOpenedConnectionInfoSql = "SELECT * FROM ConnectionLog WHERE MessageType = ? AND ConnectionID = ? AND StartDateTime >= ? AND EndDateTime IS NULL ORDER BY StartDateTime";

        private const string SelectOpenedConnectionsSql = "SELECT * FROM ConnectionLog WHERE MessageType = ? AND StartDateTime >= ? AND EndDateTime IS NULL ORDER BY StartDateTime";

        /// <summary>
        /// Newest change first.
        /// </summary>
        private const string SelectHistorySql = "SELECT * FROM ConnectionHistory WHERE ConnectionID = ? ORDER BY ModifiedDate DESC";

        /// <summary>
        /// Also matching ConnectionID means a history ID that belongs to another entry returns no
        /// row.
        /// </summary>
        private const string SelectHistoryDataSql = "SELECT Data FROM ConnectionHistory WHERE ID = ? AND ConnectionID = ?";

        private const string SelectDeletedHistorySql = "SELECT * FROM ConnectionHistory WHERE HistoryType = ? ORDER BY ModifiedDate DESC";

        /// <summary>
        /// Eleven columns in a fixed order, so readers can take them by position.
        /// </summary>
        private const string SelectServerLogsSql = "SELECT ID, Title, UserName, MachineName, MessageType, Category, CreationDate, Message, Data, UserInfoID, ContextID FROM ServerLog";

        /// <summary>
        /// {0} takes SelectServerLogsSql and {1} the joined predicates.
        /// </summary>
        private const string ServerLogsWhereFormat = "{0} WHERE {1}";

        /// <summary>
        /// This statement and DeleteAllHistorySql have no WHERE, so either one removes every
        /// history row.
        /// </summary>
        private const string DeleteHistorySql = "DELETE FROM ConnectionHistory";

        private const string DeleteAllHistorySql = "DELETE FROM ConnectionHistory";

        /// <summary>
        /// Unlike DeleteHistoryBeforeDateSql, this uses &lt;=: a row dated exactly at the bound
        /// value is deleted here but kept there.
        /// </summary>
        private const string DeleteEntryHistorySql = "DELETE FROM ConnectionHistory WHERE ModifiedDate <= ?";

        private const string DeleteHistoryBeforeDateSql = "DELETE FROM ConnectionHistory WHERE ModifiedDate < ?";

        /// <summary>Drops the history rows whose entry no longer exists.</summary>
        private const string HistoryCleanupSql = "DELETE FROM ConnectionHistory WHERE ConnectionID NOT IN (SELECT ID FROM Connection) AND (HistoryType IS NULL OR HistoryType <> 'D')";

        private const string WhereClause = " WHERE ";

        private const string AndSeparator = " AND ";

        /// <summary>
        /// LIKE matches the whole value, so a part search needs "%" around the bound text.
        /// </summary>
        private const string Wildcard = "%";

        private const string NameOpeningText = " (";

        private const string NameClosingText = ")";

        /// <summary>
        /// Always true, so a history query with no other filter is still valid after WHERE, and
        /// more predicates can join it with AndSeparator.
        /// </summary>
        private const string HistoryFilterPredicate = "1 = 1";

        private const string HistoryIdPredicate = "ID = ?";

        private const string ModifiedDatePredicate = "ModifiedDate < ?";

        private const string ConnectionIdPredicate = "ConnectionID = ?";

        private const string StartDatePredicate = "StartDateTime >= ?";

        /// <summary>
        /// The upper bound also tests StartDateTime, so a session that starts inside the range but
        /// ends after it is still returned.
        /// </summary>
        private const string EndDatePredicate = "StartDateTime <= ?";

        /// <summary>
        /// The UTC pair filters on StartDateTimeUTC instead of the local start time.
        /// </summary>
        private const string StartDateUtcPredicate = "StartDateTimeUTC >= ?";

        private const string EndDateUtcPredicate = "StartDateTimeUTC <= ?";

        private const string UserNamePredicate = "Username = ?";

        private const string MachineNamePredicate = "MachineName = ?";

        private const string ConnectionNamePredicate = "ConnectionName = ?";

        private const string LoggedUserNamePredicate = "LoggedUserName = ?";

        /// <summary>
        /// With ESCAPE '\', a literal %, _ or \ in the search text must be preceded by \ in the
        /// bound value; otherwise % and _ act as wildcards.
        /// </summary>
        private const string GroupNamePredicate = @"GroupName LIKE ? ESCAPE '\'";

        private const string MessagePredicate = @"Message LIKE ? ESCAPE '\'";

        private const string CommentPredicate = @"Comment LIKE ? ESCAPE '\'";

        private const string PromptPredicate = @"Prompt LIKE ? ESCAPE '\'";

        private const string ClosePromptPredicate = @"ClosePrompt LIKE ? ESCAPE '\'";

        private const string CategoryPredicate = "Category = ?";

        private const string MessageTypePredicate = "MessageType = ?";

        /// <summary>
        /// There is no ESCAPE clause here or in TextPredicate, so % and _ in the value always act
        /// as wildcards, and \ is an ordinary character.
        /// </summary>
        private const string ServerUserNamePredicate = "UserName LIKE ?";

        private const string TextPredicate = "Message LIKE ?";

        /// <summary>
        /// Takes two values, from then to; both bounds are inclusive.
        /// </summary>
        private const string DateRangePredicate = "(CreationDate >= ? AND CreationDate <= ?)";

        private const string FromDatePredicate = "CreationDate >= ?";

        private const string ToDatePredicate = "CreationDate <= ?";

        /// <summary>
        /// Bound to the HistoryType placeholder of SelectDeletedHistorySql, so the query can only
        /// match rows whose HistoryType equals the entity's deleted value.
        /// </summary>
        private const string DeletedParameterValue = ConnectionHistoryEntity.HistoryDeletedOperation;

        private const string ActiveTimeParameter = "@ActiveTime";
        private const string ApplicationParameter = "@Application";
        private const string CategoryParameter = "@Category";
        private const string ClosedStartDateTimeParameter = "@ClosedStartDateTime";
        private const string ClosedUserNameParameter = "@ClosedUserName";
        private const string CloseModeParameter = "@CloseMode";
        private const string ClosePromptParameter = "@ClosePrompt";
        private const string CommentParameter = "@Comment";
        private const string ConnectionIdParameter = "@ConnectionID";
        private const string ConnectionNameParameter = "@ConnectionName";
        private const string ConnectionTypeNameParameter = "@ConnectionTypeName";
        private const string ConnectionUserNameParameter = "@ConnectionUserName";
        private const string CostParameter = "@Cost";
        private const string DataParameter = "@Data";
        private const string DateParameter = "@Date";
        /// <summary>
        /// The name follows the column, HistoryType, not the constant's name.
        /// </summary>
        private const string DeletedParameter = "@HistoryType";
        private const string EndDateTimeParameter = "@EndDateTime";
        private const string EndDateTimeUtcParameter = "@EndDateTimeUTC";
        private const string FromDateParameter = "@FromDate";
        private const string GroupNameParameter = "@GroupName";
        private const string HostNameParameter = "@HostName";
        private const string IdParameter = "@ID";
        private const string IsEmbeddedParameter = "@IsEmbedded";
        private const string LoggedUserNameParameter = "@LoggedUserName";
        private const string MachineNameParameter = "@MachineName";
        private const string MessageParameter = "@Message";
        private const string MessageTypeParameter = "@MessageType";
        private const string OpenModeParameter = "@OpenMode";
        private const string PromptParameter = "@Prompt";
        private const string SecurityGroupParameter = "@SecurityGroup";
        private const string ServerMessageTypeParameter = "@ServerMessageType";
        private const string StartDateTimeParameter = "@StartDateTime";
        private const string StartDateTimeUtcParameter = "@StartDateTimeUTC";
        private const string StatusParameter = "@Status";
        private const string SupportCloseParameter = "@SupportClose";
        private const string TextParameter = "@Text";
        private const string TicketNumberParameter = "@TicketNumber";
        private const string ToDateParameter = "@ToDate";
        private const string UserInfoIdParameter = "@UserInfoID";
        private const string UserNameParameter = "@UserName";
        private const string VersionParameter = "@Version";
        private const string WindowsUserNameParameter = "@WindowsUserName";
    }
}
