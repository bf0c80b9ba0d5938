/*
 * Describes each table once as a name, an optional key column and columns tagged with a one-letter
 * kind, then turns that description into CREATE TABLE statements in the dialect of the server
 * type. GetInitScript walks the table list, using Quote for names and TypeOf for column types. For
 * the MySQL/MariaDB kind it also appends a fixed script with extra tables, seed rows and the two
 * entry-saving procedures built from MySQLEntrySave. Every table name carries a {prefix}
 * placeholder that DatabaseUpdater's Prefix replaces when DBScriptInit is built. GetUpgradeActions
 * supplies the later steps, and CurrentVersion is derived from them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // The schema that the database data sources' queries read and write, and the steps that bring
    // an older database up to it. Tables are described once and written in the dialect of each
    // kind of server: SQLite (File), MySQL/MariaDB (Dedicated) and SQL Server.
    public partial class DatabaseUpdater
    {
        /// <summary>The version a database created by DBScriptInit starts at.</summary>
        public const int InitVersion = 1;

        // Column kinds: g = id (Guid), n = number the server counts up (history IDs), s = text,
        // d = date and time, b = yes/no, i = number, l = large number, x = binary data.
        private static readonly (string Table, string Key, (string Name, char Kind)[] Columns)[] Tables =
        {
            ("DatabaseInfo", null, new[] { ("DatabaseVersion", 'i') }),
            ("Connection", "ID", new[]
            {
                ("ID", 'g'), ("Data", 's'), ("ConnectionType", 'i'), ("ConnectionSubType", 's'), ("Name", 's'),
                ("Group", 's'), ("Folder", 's'), ("MetaData", 's'), ("SecurityGroup", 'g'), ("RepositoryID", 'g'),
                ("DateCreated", 'd'), ("DateModified", 'd'), ("CreatedBy", 's'), ("ModifiedBy", 's'),
                ("ModifiedLoggedUserName", 's'), ("UnsafePassword", 's'), ("EntryUtcTime", 'd'), ("EntryUserName", 's'),
                ("EntryWindowsUserName", 's'), ("VersionStatus", 'i'), ("SafeParentID", 'g'), ("SafeUserName", 's'),
                ("SafePassword", 's'), ("SafeDomain", 's')
            }),
            ("Setting", null, new[] { ("MetaData", 's'), ("ConnectionCacheID", 'g'), ("IntelligentCacheID", 'g') }),
            ("Attachment", "ID", new[]
            {
                ("ID", 'g'), ("ConnectionID", 'g'), ("AttachmentBinary", 's'), ("Description", 's'), ("CreationDate", 'd'),
                ("ModifiedDate", 'd'), ("CreatedBy", 's'), ("ModifiedBy", 's'), ("ModifiedUser", 's'), ("ModifiedLoggedUser", 's'),
                ("AttachmentData", 'x'), ("Size", 'l'), ("Flags", 'i'), ("GroupName", 's'), ("SecurityGroup", 'g'),
                ("IsPrivate", 'b'), ("HistoryID", 'g'), ("PrivateSubType", 'i')
            }),
            ("AttachmentDeleted", "ID", new[]
            {
                ("ID", 'g'), ("AttachmentID", 'g'), ("SystemDate", 'd'), ("SystemUser", 's'), ("SystemLoggedUser", 's'),
                ("ConnectionID", 'g'), ("AttachmentBinary", 's'), ("ModifiedDate", 'd'), ("ModifiedUser", 's'),
                ("ModifiedLoggedUser", 's'), ("Description", 's'), ("Size", 'l'), ("Flags", 'i'), ("GroupName", 's'),
                ("SecurityGroup", 'g'), ("AttachmentData", 'x'), ("IsPrivate", 'b'), ("HistoryID", 'g'), ("PrivateSubType", 'i')
            }),
            ("handbook", "ID", new[]
            {
                ("ID", 'g'), ("connectionid", 'g'), ("name", 's'), ("data", 's'), ("sortpriority", 'i'), ("stdpriority", 'b'),
                ("lockedby", 's'), ("locktime", 'd'), ("createdate", 'd'), ("createusername", 's'),
                ("createloggedusername", 's'), ("modifydate", 'd'), ("modifyusername", 's'), ("modifyloggedusername", 's')
            }),
            ("handbook_history", "ID", new[]
            {
                ("ID", 'g'), ("HistoryState", 's'), ("ConnectionHandbookPageId", 'g'), ("connectionid", 'g'), ("name", 's'),
                ("data", 's'), ("modifydate", 'd'), ("modifyusername", 's'), ("modifyloggedusername", 's')
            }),
            ("Todo", "ID", new[]
            {
                ("ID", 'g'), ("ConnectionID", 'g'), ("DueDate", 'd'), ("Name", 's'), ("Priority", 'i'), ("Data", 's'),
                ("UserInfoID", 'g'), ("SecurityGroup", 'g'), ("ClosedDate", 'd'), ("IsPrivate", 'b'), ("CustomField1", 's'),
                ("CustomField2", 's'), ("CustomField3", 's'), ("Comment", 's'), ("Status", 'i'), ("AssignedToUserID", 'g'),
                ("CreationDate", 'd'), ("CreatedByUserName", 's'), ("CreatedByLoggedUserName", 's'), ("ModifiedDate", 'd'),
                ("ModifiedUsername", 's'), ("ModifiedLoggedUserName", 's')
            }),
            ("ConnectionLog", "ID", new[]
            {
                ("ID", 'g'), ("Username", 's'), ("LoggedUserName", 's'), ("MachineName", 's'), ("Message", 's'), ("MessageType", 'i'),
                ("ConnectionName", 's'), ("ConnectionTypeName", 's'), ("ConnectionID", 'g'), ("StartDateTime", 'd'),
                ("EndDateTime", 'd'), ("StartDateTimeUTC", 'd'), ("EndDateTimeUTC", 'd'), ("GroupName", 's'), ("Comment", 's'),
                ("Prompt", 's'), ("SecurityGroup", 'g'), ("Cost", 'i'), ("Data", 's'), ("UserInfoID", 'g'), ("SupportClose", 'b'),
                ("CloseMode", 'i'), ("TicketNumber", 's'), ("RepositoryID", 'g'), ("ContextID", 'g'), ("ConnectionUserName", 's'),
                ("ClosePrompt", 's'), ("OpenMode", 'i'), ("HostName", 's'), ("Application", 's'), ("Version", 's'), ("IsEmbedded", 'b'),
                ("CreationDate", 'd'), ("IsPrivate", 'b')
            }),
            ("ServerLog", null, new[]
            {
                ("ID", 'g'), ("Title", 's'), ("UserName", 's'), ("MachineName", 's'), ("MessageType", 'i'), ("Category", 'i'),
                ("CreationDate", 'd'), ("Message", 's'), ("Data", 's'), ("UserInfoID", 'g'), ("ContextID", 'g')
            }),
            ("UserSetting", null, new[]
            {
                ("UserInfoID", 'g'), ("SettingType", 'i'), ("CacheID", 's'), ("Data", 's'), ("ModifiedDate", 'd')
            }),
            ("ConnectionState", "Guid", new[]
            {
                ("Guid", 'g'), ("ConnectionID", 'g'), ("RepositoryID", 'g'), ("UserInfoID", 'g'), ("State", 'i'), ("Comment", 's'),
                ("ExpirationDate", 'd'), ("MachineName", 's'), ("CreationDate", 'd'), ("CreationUsername", 's'),
                ("CreationLoggedUserName", 's')
            }),
            ("ConnectionHistory", "ID", new[]
            {
                ("ID", 'n'), ("HistoryType", 's'), ("ConnectionID", 'g'), ("SecurityGroup", 'g'), ("ConnectionType", 'i'),
                ("ConnectionSubType", 's'), ("GroupName", 's'), ("Name", 's'), ("CreationDate", 'd'), ("Description", 's'),
                ("ModifiedDate", 'd'), ("ModifiedUsername", 's'), ("ModifiedLoggedUserName", 's'), ("MetaData", 's'), ("Data", 's')
            }),
            ("SessionRecording", "ID", new[]
            {
                ("ID", 'g'), ("ConnectionLogID", 'g'), ("Name", 's'), ("FileName", 's'), ("FileExtension", 's'), ("FileSize", 'l'),
                ("FileData", 'x'), ("Writer", 's'), ("IndexTrigger", 's'), ("StreamId", 's'), ("Duration", 'i'), ("RecordingDate", 'd')
            }),
            ("AccessRequest", "ID", new[]
            {
                ("ID", 'g'), ("ConnectionID", 'g'), ("Action", 'i'), ("RequestedDate", 'd'), ("RequestMessage", 's'),
                ("RequestedExpirationDate", 'd'), ("RequestedUserID", 'g'), ("RequestedUserName", 's'),
                ("RequestedLoggedUserName", 's'), ("RequestedToID", 's'), ("Status", 'i'), ("Version", 'i'),
                ("AuthorizedDate", 'd'), ("AuthorizedMessage", 's'), ("AuthorizedExpirationDate", 'd'), ("AuthorizedUserID", 'g'),
                ("AuthorizedUserName", 's'), ("AuthorizedLoggedUserName", 's'), ("IsLocked", 'b'), ("OpenedByAuthorizerUserID", 'g')
            })
        };

        /// <summary>
        /// Builds one string of statements separated by ';' with no trailing separator, since
        /// DBScriptInit adds its own before the version statements. For example, the DatabaseInfo
        /// entry on SQL Server gives CREATE TABLE [{prefix}DatabaseInfo] ([DatabaseVersion] INT
        /// NULL).
        /// </summary>
        private static string GetInitScript(ServerType serverType)
        {
            var script = new StringBuilder();

            foreach (var table in Tables)
            {
                // A separator goes before every table except the first, so no empty statement is
                // produced.
                if (script.Length > 0)
                    script.Append(';');

                // The quoted name keeps {prefix} inside, so with the prefix "rdm_" SQL Server
                // later gets [rdm_Connection].
                script.Append("CREATE TABLE ").Append(Quote(serverType, "{prefix}" + table.Table)).Append(" (");
                // Only the column whose name exactly matches Key (a case-sensitive comparison)
                // becomes NOT NULL PRIMARY KEY. Tables with a null Key (DatabaseInfo, Setting,
                // ServerLog, UserSetting) get no key, and all their columns are nullable.
                // ConnectionHistory's ID becomes `ID` INT AUTO_INCREMENT NOT NULL PRIMARY KEY on
                // MySQL/MariaDB. On SQLite it becomes INTEGER NOT NULL PRIMARY KEY, which makes it
                // the rowid that SQLite fills in when an insert omits it.
                script.Append(string.Join(", ", table.Columns.Select(c => Quote(serverType, c.Name) + " " + TypeOf(serverType, c.Kind) + (c.Name == table.Key ? " NOT NULL PRIMARY KEY" : " NULL"))));
                script.Append(')');
            }

            // Only the Dedicated kind gets the extra script; SQLite and SQL Server databases are
            // built from the table list alone.
            if (serverType == ServerType.Dedicated)
                script.Append(';').Append(MySQLInitScript);

            return script.ToString();
        }

        // What the MySQL/MariaDB data source reads and calls besides the tables above: its schema
        // table, the id the server gives a deleted attachment's copy, the default repository its
        // entries are joined to, its ID cache and the procedures that save an entry (one
        // statement each, since scripts are split on the separator).
        private const string MySQLEntryColumns = "`ID`, `Data`, `ConnectionType`, `ConnectionSubType`, `Name`, `Group`, `MetaData`, `SecurityGroup`, `RepositoryID`, `DateCreated`, `DateModified`, `CreatedBy`, `ModifiedBy`, `ModifiedLoggedUserName`";

        /// <summary>
        /// This parameter list is shared by both procedures; MergeConnection adds its repository
        /// parameters after pPermissionChanged.
        /// </summary>
        private const string MySQLEntryParameters = "pEntryDBSGuid CHAR(36), pEntryDBOwner LONGTEXT, pName LONGTEXT, pGroup LONGTEXT, pConnectionType INT, pConnectionSubType LONGTEXT, pProviderData LONGTEXT, pIcon LONGTEXT, pMetaInformation LONGTEXT, pSecurityGroup CHAR(36), pCreateTime DATETIME(6), pModifiedTime DATETIME(6), pCreatedByUser LONGTEXT, pCreatedByWinUser LONGTEXT, pModifiedByUser LONGTEXT, pModifiedByWinUser LONGTEXT";

        private const string MySQLEntrySave = " INSERT INTO `{prefix}Connection` (" + MySQLEntryColumns + ") VALUES (pEntryDBSGuid, pProviderData, pConnectionType, pConnectionSubType, pName, pGroup, pIcon, pSecurityGroup, @RepositoryID, pCreateTime, pCreateTime, pCreatedByWinUser, pCreatedByWinUser, pCreatedByUser)"
            + " ON DUPLICATE KEY UPDATE `Data` = pProviderData, `ConnectionType` = pConnectionType, `ConnectionSubType` = pConnectionSubType, `Name` = pName, `Group` = pGroup, `MetaData` = pIcon, `SecurityGroup` = pSecurityGroup, `DateModified` = pCreateTime, `ModifiedBy` = pCreatedByWinUser, `ModifiedLoggedUserName` = pCreatedByUser";

        /// <summary>
        /// The last statement has no trailing ';' because DBScriptInit appends the separator. The
        /// schema row records 'Core' at version 1, AttachmentDeleted's ID gets a UUID() default so
        /// inserts may omit it, and Cache starts with a 'Connection' row at 0. AddConnection stores
        /// NULL as the repository, while MergeConnection stores the pRepositoryID passed in.
        /// </summary>
        private static readonly string MySQLInitScript =
            "CREATE TABLE `{prefix}__SchemaInformation` (`SchemaName` VARCHAR(100) NOT NULL PRIMARY KEY, `Version` INT NULL);"
            + "INSERT INTO `{prefix}__SchemaInformation` (`SchemaName`, `Version`) VALUES ('Core', 1);"
            + "ALTER TABLE `{prefix}AttachmentDeleted` MODIFY `ID` CHAR(36) NOT NULL DEFAULT (UUID());"
            + "CREATE TABLE `{prefix}Repository` (`ID` CHAR(36) NOT NULL PRIMARY KEY, `Name` LONGTEXT NULL, `Description` LONGTEXT NULL, `RepositoryType` INT NOT NULL DEFAULT 0, `CreationDate` DATETIME(6) NULL, `ModifiedDate` DATETIME(6) NULL, `ModifiedUserName` LONGTEXT NULL, `ModifiedLoggedUserName` LONGTEXT NULL, `Deleted` TINYINT(1) NOT NULL DEFAULT 0);"
            + "INSERT INTO `{prefix}Repository` (`ID`, `Name`) VALUES ('00000000-0000-0000-0000-000000000000', 'Default');"
            + "CREATE TABLE `{prefix}Cache` (`ID` VARCHAR(100) NOT NULL PRIMARY KEY, `TableID` INT NULL, `IsGloballyID` TINYINT(1) NULL);"
            + "INSERT INTO `{prefix}Cache` (`ID`, `TableID`, `IsGloballyID`) VALUES ('Connection', 0, 0);"
            + "CREATE TABLE `{prefix}UserSecurity` (`ID` CHAR(36) NOT NULL PRIMARY KEY, `LoginName` VARCHAR(255) NULL, `Name` LONGTEXT NULL);"
            + "CREATE TABLE `{prefix}DataGroup` (`DataGroup_ID` CHAR(36) NOT NULL PRIMARY KEY, `Name` LONGTEXT NULL);"
            + "CREATE TABLE `{prefix}DataGroupHasUser` (`DataGroup_ID` CHAR(36) NOT NULL, `UserSecurity_ID` CHAR(36) NOT NULL);"
            + "CREATE TABLE `{prefix}REPOSITORY` (`id` CHAR(36) NOT NULL PRIMARY KEY, `name` LONGTEXT NULL, `description` LONGTEXT NULL, `image` LONGTEXT NULL, `imageName` LONGTEXT NULL, `isAllowedOffline` TINYINT(1) NULL, `settings` LONGTEXT NULL, `createDateTime` DATETIME(6) NULL, `modifyDateTime` DATETIME(6) NULL, `createByUser` LONGTEXT NULL, `createByComputer` LONGTEXT NULL);"
            + "CREATE PROCEDURE `{prefix}AddConnection` (" + MySQLEntryParameters + ", pPermissionChanged CHAR(36))" + MySQLEntrySave.Replace("@RepositoryID", "NULL") + ";"
            + "CREATE PROCEDURE `{prefix}MergeConnection` (" + MySQLEntryParameters + ", pPermissionChanged CHAR(36), pRepositoryID CHAR(36), pOriginalRepositoryID CHAR(36))" + MySQLEntrySave.Replace("@RepositoryID", "pRepositoryID");

        /// <summary>The steps after the first version, oldest first; none yet.</summary>
        private static IEnumerable<DatabaseUpgradeAction> GetUpgradeActions(ServerType serverType)
        {
            // With no steps, CurrentVersion falls back to InitVersion (1) through DefaultIfEmpty,
            // and Upgrade finds nothing to run. A new step needs a Version above 1, and the
            // highest version becomes CurrentVersion. Its script may use {prefix}, which Upgrade
            // replaces before running it.
            return Enumerable.Empty<DatabaseUpgradeAction>();
        }

        /// <summary>
        /// Quoting lets a column named like an SQL keyword, such as Group, be used: it becomes
        /// `Group` on MySQL/MariaDB, [Group] on SQL Server and "Group" on SQLite or any other kind.
        /// </summary>
        private static string Quote(ServerType serverType, string name)
        {
            switch (serverType)
            {
                case ServerType.Dedicated:
                    return "`" + name + "`";
                case ServerType.SQLServer:
                    return "[" + name + "]";
                default:
                    return "\"" + name + "\"";
            }
        }

        /// <summary>
        /// Any kind not listed, including 's', falls to the text type. CHAR(36) holds a Guid's
        /// 36-character hyphenated text form, and DATETIME(6) keeps microseconds.
        /// </summary>
        private static string TypeOf(ServerType serverType, char kind)
        {
            switch (serverType)
            {
                case ServerType.Dedicated:
                    return kind switch { 'g' => "CHAR(36)", 'n' => "INT AUTO_INCREMENT", 'd' => "DATETIME(6)", 'b' => "TINYINT(1)", 'i' => "INT", 'l' => "BIGINT", 'x' => "LONGBLOB", _ => "LONGTEXT" };
                case ServerType.SQLServer:
                    return kind switch { 'g' => "UNIQUEIDENTIFIER", 'n' => "INT IDENTITY(1,1)", 'd' => "DATETIME2", 'b' => "BIT", 'i' => "INT", 'l' => "BIGINT", 'x' => "VARBINARY(MAX)", _ => "NVARCHAR(MAX)" };
                default:
                    // 'n' and 'l' both map to INTEGER, which in SQLite holds values up to 64 bits.
                    return kind switch { 'g' => "GUID", 'n' => "INTEGER", 'd' => "DATETIME", 'b' => "BIT", 'i' => "INT", 'l' => "INTEGER", 'x' => "BLOB", _ => "TEXT" };
            }
        }
    }
}
