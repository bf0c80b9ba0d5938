/*
 * Gives a SQL-backed connection data source access to several tables: setting history, access
 * requests, module and version rows, user roaming settings and a login-role diagnostic. Table
 * names in most queries are built by putting SQLTablePrefix in front of a fixed table name. Values
 * go in as command parameters made by CreateParameter, with Guids converted by GetGuidValue first.
 * The read methods use GetData, GetDataStrings or ExecuteScalar and turn the rows into entities,
 * strings or byte arrays. Approving, denying and locking an access request also record the acting
 * user, taken from SecurityManager.UserInfoID and CurrentLoggedUserName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Daldevel.DatabaseUpgrade;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.SecurityManagement;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        public override DataSourceSettingHistoryEntity[] GetDataSourceSettingHistories()
        {
            var settingHistoryPath = SQLTablePrefix + "DataSourceSettingHistory";
            // Reads every history row with no filter or ordering, so the result grows with the
            // table.
            var settingHistoryTable = GetData("SELECT * FROM " + settingHistoryPath, null);
            settingHistoryTable.TableName = "DataSourceSettingHistory";

            var histories = new List<DataSourceSettingHistoryEntity>();

            foreach (DataRow settingRow in settingHistoryTable.Rows)
            {
                // Builds one entity per row; the helpers are given 0 for ID and false for
                // EventProcessed as fallback values, and the other fields are read with no
                // fallback.
                histories.Add(new DataSourceSettingHistoryEntity
                {
                    ID = DataRowHelper.GetIntField(settingRow, "ID", 0),
                    ModifiedDate = DataRowHelper.GetDateTimeField(settingRow, "ModifiedDate"),
                    ModifiedUserName = DataRowHelper.GetStringField(settingRow, "ModifiedUserName"),
                    ModifiedLoggedUserName = DataRowHelper.GetStringField(settingRow, "ModifiedLoggedUserName"),
                    Data = DataRowHelper.GetStringField(settingRow, "Data"),
                    EventProcessed = DataRowHelper.GetBoolField(settingRow, "EventProcessed", false)
                });
            }

            return histories.ToArray();
        }

        public override AccessRequestEntity GetAccessRequest(Guid id)
        {
            // Looks up one request by its Guid key, which is converted by GetGuidValue the same
            // way as when the request was inserted.
            var sql = string.Format(@"SELECT * FROM {0}AccessRequest WHERE ID=@id", SQLTablePrefix);
            var parameters = new IDbDataParameter[1];
            parameters[0] = this.CreateParameter("@id", GetGuidValue(id));

            var accessRequests = LogConverterHelper.ToAccessRequestEntities(this.GetData(sql, parameters));

            // A null result from the converter is passed on as null; otherwise only the first
            // converted entity is returned.
            if (accessRequests == null)
            {
                return null;
            }

            return accessRequests[0];
        }

        public override AccessRequestEntity[] GetAccessRequests()
        {
            var sql = string.Format(@"SELECT * FROM {0}AccessRequest", SQLTablePrefix);
            // Returns whatever the converter produces for the whole table, with no filtering by
            // user, connection or status.
            return LogConverterHelper.ToAccessRequestEntities(this.GetData(sql, null));
        }

        public override void CreateAccessRequest(AccessRequestEntity accessRequest)
        {
            // Parameters are matched by name, not by position, so the array below can list them in
            // a different order from the VALUES clause. The Version column gets the @locked
            // parameter, which is always 0.
            var sql = string.Format(@"INSERT INTO {0}AccessRequest (ID,ConnectionID,Action,RequestedDate,RequestMessage,RequestedExpirationDate,RequestedUserID,RequestedUserName,RequestedLoggedUserName,RequestedToID,Status,Version) VALUES (@id,@connectionid,@action,@requesteddate,@requestmessage,@requestexpirationdate,@requestseruserid,@requestsedusername,@requestedloggedusername,@requestedtoid,@status,@locked)", SQLTablePrefix);

            // The key is a new Guid made here; accessRequest.ID is never read, and the new key is
            // not written back onto the entity.
            var id = Guid.NewGuid();

            var parameters = new IDbDataParameter[]
            {
                this.CreateParameter("@id", GetGuidValue(id)),
                this.CreateParameter("@connectionid", GetGuidValue(accessRequest.ConnectionID)),
                this.CreateParameter("@action", (int)accessRequest.RequestedAction),
                this.CreateParameter("@requestmessage", accessRequest.RequestMessage),
                this.CreateParameter("@requesteddate", accessRequest.RequestedDate),
                this.CreateParameter("@requestexpirationdate", accessRequest.RequestedExpirationDate),
                this.CreateParameter("@requestseruserid", GetGuidValue(accessRequest.RequestedUserID)),
                this.CreateParameter("@requestsedusername", accessRequest.RequestedUserName),
                this.CreateParameter("@requestedloggedusername", accessRequest.RequestedLoggedUserName),
                this.CreateParameter("@requestedtoid", accessRequest.RequestedToID),
                this.CreateParameter("@status", (int)accessRequest.Status),
                this.CreateParameter("@locked", 0)
            };

            this.ExecuteNonQuery(sql, parameters);
        }

        public override void ApproveAccessRequest(Guid id, string message, string authorizedUserName, DateTime? expirationDate)
        {
            // Sets Status to Approved and stamps the current UTC time. The approver's ID and
            // logged user name come from SecurityManager, while the display name and message come
            // from the caller. The expiration date is passed through as given and may be null.
            var sql = string.Format(
                $@"UPDATE {SQLTablePrefix}AccessRequest SET Status=@status,AuthorizedDate=@auth,AuthorizedMessage=@authmsg,AuthorizedExpirationDate=@authexpirdate,AuthorizedUserID=@authorizeduserid,AuthorizedUserName=@authorizedusername,AuthorizedLoggedUserName=@authorizedloggedusername WHERE ID=@id");

            var parameters = new IDbDataParameter[]
            {
                this.CreateParameter("@status", (int)AccessRequestStatus.Approved),
                this.CreateParameter("@auth", DateTime.UtcNow),
                this.CreateParameter("@authmsg", message),
                this.CreateParameter("@authexpirdate", expirationDate),
                this.CreateParameter("@authorizeduserid", GetGuidValue(SecurityManager.UserInfoID)),
                this.CreateParameter("@authorizedusername", authorizedUserName),
                this.CreateParameter("@authorizedloggedusername", SecurityManager.CurrentLoggedUserName),
                this.CreateParameter("@id", GetGuidValue(id))
            };

            this.ExecuteNonQuery(sql, parameters);
        }

        public override void DenyAccessRequest(Guid id, string message, string authorizedUserName)
        {
            // Uses the same stamping as approval but sets RejectedByAuthorizer. It does not touch
            // AuthorizedExpirationDate, so any value stored earlier stays in place.
            var sql = string.Format(
                $@"UPDATE {SQLTablePrefix}AccessRequest SET Status=@status,AuthorizedDate=@auth,AuthorizedMessage=@authmsg,AuthorizedUserID=@authorizeduserid,AuthorizedUserName=@authorizedusername,AuthorizedLoggedUserName=@authorizedloggedusername WHERE ID=@id");

            var parameters = new IDbDataParameter[]
            {
                this.CreateParameter("@status", (int)AccessRequestStatus.RejectedByAuthorizer),
                this.CreateParameter("@auth", DateTime.UtcNow),
                this.CreateParameter("@authmsg", message),
                this.CreateParameter("@authorizeduserid", GetGuidValue(SecurityManager.UserInfoID)),
                this.CreateParameter("@authorizedusername", authorizedUserName),
                this.CreateParameter("@authorizedloggedusername", SecurityManager.CurrentLoggedUserName),
                this.CreateParameter("@id", GetGuidValue(id))
            };

            this.ExecuteNonQuery(sql, parameters);
        }

        public override void UpdateAccessRequestStatus(Guid id, AccessRequestStatus status)
        {
            // Changes only Status; the authorization fields and the lock fields keep their values.
            var sql =
                $@"UPDATE {SQLTablePrefix}AccessRequest SET Status=@status WHERE ID=@id";

            var parameters = new IDbDataParameter[]
            {
                this.CreateParameter("@status", (int)status),
                this.CreateParameter("@id", GetGuidValue(id))
            };

            this.ExecuteNonQuery(sql, parameters);
        }

        public override void LockAccessRequest(Guid id)
        {
            // Uses the same UPDATE text as UnlockAccessRequest; only the parameter values differ.
            var sql = string.Format($@"UPDATE {SQLTablePrefix}AccessRequest SET IsLocked=@locked,OpenedByAuthorizerUserID=@authorizedunlockeduserid WHERE ID=@id");

            // Locking sets IsLocked to 1 and records the current user as OpenedByAuthorizerUserID.
            var parameters = new IDbDataParameter[]
            {
                this.CreateParameter("@locked", 1),
                this.CreateParameter("@authorizedunlockeduserid", GetGuidValue(SecurityManager.UserInfoID)),
                this.CreateParameter("@id", GetGuidValue(id))
            };

            this.ExecuteNonQuery(sql, parameters);
        }

        public override void UnlockAccessRequest(Guid id)
        {
            var sql = string.Format($@"UPDATE {SQLTablePrefix}AccessRequest SET IsLocked=@locked,OpenedByAuthorizerUserID=@authorizedunlockeduserid WHERE ID=@id");

            // Unlocking reverses LockAccessRequest by setting IsLocked to 0 and clearing the
            // opener to DBNull.
            var parameters = new IDbDataParameter[]
            {
                this.CreateParameter("@locked", 0),
                this.CreateParameter("@authorizedunlockeduserid", DBNull.Value),
                this.CreateParameter("@id", GetGuidValue(id))
            };

            this.ExecuteNonQuery(sql, parameters);
        }

        public override string GetDataSourceSettingHistoryData(int historyId)
        {
            var sql = @"SELECT Data FROM " + SQLTablePrefix + @"DataSourceSettingHistory WHERE ID=@id";
            var parameters = new IDbDataParameter[1];
            parameters[0] = this.CreateParameter("@id", historyId);

            var result = this.GetData(sql, parameters);

            // Returns Data only when exactly one row matches. Zero rows, or more than one, give an
            // empty string, and a DBNull Data value also turns into an empty string through
            // ToString.
            if (result.Rows.Count == 1)
            {
                return result.Rows[0]["Data"].ToString();
            }

            return string.Empty;
        }

        public override DataSourceSettings GetDataSourceSettings()
        {
            // Passes null to the overload that takes an argument.
            return this.GetDataSourceSettings(null);
        }

        public string[] GetDataStrings(string sql, IDbDataParameter[] parameters)
        {
            // Opens its own connection for this one query and times it with the debug stopwatch
            // under the formatted SQL.
            using (DebugStopwatchManager.Create(FormatLogSQL(sql), true, ProfilerLevel.Data))
            using (var connection = CreateDbConnection())
            {
                this.OpenConnection(connection);

                using (var command = this.CreateDbCommand(sql, connection, parameters))
                {
                    var result = new List<string>();

                    using (var reader = command.ExecuteReader())
                    {
                        // Only the first column is read. NULL values and empty strings are
                        // skipped, so the array can be shorter than the row count; for example,
                        // rows "a", NULL and "" give ["a"].
                        while (reader.Read())
                        {
                            if (!reader.IsDBNull(0))
                            {
                                var data = reader.GetString(0);

                                if (!string.IsNullOrEmpty(data))
                                {
                                    result.Add(data);
                                }
                            }
                        }
                    }

                    return result.ToArray();
                }
            }
        }

        public override DataTable GetDiagnosticDataRAW()
        {
            // Without security, or without repository support, the query reports only the current
            // database user.
            if (Security == null || !Security.IsRepositorySupported)
                return GetData($"SELECT CurrentUser = CURRENT_USER", null);

            // A blank RepositoryID falls back to the default repository's ID as a string, and
            // GetGuidValue is given that same default again as its fallback.
            var repository = string.IsNullOrWhiteSpace(RepositoryID) ?
                        ConnectionDefinitionManager.DefaultRepositoryID.ToString() :
                        RepositoryID;

            var parameters = Security.IsRepositorySupported ? new IDbDataParameter[]
            {
                CreateParameter("@userid", GetGuidValue(SecurityManager.UserInfoID)),
                CreateParameter("@repository", GetGuidValue(repository, ConnectionDefinitionManager.DefaultRepositoryID))
            } : null;

            // Calls CHECK_LOGIN_ROLE in the DaldevelSecurityManagement database. The role names
            // passed to it are built from the prefix and Security.StandardRole: with prefix "P_"
            // and role "R" it receives P_SecurityUser, P_QUERY_ROLE_R, P_EXEC_ROLE_R and
            // P_DATASOURCE_ROLE_R.
            return GetData($@"SELECT CurrentUser = CURRENT_USER, LoginRoleCheck = [DaldevelSecurityManagement].[dbo].CHECK_LOGIN_ROLE (@userid, N'{SQLTablePrefix}SecurityUser', N'{SQLTablePrefix}QUERY_ROLE_{Security.StandardRole}', N'{SQLTablePrefix}EXEC_ROLE_{Security.StandardRole}', N'{SQLTablePrefix}DATASOURCE_ROLE_{Security.StandardRole}', @repository)", parameters);
        }

        public virtual string GetSchemaXml()
        {
            // The base implementation has no schema and returns null; derived classes can override
            // it.
            return null;
        }

        public override byte[][] GetServerVersions()
        {
            using (DebugStopwatchManager.Create("DataSourceVersion"))
            {
                var component = $"{SQLTablePrefix}DataSourceVersion";

                // Joins each module row to its version row on the column named by RepositoryTableName;
                // the repository filters below are appended after the ON clause.
                var sql = $"SELECT * FROM {SQLTablePrefix}Module b INNER JOIN {component} a on a.{RepositoryTableName}=b.{RepositoryTableName}";
                IDbDataParameter[] parameters;

                // With repository support, module rows are limited to the current repository, and
                // version rows may belong to the default repository or the current one. Without
                // it, only version rows for the default repository are kept.
                if (Security.IsRepositorySupported)
                {
                    sql += $" AND b.RepositoryID=@repository WHERE a.RepositoryID=@defaultrepository OR a.RepositoryID=@repository";
                    parameters = new IDbDataParameter[]
                    {
                        CreateParameter("@defaultrepository", GetGuidValue(ConnectionDefinitionManager.DefaultRepositoryID)),
                        CreateParameter("@repository", GetGuidValue(RepositoryID, ConnectionDefinitionManager.DefaultRepositoryID)),
                    };
                }
                else
                {
                    sql += $" WHERE a.RepositoryID = @defaultrepository";
                    parameters = new IDbDataParameter[]
                    {
                        CreateParameter("@defaultrepository", GetGuidValue(ConnectionDefinitionManager.DefaultRepositoryID)),
                    };
                }

                var data = GetData(sql, parameters);
                // If the filtered query does not return all four expected columns, the same join
                // is run again with no repository filter.
                if (!CheckResultContainsColumns(data, "Name", "SchemaInfo", "AppVersion", "DataVersion"))
                {
                    sql = $"SELECT * FROM {SQLTablePrefix}Module b INNER JOIN {component} a on a.{RepositoryTableName}=b.{RepositoryTableName}";
                    sql += $" WHERE 1 = 1";
                    data = GetData(sql, new IDbDataParameter[0]);
                }
                // Only the first row is used, and DataVersion is checked for but not returned. The
                // result holds two entries, SchemaInfo bytes and then AppVersion bytes; if the
                // columns are missing or there are no rows, the method returns null.
                if (CheckResultContainsColumns(data, "SchemaInfo", "AppVersion", "DataVersion") && data.Rows.Count > 0)
                {
                    var row = data.Rows[0];
                    var versions = new List<byte[]>();
                    versions.Add(ConvertVersionToBytes(row["SchemaInfo"]));
                    versions.Add(ConvertVersionToBytes(row["AppVersion"]));
                    return versions.ToArray();
                }
                else
                    return null;
            }
        }

        public override string GetUserRoamingSettings(UserRoamingSettingType settingType, string cacheId)
        {
            // While offline the method returns null without touching the database.
            if (OfflineManager.IsOffline)
                return null;

            using (var connection = CreateDbConnection())
            {
                OpenConnection(connection);

                var sql = $"SELECT ETag FROM [{SQLTablePrefix}UserRoamingSetting] WHERE UserID=@UserID AND SettingType=@SettingType";
                var parameters = new List<IDbDataParameter>()
                        {
                            CreateParameter("@UserID", GetGuidValue(SecurityManager.UserInfoID))
                        };

                // An empty or null cacheId is replaced by a new Guid string before the parameters
                // are built.
                if (string.IsNullOrEmpty(cacheId))
                {
                    cacheId = Guid.NewGuid().ToString();
                }

                parameters.Add(CreateParameter("@SettingType", (int)settingType));
                parameters.Add(CreateParameter("@CacheID", cacheId));

                // Returns only the ETag of the current user's setting of this type, or whatever
                // ExecuteScalar gives when no row matches; the setting content itself is not read
                // here.
                var etag = ExecuteScalar<string>(string.Format(sql, SQLTablePrefix), parameters.ToArray());
                return etag;
            }
        }

        public bool HandleCancelError(Exception ex)
        {
            // Passes the check to ErrorManager.IsException with UserCancelConnectionException, so
            // callers can tell a user cancellation apart from other failures.
            return Managers.ErrorManager.IsException<UserCancelConnectionException>(ex);
        }

        public override bool HasSessionChanged()
        {
            // With caching turned off, the method compares the highest session version in the
            // database with the known version through VersionEqual and reports a change when they
            // differ.
            if (CachingEnabled == false)
            {
                var version = GetMaxSessionVersion();
                return VersionEqual(version) == false;
            }

            // With caching on, the check is left to the base class.
            return base.HasSessionChanged();
        }
    }
}
