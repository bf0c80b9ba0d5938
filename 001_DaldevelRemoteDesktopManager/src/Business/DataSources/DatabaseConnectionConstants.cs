namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Column and parameter names of the entry search of the database data sources, and the
    /// placeholders of its query with the columns that stand for them where the kind supports them.
    /// </summary>
    public static class DatabaseConnectionConstants
    {
        /// <summary>The prefix of the search's numbered parameters (@0, @Begin1...).</summary>
        public const string PARAM_NAME = "@";

        public const string ID = "ID";
        public const string REPOSITORY_ID = "RepositoryID";
        public const string CONNECTION_TYPE = "ConnectionType";
        public const string GROUP = "Group";
        public const string SEARCH_NAME = "Name";
        public const string DESCRIPTION = "Description";

        public const string SUPPORT_SECRET = "@@SUPPORT_SECRET@@";
        public const string SUPPORT_ATTACHMENT_COUNT = "@@SUPPORT_ATTACHMENT_COUNT@@";
        public const string SUPPORT_TODO_COUNT = "@@SUPPORT_TODO_COUNT@@";
        public const string SUPPORT_HANDBOOK_COUNT = "@@SUPPORT_HANDBOOK_COUNT@@";

        public const string SQL_COLUMN_SUPPORTSECRET = ", c.RepositoryID";
        public const string SQL_QUERY_SUPPORTOPENATTACHMENTCOUNT = ", (SELECT COUNT(*) FROM Attachment a WHERE a.ConnectionID = c.ID) AS AttachmentCount";
        public const string SQL_QUERY_SUPPORTOPENTODOCOUNT = ", (SELECT COUNT(*) FROM Todo t WHERE t.ConnectionID = c.ID AND t.ClosedDate IS NULL) AS TodoOpenCount";
        public const string SQL_QUERY_SUPPORTOPENHANDBOOKCOUNT = ", (SELECT COUNT(*) FROM handbook h WHERE h.connectionid = c.ID) AS HandbookCount";
    }
}
