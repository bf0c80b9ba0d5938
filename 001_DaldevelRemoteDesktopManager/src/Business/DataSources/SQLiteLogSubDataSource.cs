/*
 * Stores and queries connection log rows and entry history in a SQLite database, reaching it
 * through the parent SQLiteConnectionDataSource. The write paths (the InsertLog overloads,
 * LogConnectionClosed and UpdateLog) each build a full parameter array and run one statement.
 * Inserts and closes log a failure only when the info asks for it and then rethrow, while
 * UpdateLog swallows failures. Most read paths return an empty array when OfflineManager reports
 * offline or the query fails. GetLog and GetServerLogs build a WHERE clause from whichever filter
 * fields are set, keeping predicates and parameters in matching order. History deletes open their
 * own connection and transaction so that cleanup and delete commit together.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using global::Daldevel;
    using global::Daldevel.RemoteDesktopManager;
    using global::Daldevel.RemoteDesktopManager.Business;
    using global::Daldevel.RemoteDesktopManager.Business.Entities;
    using global::Daldevel.RemoteDesktopManager.Managers;
    using global::Daldevel.Utils;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Data;
    using global::System.Linq;
    using static global::Daldevel.RemoteDesktopManager.Kernel;

    public partial class SQLiteLogSubDataSource : DatabaseLogSubDataSource
    {
        /// <summary>
        /// The columns are listed in the same order in which every InsertLog overload below builds
        /// its 29 parameters, from ID first to IsEmbedded last. The values use positional ?
        /// placeholders, so any parameter array bound to this text must follow the column list
        /// exactly. Adding a column therefore means adding a placeholder here and a parameter at
        /// the same position in each overload.
        /// </summary>
        private const string InsertConnectionLogQuery = "INSERT INTO ConnectionLog (\r\n            [ID]\r\n           ,[Username]\r\n           ,[MachineName]\r\n           ,[Message]\r\n           ,[MessageType]\r\n           ,[ConnectionName]\r\n           ,[ConnectionTypeName]\r\n           ,[ConnectionID]\r\n           ,[ConnectionUserName]\r\n           ,[StartDateTime]\r\n           ,[EndDateTime]\r\n           ,[StartDateTimeUTC]\r\n           ,[EndDateTimeUTC]\r\n           ,[GroupName]\r\n           ,[Comment]\r\n           ,[LoggedUserName]\r\n           ,[Prompt]\r\n           ,[TicketNumber]\r\n           ,[SecurityGroup]\r\n           ,[Cost]\r\n           ,[Data]\r\n           ,[UserInfoID]\r\n           ,[SupportClose]\r\n           ,[CloseMode]\r\n           ,[OpenMode]\r\n           ,[HostName]\r\n           ,[Application]\r\n           ,[Version]\r\n           ,[IsEmbedded]\r\n)\r\n VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

        /// <summary>
        /// All three capability flags read the same edition check. On a registration that is not
        /// the enterprise edition, the log, version history and history deletion features all
        /// report unsupported together.
        /// </summary>
        public override bool IsSupported => RegistrationManager.IsEnterpriseEdition;

        public override bool IsVersionHistoryDeleteSupported => RegistrationManager.IsEnterpriseEdition;

        public override bool IsVersionHistorySupported => RegistrationManager.IsEnterpriseEdition;

        /// <summary>
        /// Every database call in this class goes through this property. The as-cast yields null
        /// when Parent is some other data source type, and the first member access then throws
        /// NullReferenceException, so this sub source works only under a SQLiteConnectionDataSource
        /// parent.
        /// </summary>
        protected SQLiteConnectionDataSource DataSource => this.Parent as SQLiteConnectionDataSource;

        /// <summary>
        /// The Legacy overloads all lead into the two private delete helpers at the end of the
        /// class. This one passes the date straight through, so a call made while offline, or with
        /// a date the helper rejects, returns false without touching the database.
        /// </summary>
        public override bool DeleteEntryHistoryLegacy(DateTime date)
        {
            return this.DeleteEntryHistory(date);
        }

        public override void DeleteHistoryLegacy()
        {
            // Passing all three filters as null selects the delete-everything branch of
            // DeleteHistoryEntries, which also runs DeleteAllHistorySql before the filtered
            // delete.
            this.DeleteHistoryEntries(null, null, null);
        }

        public override void DeleteHistoryLegacy(Guid connectionID)
        {
            // Only the connection filter is set, so the built statement is DeleteHistorySql
            // followed by WhereClause and ConnectionIdPredicate, bound to a single connection ID
            // parameter.
            this.DeleteHistoryEntries(connectionID, null, null);
        }

        public override bool DeleteHistory(DeleteHistoryFilter filter)
        {
            // Only filter.ModifiedDate is read, and filter must not be null. The bool result
            // reports whether the final cleanup and delete committed.
            return this.DeleteHistoryEntries(null, null, filter.ModifiedDate);
        }

        public override void DeleteHistoryLegacy(Guid connectionID, int historyID, Guid historyUuid)
        {
            // This builds DeleteHistorySql + WhereClause + ConnectionIdPredicate + AndSeparator +
            // HistoryIdPredicate, with the parameters in the same order: the connection ID, then
            // the history ID.
            this.DeleteHistoryEntries(connectionID, historyID, null);
        }

        /// <summary>
        /// No parameters are passed, and there is no offline check or catch, so a database failure
        /// propagates to the caller. GetMachineNames and GetUserNames follow the same pattern with
        /// their own queries.
        /// </summary>
        public override string[] GetGroupNames()
        {
            return this.DataSource.GetDataStrings(SelectGroupNamesSql, null);
        }

        public override ConnectionHistoryEntity[] GetHistory(Guid connectionID)
        {
            // Offline mode exits before any parameter is created. It returns an empty array rather
            // than null, so callers can enumerate the result directly.
            if (OfflineManager.IsOffline)
            {
                return new ConnectionHistoryEntity[0];
            }
            var parameters = new List<IDbDataParameter>();
            parameters.Add(this.DataSource.CreateParameter(ConnectionIdParameter, connectionID));
            try
            {
                // A query or conversion failure is logged with LogError and becomes an empty
                // array, so callers cannot tell a failed read from a connection that has no
                // history.
                return LogConverterHelper.ToConnectionHistoryEntities(this.DataSource.GetData(SelectHistorySql, parameters.ToArray()));
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
                return new ConnectionHistoryEntity[0];
            }
        }

        public override Connection GetConnectionFromHistory(Guid connectionID, int historyID, Guid historyUuid)
        {
            if (OfflineManager.IsOffline)
            {
                return null;
            }
            var parameters = new List<IDbDataParameter>();
            parameters.Add(this.DataSource.CreateParameter(IdParameter, historyID));
            parameters.Add(this.DataSource.CreateParameter(ConnectionIdParameter, connectionID));
            try
            {
                // The snapshot comes back as one scalar string. Null or empty means there is no
                // stored data for that pair of IDs, and the method returns null without trying to
                // decrypt.
                var snapshot = this.DataSource.ExecuteScalar<string>(SelectHistoryDataSql, parameters.ToArray());
                if (!string.IsNullOrEmpty(snapshot))
                {
                    // Decryption must come before deserialization. The engine's SecurityProvider
                    // decrypts the stored text using the parent data source and the connection ID,
                    // and the result is then parsed as a Connection. A failure in the query, the
                    // decryption or the parsing is logged silently and yields null, the same
                    // result as a missing snapshot.
                    snapshot = this.DataSource.Engine.SecurityProvider.Decrypt((IConnectionDataSource)this.Parent, connectionID, snapshot);
                    return (Connection)SerializationManager.LoadObjectFromString(snapshot, typeof(Connection), false, null);
                }

                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e, true);
                return null;
            }
        }

        public override ConnectionHistoryEntity[] GetHistoryDeleted()
        {
            if (OfflineManager.IsOffline)
            {
                return new ConnectionHistoryEntity[0];
            }
            var parameters = new List<IDbDataParameter>();
            // Deleted history is selected by binding DeletedParameterValue to DeletedParameter,
            // not by a connection ID; no other parameter is bound.
            parameters.Add(this.DataSource.CreateParameter(DeletedParameter, DeletedParameterValue));
            try
            {
                return LogConverterHelper.ToConnectionHistoryEntities(this.DataSource.GetData(SelectDeletedHistorySql, parameters.ToArray()));
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
                return new ConnectionHistoryEntity[0];
            }
        }

        /// <summary>
        /// This builds a WHERE clause only from the filter fields that are set and runs
        /// SelectLogSqlFormat with it. A call with no filter field set never queries: with no
        /// predicates the method returns an empty array. Offline mode and query failures also give
        /// an empty array, and filter itself must not be null.
        /// </summary>
        public override ConnectionLogEntity[] GetLog(LogFilter filter)
        {
            var parameters = default(List<IDbDataParameter>);
            var connectionId = default(Guid?);
            if (OfflineManager.IsOffline)
            {
                return new ConnectionLogEntity[0];
            }
            // predicates holds the SQL predicates, parameters the matching values. Their order
            // must stay paired.
            var predicates = new List<string>();
            parameters = new List<IDbDataParameter>();
            connectionId = filter.ConnectionID;
            if (connectionId != null)
            {
                predicates.Add(ConnectionIdPredicate);
                // Example: a filter with ConnectionID and UserName set yields the predicates
                // [ConnectionIdPredicate, UserNamePredicate] and the parameters [connection ID,
                // user name], in that order.
                parameters.Add(this.DataSource.CreateParameter(ConnectionIdParameter, filter.ConnectionID.Value));
            }

            // One nullable date local is reused for the four date bounds. Each test reads the
            // current bound and binds the filter property's value, so local and UTC start and end
            // bounds can be combined freely, and each one adds its own predicate.
            var date = filter.StartDate;
            if (date != null)
            {
                predicates.Add(StartDatePredicate);
                parameters.Add(this.DataSource.CreateParameter(StartDateTimeParameter, filter.StartDate.Value));
            }

            date = filter.EndDate;
            if (date != null)
            {
                predicates.Add(EndDatePredicate);
                parameters.Add(this.DataSource.CreateParameter(EndDateTimeParameter, filter.EndDate.Value));
            }

            date = filter.StartDateUTC;
            if (date != null)
            {
                predicates.Add(StartDateUtcPredicate);
                parameters.Add(this.DataSource.CreateParameter(StartDateTimeUtcParameter, filter.StartDateUTC.Value));
            }

            date = filter.EndDateUTC;
            if (date != null)
            {
                predicates.Add(EndDateUtcPredicate);
                parameters.Add(this.DataSource.CreateParameter(EndDateTimeUtcParameter, filter.EndDateUTC.Value));
            }

            // User, machine, connection and logged-user names are bound exactly as given. A null
            // or empty value adds neither a predicate nor a parameter.
            if (!string.IsNullOrEmpty(filter.UserName))
            {
                predicates.Add(UserNamePredicate);
                parameters.Add(this.DataSource.CreateParameter(UserNameParameter, filter.UserName));
            }

            if (!string.IsNullOrEmpty(filter.MachineName))
            {
                predicates.Add(MachineNamePredicate);
                parameters.Add(this.DataSource.CreateParameter(MachineNameParameter, filter.MachineName));
            }

            if (!string.IsNullOrEmpty(filter.ConnectionName))
            {
                predicates.Add(ConnectionNamePredicate);
                parameters.Add(this.DataSource.CreateParameter(ConnectionNameParameter, filter.ConnectionName));
            }

            if (!string.IsNullOrEmpty(filter.LoggedUserName))
            {
                predicates.Add(LoggedUserNamePredicate);
                parameters.Add(this.DataSource.CreateParameter(LoggedUserNameParameter, filter.LoggedUserName));
            }

            // GroupName, Message, Comment, Prompt and ClosePrompt share one shape: add the
            // predicate, then bind the value after passing it through LikeEscapeString with both
            // flags true. The plain name filters above skip that step.
            if (!string.IsNullOrEmpty(filter.GroupName))
            {
                predicates.Add(GroupNamePredicate);
                parameters.Add(this.DataSource.CreateParameter(GroupNameParameter, LikeEscapeString(filter.GroupName, true, true)));
            }

            if (!string.IsNullOrEmpty(filter.Message))
            {
                predicates.Add(MessagePredicate);
                parameters.Add(this.DataSource.CreateParameter(MessageParameter, LikeEscapeString(filter.Message, true, true)));
            }

            if (!string.IsNullOrEmpty(filter.Comment))
            {
                predicates.Add(CommentPredicate);
                parameters.Add(this.DataSource.CreateParameter(CommentParameter, LikeEscapeString(filter.Comment, true, true)));
            }

            if (!string.IsNullOrEmpty(filter.Prompt))
            {
                predicates.Add(PromptPredicate);
                parameters.Add(this.DataSource.CreateParameter(PromptParameter, LikeEscapeString(filter.Prompt, true, true)));
            }

            if (!string.IsNullOrEmpty(filter.ClosePrompt))
            {
                predicates.Add(ClosePromptPredicate);
                parameters.Add(this.DataSource.CreateParameter(ClosePromptParameter, LikeEscapeString(filter.ClosePrompt, true, true)));
            }

            try
            {
                if (predicates.Count != 0)
                {
                    // BuildPredicates joins the list, and the result fills the format slot of
                    // SelectLogSqlFormat. The parameter array is passed in the order the
                    // predicates were added, which is what keeps the two lists paired.
                    return LogConverterHelper.ToConnectionLogEntities(this.DataSource.GetData(string.Format(SelectLogSqlFormat, DatabaseConnectionDataSource.BuildPredicates(predicates)), parameters.ToArray()));
                }

                return new ConnectionLogEntity[0];
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
                return new ConnectionLogEntity[0];
            }
        }

        public override string[] GetMachineNames()
        {
            return this.DataSource.GetDataStrings(SelectMachineNamesSql, null);
        }

        /// <summary>
        /// This looks up RDMConnectionOpened rows for one connection. Three parameters are bound:
        /// the message type as an int, the connection ID, and a start-date bound equal to 31 days
        /// before now passed through DateUtils.GetStartOfDay. It returns an empty array when
        /// offline or on failure.
        /// </summary>
        public override ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID)
        {
            if (OfflineManager.IsOffline)
            {
                return new ConnectionLogEntity[0];
            }
            var parameters = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(MessageTypeParameter, (int)ConnectionLogMessage.RDMConnectionOpened),
                this.DataSource.CreateParameter(ConnectionIdParameter, connectionID),
                this.DataSource.CreateParameter(StartDateTimeParameter, DateUtils.GetStartOfDay(DateTime.Now.AddDays(-31.0)))
            };
            try
            {
                return LogConverterHelper.ToConnectionLogEntities(this.DataSource.GetData(SelectOpenedConnectionInfoSql, parameters));
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
                return new ConnectionLogEntity[0];
            }
        }

        /// <summary>
        /// This uses the same message type and 31-day start bound as GetOpenedConnectionInfo,
        /// without the connection filter. Offline it returns an empty array, but a query failure
        /// returns null, so callers must check for null as well as for empty.
        /// </summary>
        public override ConnectionLogEntity[] GetOpenedConnections()
        {
            if (OfflineManager.IsOffline)
            {
                return new ConnectionLogEntity[0];
            }
            var parameters = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(MessageTypeParameter, (int)ConnectionLogMessage.RDMConnectionOpened),
                this.DataSource.CreateParameter(StartDateTimeParameter, DateUtils.GetStartOfDay(DateTime.Now.AddDays(-31.0)))
            };
            try
            {
                return LogConverterHelper.ToConnectionLogEntities(this.DataSource.GetData(SelectOpenedConnectionsSql, parameters));
            }
            catch (Exception e)
            {
                LogManager.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// This builds an optional WHERE clause over server log rows and returns the converted
        /// rows. A null filter yields an empty array. There is no offline check and no catch here,
        /// so connection and query errors reach the caller.
        /// </summary>
        public override LogMessageEntity[] GetServerLogs(LogServerFilter filter)
        {
            if (filter == null)
            {
                return new LogMessageEntity[0];
            }
            var predicates = new List<string>();
            var parameters = new List<IDbDataParameter>();
            var category = filter.Category;
            if (category != null)
            {
                predicates.Add(CategoryPredicate);
                // Category and message type use the CreateParameter overload that takes
                // SqlDbType.Int and set Value afterwards, while GetLog passes its values directly.
                IDbDataParameter categoryParameter = this.DataSource.CreateParameter(CategoryParameter, SqlDbType.Int);
                categoryParameter.Value = category.Value;
                parameters.Add(categoryParameter);
            }

            var messageType = filter.MessageType;
            if (messageType != null)
            {
                predicates.Add(MessageTypePredicate);
                IDbDataParameter messageTypeParameter = this.DataSource.CreateParameter(ServerMessageTypeParameter, SqlDbType.Int);
                messageTypeParameter.Value = messageType.Value;
                parameters.Add(messageTypeParameter);
            }

            if (!string.IsNullOrEmpty(filter.UserName))
            {
                predicates.Add(ServerUserNamePredicate);
                var param = this.DataSource.CreateParameter(UserNameParameter, SqlDbType.NVarChar);
                var userNamePattern = filter.UserName;
                // A user name with no Wildcard anywhere in it is wrapped with Wildcard on both
                // sides, so "admin" becomes Wildcard + "admin" + Wildcard. If the caller has
                // already placed a Wildcard anywhere in the text, the pattern is bound exactly as
                // typed.
                if (!userNamePattern.Contains(Wildcard))
                {
                    if (!userNamePattern.StartsWith(Wildcard))
                    {
                        userNamePattern = Wildcard + userNamePattern;
                    }

                    if (!userNamePattern.EndsWith(Wildcard))
                    {
                        userNamePattern += Wildcard;
                    }
                }
                param.Value = userNamePattern;
                parameters.Add(param);
            }

            if (!string.IsNullOrEmpty(filter.Text))
            {
                predicates.Add(TextPredicate);
                var textParameter = this.DataSource.CreateParameter(TextParameter, SqlDbType.NVarChar);
                var textPattern = filter.Text;
                // The text filter follows the same wrapping rule as the user name: it is wrapped
                // only when it contains no Wildcard.
                if (!textPattern.Contains(Wildcard))
                {
                    if (!textPattern.StartsWith(Wildcard))
                    {
                        textPattern = Wildcard + textPattern;
                    }

                    if (!textPattern.EndsWith(Wildcard))
                    {
                        textPattern += Wildcard;
                    }
                }
                textParameter.Value = textPattern;
                parameters.Add(textParameter);
            }

            // Date filtering has three shapes. Both bounds give DateRangePredicate with two
            // parameters, only FromDate gives FromDatePredicate, and only ToDate gives
            // ToDatePredicate; with neither bound set, no date predicate is added.
            var date = filter.FromDate;
            if (date != null)
            {
                date = filter.ToDate;
                if (date != null)
                {
                    predicates.Add(DateRangePredicate);
                    IDbDataParameter fromDateParameter = this.DataSource.CreateParameter(FromDateParameter, SqlDbType.DateTime);
                    date = filter.FromDate;
                    fromDateParameter.Value = date.Value;
                    parameters.Add(fromDateParameter);
                    IDbDataParameter toDateParameter = this.DataSource.CreateParameter(ToDateParameter, SqlDbType.DateTime);
                    date = filter.ToDate;
                    var toDate = date.Value;
                    // In the range case only, the upper bound is moved forward by one day minus
                    // one millisecond, so a ToDate at midnight becomes 23:59:59.999 of that same
                    // day and the whole day is covered. The ToDate-only branch below binds the
                    // value unchanged.
                    toDate = toDate.AddDays(1.0);
                    toDateParameter.Value = toDate.AddMilliseconds(-1.0);
                    parameters.Add(toDateParameter);
                }
                else
                {
                    predicates.Add(FromDatePredicate);
                    IDbDataParameter fromDateParameter = this.DataSource.CreateParameter(FromDateParameter, SqlDbType.DateTime);
                    date = filter.FromDate;
                    var fromDate = date.Value;
                    fromDateParameter.Value = fromDate;
                    parameters.Add(fromDateParameter);
                }
            }
            else
            {
                date = filter.ToDate;
                if (date != null)
                {
                    predicates.Add(ToDatePredicate);
                    IDbDataParameter toDateParameter = this.DataSource.CreateParameter(ToDateParameter, SqlDbType.DateTime);
                    date = filter.ToDate;
                    toDateParameter.Value = date.Value;
                    parameters.Add(toDateParameter);
                }
            }

            var sql = SelectServerLogsSql;
            if (predicates.Count > 0)
            {
                // The predicates are joined with AndSeparator through Aggregate, which throws on
                // an empty sequence, hence the Count check. The base SQL and the joined text fill
                // the two slots of ServerLogsWhereFormat. With no predicates, the base query runs
                // unfiltered.
                sql = string.Format(ServerLogsWhereFormat, sql, predicates.Aggregate((joined, predicate) => joined + AndSeparator + predicate));
            }

            return DatabaseLogSubDataSource.ToLogMessageEntities(this.DataSource.GetData(sql, parameters.ToArray()));
        }

        public override string[] GetUserNames()
        {
            return this.DataSource.GetDataStrings(SelectUserNamesSql, null);
        }

        public override void LogConnectionClosed(LogConnectionClosedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            // The start time and the current Windows user name are written only when CloseMode
            // differs from its default value. For the default mode, both are bound as DBNull.
            object startDateTime = DBNull.Value;
            object userName = DBNull.Value;
            if (info.CloseMode != default(LogConnectionClosedMode))
            {
                startDateTime = info.StartDateTime;
                userName = SecurityManager.CurrentWindowsUserName;
            }
            // The row is addressed by new Guid(info.ResultID). That conversion and the rest of the
            // parameter building run before the try, so an exception from them propagates without
            // the HandleException logging.
            var parameters = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(EndDateTimeParameter, info.EndDateTime),
                this.DataSource.CreateParameter(EndDateTimeUtcParameter, info.EndDateTimeUtc),
                this.DataSource.CreateParameter(ClosedStartDateTimeParameter, startDateTime),
                this.DataSource.CreateParameter(ClosedUserNameParameter, userName),
                this.DataSource.CreateParameter(CloseModeParameter, info.CloseMode),
                this.DataSource.CreateParameter(ClosePromptParameter, info.ClosePrompt),
                this.DataSource.CreateParameter(ActiveTimeParameter, info.ActiveTime),
                this.DataSource.CreateParameter(IdParameter, new Guid(info.ResultID))
            };
            try
            {
                this.DataSource.ExecuteNonQuery(UpdateLogClosedSql, parameters);
            }
            catch (Exception e)
            {
                // Logging is chosen per call, but the exception is always rethrown, so callers see
                // every database failure. Each InsertLog overload handles failures the same way.
                if (info.HandleException)
                {
                    LogManager.LogSilentError(e, true);
                }
                throw;
            }
        }

        /// <summary>
        /// This updates the status, comment and close prompt of the row whose ID is
        /// connectionLog.ID. A failure is logged silently and swallowed, so the caller gets no
        /// signal that the update did not happen.
        /// </summary>
        public override void UpdateLog(ConnectionLogEntity connectionLog)
        {
            if (OfflineManager.IsOffline || connectionLog == null)
            {
                return;
            }
            var parameters = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(StatusParameter, connectionLog.Status),
                this.DataSource.CreateParameter(CommentParameter, connectionLog.Comment),
                this.DataSource.CreateParameter(ClosePromptParameter, connectionLog.ClosePrompt),
                this.DataSource.CreateParameter(IdParameter, connectionLog.ID)
            };
            try
            {
                this.DataSource.ExecuteNonQuery(UpdateLogSql, parameters);
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e, true);
            }
        }

        /// <summary>
        /// This writes one row for a connection event, with the message type chosen by the caller
        /// and a fresh Guid as the row ID, so each call adds a new row. Prompt, ticket, cost, data,
        /// close mode, open mode and IsEmbedded are DBNull, and SupportClose is false.
        /// info.Connection must be set, because it is dereferenced while the array is built,
        /// outside the try.
        /// </summary>
        protected override void InsertLog(LogConnectionInfo info, ConnectionLogMessage connectionLogMessage)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            var connection = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(connection);
            // String values pass through SubDataSource.ToDBString with a length argument of 0
            // here. Only the opened and audit overloads pass 4000 or 50 for some fields.
            var parameterValues = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(IdParameter, Guid.NewGuid()),
                this.DataSource.CreateParameter(WindowsUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.DataSource.CreateParameter(MachineNameParameter, SubDataSource.ToDBString(EnvironmentUtils.MachineName, 0)),
                this.DataSource.CreateParameter(MessageParameter, SubDataSource.ToDBString(info.Message, 0)),
                this.DataSource.CreateParameter(MessageTypeParameter, connectionLogMessage),
                this.DataSource.CreateParameter(ConnectionNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionName(connection), 0)),
                this.DataSource.CreateParameter(ConnectionTypeNameParameter, SubDataSource.ToDBString(connection.ConnectionTypeName, 0)),
                this.DataSource.CreateParameter(ConnectionIdParameter, connection.ID),
                this.DataSource.CreateParameter(ConnectionUserNameParameter, SubDataSource.ToDBString(info.Connection.GetLogin(false), 0)),
                this.DataSource.CreateParameter(StartDateTimeParameter, info.StartDateTime),
                this.DataSource.CreateParameter(EndDateTimeParameter, info.EndDateTime),
                this.DataSource.CreateParameter(StartDateTimeUtcParameter, info.StartDateTimeUtc),
                this.DataSource.CreateParameter(EndDateTimeUtcParameter, info.EndDateTimeUtc),
                this.DataSource.CreateParameter(GroupNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionGroup(connection), 0)),
                this.DataSource.CreateParameter(CommentParameter, SubDataSource.ToDBString(info.Comment, 0)),
                this.DataSource.CreateParameter(LoggedUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.DataSource.CreateParameter(PromptParameter, DBNull.Value),
                this.DataSource.CreateParameter(TicketNumberParameter, DBNull.Value),
                this.DataSource.CreateParameter(SecurityGroupParameter, securityGroup),
                this.DataSource.CreateParameter(CostParameter, DBNull.Value),
                this.DataSource.CreateParameter(DataParameter, DBNull.Value),
                this.DataSource.CreateParameter(UserInfoIdParameter, SubDataSource.ToDBString(SecurityManager.UserInfoID)),
                this.DataSource.CreateParameter(SupportCloseParameter, false),
                this.DataSource.CreateParameter(CloseModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(OpenModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(HostNameParameter, connection.HostExpanded),
                this.DataSource.CreateParameter(ApplicationParameter, ApplicationService.ApplicationName),
                this.DataSource.CreateParameter(VersionParameter, ApplicationService.Version),
                this.DataSource.CreateParameter(IsEmbeddedParameter, DBNull.Value)
            };
            try
            {
                this.DataSource.ExecuteNonQuery(InsertLogSql, parameterValues);
            }
            catch (Exception e)
            {
                if (info.HandleException)
                {
                    LogManager.LogSilentError(e, true);
                }
                throw;
            }
        }

        /// <summary>
        /// This records a VPN close. The row has the same shape as the generic overload, but the
        /// message type is fixed to RDMClosedVPNConnection, and both the local and UTC end times
        /// come from info.
        /// </summary>
        protected override void InsertLog(LogVPNClosedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            var connection = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(connection);
            var parameterValues = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(IdParameter, Guid.NewGuid()),
                this.DataSource.CreateParameter(WindowsUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.DataSource.CreateParameter(MachineNameParameter, SubDataSource.ToDBString(EnvironmentUtils.MachineName, 0)),
                this.DataSource.CreateParameter(MessageParameter, SubDataSource.ToDBString(info.Message, 0)),
                this.DataSource.CreateParameter(MessageTypeParameter, ConnectionLogMessage.RDMClosedVPNConnection),
                this.DataSource.CreateParameter(ConnectionNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionName(connection), 0)),
                this.DataSource.CreateParameter(ConnectionTypeNameParameter, SubDataSource.ToDBString(connection.ConnectionTypeName, 0)),
                this.DataSource.CreateParameter(ConnectionIdParameter, connection.ID),
                this.DataSource.CreateParameter(ConnectionUserNameParameter, SubDataSource.ToDBString(info.Connection.GetLogin(false), 0)),
                this.DataSource.CreateParameter(StartDateTimeParameter, info.StartDateTime),
                this.DataSource.CreateParameter(EndDateTimeParameter, info.EndDateTime),
                this.DataSource.CreateParameter(StartDateTimeUtcParameter, info.StartDateTimeUtc),
                this.DataSource.CreateParameter(EndDateTimeUtcParameter, info.EndDateTimeUtc),
                this.DataSource.CreateParameter(GroupNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionGroup(connection), 0)),
                this.DataSource.CreateParameter(CommentParameter, SubDataSource.ToDBString(info.Comment, 0)),
                this.DataSource.CreateParameter(LoggedUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.DataSource.CreateParameter(PromptParameter, DBNull.Value),
                this.DataSource.CreateParameter(TicketNumberParameter, DBNull.Value),
                this.DataSource.CreateParameter(SecurityGroupParameter, securityGroup),
                this.DataSource.CreateParameter(CostParameter, DBNull.Value),
                this.DataSource.CreateParameter(DataParameter, DBNull.Value),
                this.DataSource.CreateParameter(UserInfoIdParameter, SubDataSource.ToDBString(SecurityManager.UserInfoID)),
                this.DataSource.CreateParameter(SupportCloseParameter, false),
                this.DataSource.CreateParameter(CloseModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(OpenModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(HostNameParameter, connection.HostExpanded),
                this.DataSource.CreateParameter(ApplicationParameter, ApplicationService.ApplicationName),
                this.DataSource.CreateParameter(VersionParameter, ApplicationService.Version),
                this.DataSource.CreateParameter(IsEmbeddedParameter, DBNull.Value)
            };
            try
            {
                this.DataSource.ExecuteNonQuery(InsertLogSql, parameterValues);
            }
            catch (Exception e)
            {
                if (info.HandleException)
                {
                    LogManager.LogSilentError(e, true);
                }
                throw;
            }
        }

        /// <summary>
        /// This records a VPN open with the message type RDMOpenVPNConnection. Both end-time
        /// columns are bound as DBNull, and info.Connection must be set.
        /// </summary>
        protected override void InsertLog(LogVPNOpenedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            var connection = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(connection);
            var parameterValues = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(IdParameter, Guid.NewGuid()),
                this.DataSource.CreateParameter(WindowsUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.DataSource.CreateParameter(MachineNameParameter, SubDataSource.ToDBString(EnvironmentUtils.MachineName, 0)),
                this.DataSource.CreateParameter(MessageParameter, SubDataSource.ToDBString(info.Message, 0)),
                this.DataSource.CreateParameter(MessageTypeParameter, ConnectionLogMessage.RDMOpenVPNConnection),
                this.DataSource.CreateParameter(ConnectionNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionName(connection), 0)),
                this.DataSource.CreateParameter(ConnectionTypeNameParameter, SubDataSource.ToDBString(connection.ConnectionTypeName, 0)),
                this.DataSource.CreateParameter(ConnectionIdParameter, connection.ID),
                this.DataSource.CreateParameter(ConnectionUserNameParameter, SubDataSource.ToDBString(info.Connection.GetLogin(false), 0)),
                this.DataSource.CreateParameter(StartDateTimeParameter, info.StartDateTime),
                this.DataSource.CreateParameter(EndDateTimeParameter, DBNull.Value),
                this.DataSource.CreateParameter(StartDateTimeUtcParameter, info.StartDateTimeUtc),
                this.DataSource.CreateParameter(EndDateTimeUtcParameter, DBNull.Value),
                this.DataSource.CreateParameter(GroupNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionGroup(connection), 0)),
                this.DataSource.CreateParameter(CommentParameter, SubDataSource.ToDBString(info.Comment, 0)),
                this.DataSource.CreateParameter(LoggedUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.DataSource.CreateParameter(PromptParameter, DBNull.Value),
                this.DataSource.CreateParameter(TicketNumberParameter, DBNull.Value),
                this.DataSource.CreateParameter(SecurityGroupParameter, securityGroup),
                this.DataSource.CreateParameter(CostParameter, DBNull.Value),
                this.DataSource.CreateParameter(DataParameter, DBNull.Value),
                this.DataSource.CreateParameter(UserInfoIdParameter, SubDataSource.ToDBString(SecurityManager.UserInfoID)),
                this.DataSource.CreateParameter(SupportCloseParameter, false),
                this.DataSource.CreateParameter(CloseModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(OpenModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(HostNameParameter, connection.HostExpanded),
                this.DataSource.CreateParameter(ApplicationParameter, ApplicationService.ApplicationName),
                this.DataSource.CreateParameter(VersionParameter, ApplicationService.Version),
                this.DataSource.CreateParameter(IsEmbeddedParameter, DBNull.Value)
            };
            try
            {
                this.DataSource.ExecuteNonQuery(InsertLogSql, parameterValues);
            }
            catch (Exception e)
            {
                if (info.HandleException)
                {
                    LogManager.LogSilentError(e, true);
                }
                throw;
            }
        }

        /// <summary>
        /// This records a connection open. Here a null info.Connection makes the method return
        /// quietly instead of throwing. The row ID is the caller's info.ResultID rather than a new
        /// Guid, so a LogConnectionClosed call given the same ResultID binds the same ID value.
        /// </summary>
        protected override void InsertLog(LogConnectionOpenedInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            var connection = info.Connection;
            if (connection == null)
            {
                return;
            }
            object securityGroup = LogSubDataSource.GetSecurityGroup(connection);
            // This is the only overload that fills the prompt, ticket number, SupportClose,
            // OpenMode and IsEmbedded columns. The connection user name comes from
            // info.ConnectionUserName with a 4000 length argument rather than from GetLogin, and
            // OpenConnectionMode is stored as its int value.
            var parameterValues = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(IdParameter, info.ResultID),
                this.DataSource.CreateParameter(WindowsUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.DataSource.CreateParameter(MachineNameParameter, SubDataSource.ToDBString(EnvironmentUtils.MachineName, 0)),
                this.DataSource.CreateParameter(MessageParameter, SubDataSource.ToDBString(info.Message, 0)),
                this.DataSource.CreateParameter(MessageTypeParameter, ConnectionLogMessage.RDMConnectionOpened),
                this.DataSource.CreateParameter(ConnectionNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionName(connection), 0)),
                this.DataSource.CreateParameter(ConnectionTypeNameParameter, SubDataSource.ToDBString(connection.ConnectionTypeName, 0)),
                this.DataSource.CreateParameter(ConnectionIdParameter, connection.ID),
                this.DataSource.CreateParameter(ConnectionUserNameParameter, SubDataSource.ToDBString(info.ConnectionUserName, 4000)),
                this.DataSource.CreateParameter(StartDateTimeParameter, info.StartDateTime),
                this.DataSource.CreateParameter(EndDateTimeParameter, DBNull.Value),
                this.DataSource.CreateParameter(StartDateTimeUtcParameter, info.StartDateTimeUtc),
                this.DataSource.CreateParameter(EndDateTimeUtcParameter, DBNull.Value),
                this.DataSource.CreateParameter(GroupNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionGroup(connection), 0)),
                this.DataSource.CreateParameter(CommentParameter, SubDataSource.ToDBString(info.Comment, 0)),
                this.DataSource.CreateParameter(LoggedUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.DataSource.CreateParameter(PromptParameter, SubDataSource.ToDBString(info.Prompt, 0)),
                this.DataSource.CreateParameter(TicketNumberParameter, SubDataSource.ToDBString(info.TicketNumber, 0)),
                this.DataSource.CreateParameter(SecurityGroupParameter, securityGroup),
                this.DataSource.CreateParameter(CostParameter, DBNull.Value),
                this.DataSource.CreateParameter(DataParameter, DBNull.Value),
                this.DataSource.CreateParameter(UserInfoIdParameter, SubDataSource.ToDBString(SecurityManager.UserInfoID)),
                this.DataSource.CreateParameter(SupportCloseParameter, info.SupportClose),
                this.DataSource.CreateParameter(CloseModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(OpenModeParameter, (int)info.OpenConnectionMode),
                this.DataSource.CreateParameter(HostNameParameter, connection.HostExpanded),
                this.DataSource.CreateParameter(ApplicationParameter, ApplicationService.ApplicationName),
                this.DataSource.CreateParameter(VersionParameter, ApplicationService.Version),
                this.DataSource.CreateParameter(IsEmbeddedParameter, info.IsEmbedded)
            };
            try
            {
                this.DataSource.ExecuteNonQuery(InsertLogSql, parameterValues);
            }
            catch (Exception e)
            {
                if (info.HandleException)
                {
                    LogManager.LogSilentError(e, true);
                }
                throw;
            }
        }

        /// <summary>
        /// This writes an administration audit row tied to no connection: the connection, group,
        /// host and security group columns are all DBNull, and the message type is info.LogMessage.
        /// </summary>
        protected override void InsertLog(LogAdministrationAuditInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            // When info.Name is set, it is appended between NameOpeningText and NameClosingText.
            // For example, Message "Deleted" with Name "Item" gives "Deleted" + NameOpeningText +
            // "Item" + NameClosingText. An empty or null name adds nothing.
            string nameSuffix = (!string.IsNullOrEmpty(info.Name)) ? (NameOpeningText + info.Name + NameClosingText) : string.Empty;
            // The user, machine and logged-user names use a 4000 length argument, and Application
            // and Version use 50. Application is the ToString of the descriptor's
            // ClientApplication rather than ApplicationName.
            var parameterValues = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(IdParameter, Guid.NewGuid()),
                this.DataSource.CreateParameter(WindowsUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 4000)),
                this.DataSource.CreateParameter(MachineNameParameter, SubDataSource.ToDBString(EnvironmentUtils.MachineName, 4000)),
                this.DataSource.CreateParameter(MessageParameter, SubDataSource.ToDBString(info.Message + nameSuffix, 0)),
                this.DataSource.CreateParameter(MessageTypeParameter, info.LogMessage),
                this.DataSource.CreateParameter(ConnectionNameParameter, DBNull.Value),
                this.DataSource.CreateParameter(ConnectionTypeNameParameter, DBNull.Value),
                this.DataSource.CreateParameter(ConnectionIdParameter, DBNull.Value),
                this.DataSource.CreateParameter(ConnectionUserNameParameter, DBNull.Value),
                this.DataSource.CreateParameter(StartDateTimeParameter, info.StartDateTime),
                this.DataSource.CreateParameter(EndDateTimeParameter, DBNull.Value),
                this.DataSource.CreateParameter(StartDateTimeUtcParameter, info.StartDateTimeUtc),
                this.DataSource.CreateParameter(EndDateTimeUtcParameter, DBNull.Value),
                this.DataSource.CreateParameter(GroupNameParameter, DBNull.Value),
                this.DataSource.CreateParameter(CommentParameter, SubDataSource.ToDBString(info.Comment, 0)),
                this.DataSource.CreateParameter(LoggedUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 4000)),
                this.DataSource.CreateParameter(PromptParameter, DBNull.Value),
                this.DataSource.CreateParameter(TicketNumberParameter, DBNull.Value),
                this.DataSource.CreateParameter(SecurityGroupParameter, DBNull.Value),
                this.DataSource.CreateParameter(CostParameter, DBNull.Value),
                this.DataSource.CreateParameter(DataParameter, DBNull.Value),
                this.DataSource.CreateParameter(UserInfoIdParameter, SubDataSource.ToDBString(SecurityManager.UserInfoID)),
                this.DataSource.CreateParameter(SupportCloseParameter, false),
                this.DataSource.CreateParameter(CloseModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(OpenModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(HostNameParameter, DBNull.Value),
                this.DataSource.CreateParameter(ApplicationParameter, SubDataSource.ToDBString(ApplicationService.Descriptor.ClientApplication.ToString(), 50)),
                this.DataSource.CreateParameter(VersionParameter, SubDataSource.ToDBString(ApplicationService.Version, 50)),
                this.DataSource.CreateParameter(IsEmbeddedParameter, DBNull.Value)
            };
            try
            {
                this.DataSource.ExecuteNonQuery(InsertLogSql, parameterValues);
            }
            catch (Exception e)
            {
                if (info.HandleException)
                {
                    LogManager.LogSilentError(e, true);
                }
                throw;
            }
        }

        /// <summary>
        /// This records an execution described by LogMacroScriptToolExecutionInfo, with the fixed
        /// message type RDMMacroScriptUsed. Apart from that type, the row matches the VPN-open
        /// shape, and info.Connection must be set.
        /// </summary>
        protected override void InsertLog(LogMacroScriptToolExecutionInfo info)
        {
            if (OfflineManager.IsOffline || info == null)
            {
                return;
            }
            var connection = info.Connection;
            object securityGroup = LogSubDataSource.GetSecurityGroup(connection);
            var parameterValues = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter(IdParameter, Guid.NewGuid()),
                this.DataSource.CreateParameter(WindowsUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                this.DataSource.CreateParameter(MachineNameParameter, SubDataSource.ToDBString(EnvironmentUtils.MachineName, 0)),
                this.DataSource.CreateParameter(MessageParameter, SubDataSource.ToDBString(info.Message, 0)),
                this.DataSource.CreateParameter(MessageTypeParameter, ConnectionLogMessage.RDMMacroScriptUsed),
                this.DataSource.CreateParameter(ConnectionNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionName(connection), 0)),
                this.DataSource.CreateParameter(ConnectionTypeNameParameter, SubDataSource.ToDBString(connection.ConnectionTypeName, 0)),
                this.DataSource.CreateParameter(ConnectionIdParameter, connection.ID),
                this.DataSource.CreateParameter(ConnectionUserNameParameter, SubDataSource.ToDBString(info.Connection.GetLogin(false), 0)),
                this.DataSource.CreateParameter(StartDateTimeParameter, info.StartDateTime),
                this.DataSource.CreateParameter(EndDateTimeParameter, DBNull.Value),
                this.DataSource.CreateParameter(StartDateTimeUtcParameter, info.StartDateTimeUtc),
                this.DataSource.CreateParameter(EndDateTimeUtcParameter, DBNull.Value),
                this.DataSource.CreateParameter(GroupNameParameter, SubDataSource.ToDBString(LogSubDataSource.GetConnectionGroup(connection), 0)),
                this.DataSource.CreateParameter(CommentParameter, SubDataSource.ToDBString(info.Comment, 0)),
                this.DataSource.CreateParameter(LoggedUserNameParameter, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                this.DataSource.CreateParameter(PromptParameter, DBNull.Value),
                this.DataSource.CreateParameter(TicketNumberParameter, DBNull.Value),
                this.DataSource.CreateParameter(SecurityGroupParameter, securityGroup),
                this.DataSource.CreateParameter(CostParameter, DBNull.Value),
                this.DataSource.CreateParameter(DataParameter, DBNull.Value),
                this.DataSource.CreateParameter(UserInfoIdParameter, SubDataSource.ToDBString(SecurityManager.UserInfoID)),
                this.DataSource.CreateParameter(SupportCloseParameter, false),
                this.DataSource.CreateParameter(CloseModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(OpenModeParameter, DBNull.Value),
                this.DataSource.CreateParameter(HostNameParameter, connection.HostExpanded),
                this.DataSource.CreateParameter(ApplicationParameter, ApplicationService.ApplicationName),
                this.DataSource.CreateParameter(VersionParameter, ApplicationService.Version),
                this.DataSource.CreateParameter(IsEmbeddedParameter, DBNull.Value)
            };
            try
            {
                this.DataSource.ExecuteNonQuery(InsertLogSql, parameterValues);
            }
            catch (Exception e)
            {
                if (info.HandleException)
                {
                    LogManager.LogSilentError(e, true);
                }
                throw;
            }
        }

        /// <summary>
        /// This removes entry history by date inside one transaction on a connection of its own. A
        /// missing date or offline mode returns false before any connection is opened.
        /// </summary>
        private bool DeleteEntryHistory(DateTime? date = null)
        {
            if (OfflineManager.IsOffline || date == null)
            {
                return false;
            }
            using (var dbconnection = this.DataSource.CreateDbConnection())
            {
                dbconnection.Open();
                var dbtransaction = dbconnection.BeginTransaction();
                try
                {
                    // DeleteEntryHistorySql and HistoryCleanupSql run on the same transaction and
                    // commit together. If either throws, the transaction is rolled back, the error
                    // is logged at debug level, and the method returns false.
                    this.DataSource.ExecuteNonQuery(DeleteEntryHistorySql, dbtransaction, new IDbDataParameter[] { this.DataSource.CreateParameter(DateParameter, date) }, -1);
                    this.DataSource.ExecuteNonQuery(HistoryCleanupSql, dbtransaction, null, -1);
                    dbtransaction.Commit();
                    return true;
                }
                catch (Exception e)
                {
                    this.DataSource.Rollback(dbtransaction);
                    LogManager.LogDebug(e, false, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// This builds and runs a history delete from the given filters inside one transaction. The
        /// first predicate appended is prefixed with WhereClause and later ones with AndSeparator,
        /// so the order of the blocks below decides the text. It returns true only after a commit.
        /// </summary>
        private bool DeleteHistoryEntries(Guid? connectionID, int? historyID, DateTime? modifiedDate = null)
        {
            if (OfflineManager.IsOffline)
            {
                return false;
            }
            using (var dbconnection = this.DataSource.CreateDbConnection())
            {
                dbconnection.Open();
                var dbtransaction = dbconnection.BeginTransaction();
                try
                {
                    var parameters = new List<IDbDataParameter>();
                    var sql = DeleteHistorySql;
                    var separator = WhereClause;
                    // With no filter at all, everything is deleted: the main statement is limited
                    // only by HistoryFilterPredicate, and DeleteAllHistorySql runs first in the
                    // same transaction. A failure of that extra statement is logged and ignored,
                    // so the main delete still proceeds.
                    if (connectionID == null && historyID == null && modifiedDate == null)
                    {
                        sql += separator;
                        sql += HistoryFilterPredicate;
                        separator = AndSeparator;
                        try
                        {
                            this.DataSource.ExecuteNonQuery(DeleteAllHistorySql, dbtransaction);
                        }
                        catch (Exception e)
                        {
                            LogManager.LogSilentError(e, true);
                        }
                    }

                    if (connectionID != null)
                    {
                        sql += separator;
                        sql += ConnectionIdPredicate;
                        separator = AndSeparator;
                        parameters.Add(this.DataSource.CreateParameter(ConnectionIdParameter, connectionID.Value));
                    }

                    if (historyID != null)
                    {
                        sql += separator;
                        sql += HistoryIdPredicate;
                        parameters.Add(this.DataSource.CreateParameter(IdParameter, historyID.Value));
                    }

                    // A date filter without a connection ID adds HistoryFilterPredicate and first
                    // runs DeleteHistoryBeforeDateSql with the date, again ignoring any failure of
                    // that statement. ModifiedDatePredicate is appended whenever a date is given.
                    // Example: DeleteHistory with a date gives DeleteHistorySql + WhereClause +
                    // HistoryFilterPredicate + AndSeparator + ModifiedDatePredicate, with one date
                    // parameter.
                    if (modifiedDate != null)
                    {
                        if (connectionID == null)
                        {
                            sql += separator;
                            sql += HistoryFilterPredicate;
                            separator = AndSeparator;
                            try
                            {
                                this.DataSource.ExecuteNonQuery(DeleteHistoryBeforeDateSql, dbtransaction, new IDbDataParameter[] { this.DataSource.CreateParameter(DateParameter, modifiedDate.Value) }, -1);
                            }
                            catch (Exception e)
                            {
                                LogManager.LogSilentError(e, true);
                            }
                        }

                        sql += separator;
                        sql += ModifiedDatePredicate;
                        parameters.Add(this.DataSource.CreateParameter(DateParameter, modifiedDate.Value));
                    }

                    try
                    {
                        // HistoryCleanupSql runs before the built delete, both on the same
                        // transaction, and the commit follows only if both succeed. A failure here
                        // is logged silently and returns false.
                        this.DataSource.ExecuteNonQuery(HistoryCleanupSql, dbtransaction, null, -1);
                        this.DataSource.ExecuteNonQuery(sql, dbtransaction, parameters.ToArray(), -1);
                        dbtransaction.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        LogManager.LogSilentError(e, true);
                        return false;
                    }
                }
                catch
                {
                    // A failure outside the inner handlers, such as while creating a parameter,
                    // rolls the transaction back and returns false without logging.
                    this.DataSource.Rollback(dbtransaction);
                    return false;
                }
            }
        }
    }
}
