using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.AddOn.Controls;
using Daldevel.RemoteDesktopManager.Business.DatabaseConnectionSystem;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        internal virtual string Entropy => "ENTROPY_PLACEHOLDER";

        /// <summary>
        /// Wraps the transactional overload in its own connection and transaction. A null
        /// connection from CreateDbConnection means there is nothing to save, and the method
        /// returns without error. If the save fails, the transaction is rolled back and the
        /// exception text is shown to the user instead of being rethrown, so callers never see the
        /// failure.
        /// </summary>
        public override void SaveDataSourceSettings(DataSourceSettings dataSourceSettings)
        {

            using (var dbConnection = CreateDbConnection())
            {
                if (dbConnection == null)
                {
                    return;
                }
                OpenConnection(dbConnection);
                using (var dbTransaction = dbConnection.BeginTransaction())
                {
                    try
                    {
                        SaveDataSourceSettings(dataSourceSettings, dbTransaction);
                        dbTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        Rollback(dbTransaction);

                        MessageBoxHelper.Error(ex.ToString());
                    }
                }
            }
        }

        public override void SaveUserRoamingSettings(UserRoamingSettingType settingType, string cacheId, string data)
        {
            // When offline, nothing is written and no queued change is kept, so the setting is
            // dropped for this call.
            if (OfflineManager.IsOffline)
            {
                return;
            }

            Guid? userId = SecurityManager.UserInfoID;

            // A null user id and an empty one both become Guid.Empty here, so a single check
            // covers both cases.
            Guid guid = userId.GetValueOrDefault();
            if (guid == Guid.Empty)
            {
                return;
            }

            // Empty data is taken to mean "clear this setting", so the row is deleted rather than
            // stored with no content.
            if (string.IsNullOrEmpty(data))
            {
                DeleteUserSetting(guid, settingType);
                return;
            }

            // The cache id is only generated when the caller supplies none; a supplied id is
            // stored as given.
            if (string.IsNullOrEmpty(cacheId))
            {
                cacheId = Guid.NewGuid().ToString();
            }

            // update or insert
            if (AreRoamingSyncSettingsSaved(settingType))
            {
                UpdateUserRoamingSettings(settingType, cacheId, data, guid);
            }
            else
            {
                AddUserSettings(settingType, cacheId, data, guid);
            }
        }

        /// <summary>
        /// The schema is built under a wait cursor, and then the send happens outside it. Any
        /// failure in either step is logged silently and shown to the user rather than rethrown.
        /// The success message appears only when the support service reports true.
        /// </summary>
        public void SendSchemaToSupport(string body = null)
        {
            try
            {
                string schema;
                using (new WaitCursor())
                {
                    schema = GetSchemaXml();
                }
                if (SupportService.SendSchemaToSupport(schema, body))
                {
                    MessageBoxHelper.Show(MsgResources.YourDatabaseSchemaWasSentToUsForAnalysisThankYou);
                }
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);

                MessageBoxHelper.Error($@"{String.Format(MsgResources.SchemaDumpFailedWithErrorXXY, Environment.NewLine, ex.Message)}");
            }
        }

        /// <summary>
        /// This and the next method follow the ShouldSerialize naming pattern that serializers use
        /// to decide whether to write a property. A null or empty value is left out.
        /// </summary>
        public virtual bool ShouldSerializeDBLoginUserName()
        {
            return string.IsNullOrEmpty(DBLoginUserName) == false;
        }

        public virtual bool ShouldSerializeSafeDBLoginPassword()
        {
            return string.IsNullOrEmpty(SafeDBLoginPassword) == false;
        }

        /// <summary>
        /// Splits on ';' except inside a span opened by '{' or '"'. Delimiters stay in the output.
        /// For example, Server=a;Pwd={x;y};N="p;q" gives Server=a, Pwd={x;y} and N="p;q". The
        /// method does not trim anything, so "a;;b" yields an empty middle entry. A trailing ';'
        /// adds no empty last entry. An unclosed span swallows the rest of the string. A null
        /// argument throws when Length is read.
        /// </summary>
        public string[] SplitConnectionString(string connectionString)
        {
            bool isBracedKeyword = false;
            char bracedCharacter = '\0';

            List<string> result = new List<string>();

            List<char> workChars = new List<char>();

            for (int i = 0; i < connectionString.Length; i++)
            {
                char c = connectionString[i];
                if (isBracedKeyword == false)
                {
                    // The opening check runs only outside a span. Inside one, a '{' or '"' that
                    // does not match the closer is added as plain text.
                    if (c == '{' || c == '"')
                    {
                        workChars.Add(c);
                        isBracedKeyword = true;
                        bracedCharacter = c == '{' ? '}' : c;
                        continue;
                    }
                }
                // Only the character matching the one that opened the span closes it, so a '"'
                // inside {...} is kept as plain text; '{' is closed by '}' and '"' by '"'.
                if (isBracedKeyword && c == bracedCharacter)
                {
                    bracedCharacter = '\0';
                    isBracedKeyword = false;
                    workChars.Add(c);
                    continue;
                }


                if (!isBracedKeyword && c == ';')
                {
                    result.Add(new string(workChars.ToArray()));
                    workChars.Clear();
                    continue;
                }

                workChars.Add(c);
            }

            // Flushes the text after the last ';'. The check skips it when the string ended in ';'
            // or was empty, so an empty input returns an empty array.
            if (workChars.Count > 0)
            {
                result.Add(new string(workChars.ToArray()));
            }

            return result.ToArray();
        }

        /// <summary>
        /// The arguments are inserted verbatim into the SQL text. For example, ("day", -7,
        /// "GETDATE()") produces DATEADD(day, -7, GETDATE()). Derived classes override this for
        /// engines with different date syntax.
        /// </summary>
        public virtual string SQLGetDateAdd(string datepart, int number, string dateString)
        {
            return
                $"DATEADD({datepart}, {number}, {dateString})";
        }


        /// <summary>
        /// The base returns null. Overrides supply the actual test result.
        /// </summary>
        public virtual string TestConnection(string connectionString = null)
        {
            return null;
        }

        public bool ValidateDatabase(Action<string> logInfo)
        {
            // Runs the full validation overload with null and false for the two extra arguments.
            return ValidateDatabase(logInfo, null, false);
        }

        /// <summary>
        /// Prepares a string for a parameter value. Null becomes DBNull.Value. A positive maxLength
        /// truncates, so ("abcdef", 4) gives "abcd". A string exactly maxLength long goes through
        /// Substring and keeps its full content. Zero or a negative maxLength leaves the value
        /// untouched.
        /// </summary>
        internal static object GetDbObject(String val, Int32 maxLength = 0)
        {
            if (val == null)
                return DBNull.Value;
            if (maxLength > 0)
            {
                if (val.Length < maxLength) return val;
                return val.Substring(0, maxLength);
            }

            return val;
        }

        /// <summary>
        /// No-op hook. Derived sources that store tags override it.
        /// </summary>
        internal virtual void AddTags(IEnumerable<Connection> connections, IDbTransaction dbTransaction)
        {
        }

        /// <summary>
        /// Reading happens in two phases. First, rows are copied into DatabaseConnectionInformation
        /// objects while the reader is open. The reader is then closed before FillConnections
        /// builds the Connection objects. The information objects are disposed once the fill has
        /// finished.
        /// </summary>
        internal Connection[] GetConnectionRead(Guid connectionType, IDbTransaction dbTransaction)
        {
            using (DebugStopwatch connectionAddStopwatch = DebugStopwatchManager.Create("get Connection", true, ProfilerLevel.Method))
            {
                var result = new List<Connection>();
                var dbConnectionInformations = new List<DatabaseConnectionInformation>();

                using (IDbCommand dbCommand = GetConnectionReadStatement(dbTransaction.Connection, connectionType))
                {
                    // The command must be enlisted in the caller's transaction, because the
                    // connection already has that transaction open.
                    dbCommand.Transaction = dbTransaction;

                    using (var _ = DebugStopwatchManager.Create(FormatLogSQL(dbCommand.CommandText), true, ProfilerLevel.SQLQuery))
                    using (var reader = dbCommand.ExecuteReader())
                    {
                        ReadConnectionsRowValues(reader, dbConnectionInformations);
                    }
                }

                FillConnections(dbConnectionInformations, result);

                dbConnectionInformations.ForEach(x => x.Dispose());
                return result.ToArray();
            }
        }

        internal virtual DataSourceSettings GetDataSourceSettings(IDbTransaction dbTransaction)
        {
            // Data sources that cannot store settings get defaults, with only the default security
            // provider set.
            if (SupportStoredDataSourceSettings == false)
            {
                return new DataSourceSettings { SecurityProviderName = DefaultSecurityProvider.ProviderName };
            }

            // The table name is built from SQLTablePrefix, so every statement in this class
            // targets prefixed tables.
            var result = GetData("select * from " + SQLTablePrefix + "Setting", (IDbDataParameter[])null, dbTransaction);
            return ProcessDataSourceSettings(result);
        }

        internal virtual string GetDuplicateUserError(Exception ex)
        {
            // The base ignores the exception and always returns the same generic message.
            // Overrides can inspect it.
            return MsgResources.UnableToSaveTheUserInTheDatabaseCrLfCrLf;
        }

        /// <summary>
        /// The base returns the SQL unchanged and ignores the parameter name and length.
        /// </summary>
        internal virtual string GetFormattedSQLStatement(string sql, string parameterName = null, int? length = null)
        {
            return sql;
        }

        internal virtual string GetIdentityFunction(int order = 1)
        {
            return "@@IDENTITY";
        }

        internal virtual string GetSequenceFunction(int order = 1)
        {
            return "@@IDENTITY";
        }

        protected static void AddParameters(IDbCommand dbCommand, IDbDataParameter[] dbParameters)
        {
            // A null or empty array adds nothing, so callers can pass null when a statement has no
            // parameters.
            if (ArrayUtils.IsNullOrEmpty(dbParameters))
            {
                return;
            }
            foreach (var dbParameter in dbParameters)
            {
                dbCommand.Parameters.Add(dbParameter);
            }
        }

        protected static string FormatLogSQL(IDbCommand command)
        {
            // Returns null when SQL query profiling is off, so no log string is built.
            if (!BusinessManager.OptionService.IsProfilerLevel(ProfilerLevel.SQLQuery))
                return null;

            string sqlLog = @"SQLQuery:" + command.CommandText;


            // Appends each parameter on an indented new line as name=value. A parameter without a
            // name is shown as "param", and a null value is replaced by DBNull.Value.
            return command.Parameters.Cast<IDataParameter>().Aggregate(sqlLog, (current, p) => current + ("\r\n    " + (p.ParameterName ?? "param")) + ("=" + (p.Value ?? System.DBNull.Value)));
        }

        /// <summary>
        /// Unlike the command overload, this one does not check the profiler level.
        /// </summary>
        protected static string FormatLogSQL(string sql)
        {
            return @"SQLQuery:" + sql;
        }

        /// <summary>
        /// Collapses a null reader or a NULL column into Guid.Empty.
        /// </summary>
        protected Guid ReadGuid(IDataReader dataReader, int columnIndex)
        {
            var readNullGuid = ReadNullGuid(dataReader, columnIndex);
            if (readNullGuid.HasValue)
            {
                return readNullGuid.Value;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// A null reader and a NULL column both yield 0, so a stored 0 cannot be told apart from a
        /// missing value.
        /// </summary>
        protected int ReadInt(IDataReader dataReader, int columnIndex)
        {
            if (dataReader == null)
            {
                return 0;
            }
            if (dataReader.IsDBNull(columnIndex))
            {
                return 0;
            }
            return dataReader.GetInt32(columnIndex);
        }

        protected Guid? ReadNullGuid(IDataReader dataReader, int columnIndex)
        {
            if (dataReader == null)
            {
                return null;
            }
            if (dataReader.IsDBNull(columnIndex))
            {
                return null;
            }
            // Providers that return GUIDs as text or another type are handled by parsing the
            // value's string form. Text that is not a GUID makes the Guid constructor throw a
            // FormatException.
            var value = dataReader.GetValue(columnIndex);
            if (value is Guid)
            {
                return (Guid)value;
            }
            return new Guid(value.ToString());
        }

        protected string ReadNullString(IDataReader dataReader, int columnIndex)
        {
            if (dataReader == null)
            {
                return null;
            }
            if (dataReader.IsDBNull(columnIndex))
            {
                return null;
            }
            // GetString expects a string column. Other column types are not converted here.
            return dataReader.GetString(columnIndex);
        }

        protected void AddParameterIfMissing(IDbCommand dbCommand, string name, object value)
        {
            // An existing parameter with the same name is kept, and the new value is discarded.
            if (dbCommand.Parameters.Contains(name))
            {
                return;
            }
            AddParameter(dbCommand, name, value);
        }

        protected void AddParameter(IDbCommand dbCommand, string name, object value)
        {
            // A null command is ignored silently instead of throwing.
            if (dbCommand == null)
            {
                return;
            }
            var dataParameter = dbCommand.CreateParameter();
            dataParameter.ParameterName = name;
            dataParameter.Value = value;
            dbCommand.Parameters.Add(dataParameter);
        }

        protected override void BeforeLogoff()
        {
            // Clears the stored connection credentials so they do not carry over into the next
            // user's session.
            ConnectionPassword = null;
            ConnectionUserName = null;
            ConnectionDomain = null;
        }

        protected virtual bool ConnectionExists(Guid connectionID, IDbTransaction transaction)
        {
            var @dataParameterArray = new IDbDataParameter[] { CreateParameter("ConnectionID", GetGuidValue((object)connectionID)) };
            // Any matching row counts as a match, so the method returns true for counts above
            // zero.
            return ExecuteScalar(string.Format("SELECT count(ID) FROM {0}Connection WHERE ID = @ConnectionID", new object[] { SQLTablePrefix }), transaction, dataParameterArray) > 0;
        }

        protected override DatabaseUpdater CreateDatabaseUpdater()
        {
            return new DatabaseUpdater(this);
        }

        protected override SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new DatabaseSecuritySubDataSource();
        }

        protected virtual void DeleteConnection(Connection connection, IDbTransaction dbTransaction)
        {
            // When version history is supported, the row is first stamped with the deleting user,
            // the Windows user and the UTC time, and its VersionStatus is set to 2. Both
            // statements share the caller's transaction. The stamp therefore lands only if the
            // delete also succeeds.
            if (Log.IsVersionHistorySupported)
            {
                string logSql = String.Format(@"UPDATE {0}Connection SET EntryUtcTime = @EntryUtcTime, EntryUserName = @EntryUserName, EntryWindowsUserName = @EntryWindowsUserName, VersionStatus = 2 WHERE ID = @ConnectionID", SQLTablePrefix);
                List<IDbDataParameter> parameters = new List<IDbDataParameter>();
                // User names are truncated to 100 characters by GetDbObject before they are
                // stored.
                parameters.Add(CreateParameter("EntryUserName", GetDbObject(SecurityManager.CurrentLoggedUserName, 100)));
                parameters.Add(CreateParameter("ConnectionID", GetGuidValue((object)connection.ID)));
                parameters.Add(CreateParameter("EntryWindowsUserName", GetDbObject(SecurityManager.CurrentWindowsUserName, 100)));
                parameters.Add(CreateParameter("EntryUtcTime", DateTime.UtcNow));
                ExecuteNonQuery(logSql, dbTransaction, parameters.ToArray());
            }

            var @dataParameterArray = new IDbDataParameter[] { CreateParameter("ConnectionID", GetGuidValue((object)connection.ID)) };
            ExecuteNonQuery(string.Format("DELETE FROM {0}Connection WHERE ID = @ConnectionID", new object[] { SQLTablePrefix }), dbTransaction, dataParameterArray);
        }
    }
}
