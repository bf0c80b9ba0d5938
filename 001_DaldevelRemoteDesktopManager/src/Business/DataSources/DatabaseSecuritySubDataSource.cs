/*
 * Runs the security data operations of a database-backed connection source: moving every
 * repository's connections to a new security provider, deleting group infos, repositories and
 * roles, and reading group infos, connection overrides and their hash. Each member reaches the
 * database through the parent cast to DatabaseConnectionDataSource, which creates connections and
 * parameters, supplies the table prefix and suffix, and executes queries. The delete methods and
 * the provider change open their own connection, run their statements in one transaction and
 * commit once at the end. On an exception they roll back, log or show the error and return false.
 * Table names come from formatting query templates with the prefix and sometimes the suffix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class DatabaseSecuritySubDataSource : SecuritySubDataSource
    {
        private UserEntity _user;

        /// <summary>
        /// Reports to callers that this source supports encrypting content.
        /// </summary>
        public override bool IsContentEncryptionSupported
        {
            get { return true; }
        }

        public override bool IsUserEmailRequired
        {
            get { return false; }
        }

        /// <summary>
        /// Null here; a derived class can override it to supply its own details.
        /// </summary>
        protected virtual string ConnectionDetails
        {
            get { return null; }
        }

        /// <summary>
        /// Because of the "as" cast this is null when the parent is any other type, and most
        /// methods below dereference it without a check, so they need a database parent.
        /// </summary>
        private DatabaseConnectionDataSource DbSource
        {
            get { return Parent as DatabaseConnectionDataSource; }
        }

        /// <summary>
        /// Accepts null and swallows any rollback error, so it can be called from a catch block
        /// without hiding the exception that led there.
        /// </summary>
        public static void Rollback(IDbTransaction dbTransaction)
        {
            if (dbTransaction == null)
                return;

            try
            {
                dbTransaction.Rollback();
            }
            catch { } //could be already disposed or committed, etc
        }

        /// <summary>
        /// Re-saves the connections of every repository through the new provider, then stores the
        /// provider name and configuration in the data source settings, all in one transaction. It
        /// returns false without touching anything when the parent is not a database source or the
        /// configuration result is null.
        /// </summary>
        public override bool ChangeSecurityProvider(ISecurityProvider securityProvider, SecurityProviderConfigurationResult configurationResult)
        {
            IDbTransaction mainTransaction = null;
            bool returnValue = false;

            string currentRepositoryID = null;

            ISecurityProvider oldSecurityProvider = null;

            var dbSource = Parent as DatabaseConnectionDataSource;
            if (dbSource == null || configurationResult == null)
                return false;

            Connection[] connections = null;

            using (IDbConnection mainConnection = dbSource.CreateDbConnection())
            {
                IDbConnection conn = mainConnection;
                if (conn == null)
                {
                    returnValue = false;
                    return returnValue;
                }

                // The global repository is appended so its connections migrate along with the
                // others. This list is read before the try block, so an exception here propagates
                // instead of returning false.
                List<Guid> repositoriesGuid = dbSource.Security.GetRepositories(true).Select(x => x.ID).ToList();
                repositoriesGuid.Add(BusinessManager.RepositoryService.GlobalRepositoryID);

                DbSource.OpenConnection(mainConnection);

                //begin transaction
                mainTransaction = mainConnection.BeginTransaction();
                try
                {
                    // Initialized against the parent before any data moves; being inside the try,
                    // a failure here rolls back and returns false.
                    securityProvider.Initialize((IConnectionDataSource)Parent, configurationResult);

                    currentRepositoryID = dbSource.RepositoryID;

                    // Cloned once before the loop, so every repository is handled with the same
                    // copy of the old provider even while the new one is passed to
                    // SaveConnections.
                    oldSecurityProvider = dbSource.Engine.SecurityProvider.Clone();

                    //get the connections to migrate
                    foreach (Guid repID in repositoriesGuid)
                    {
                        // Read inside the main transaction for the repository of this pass.
                        connections = dbSource.GetConnections(repID, mainTransaction);

                        // RepositoryID is switched for each save and restored after the loop; with
                        // repositories A and the global one G, it is set to A, then G, then back
                        // to the value saved on entry.
                        dbSource.RepositoryID = repID.ToString();

                        dbSource.Engine.SecurityProvider = oldSecurityProvider;

                        dbSource.SaveConnections(connections, mainTransaction, securityProvider, repID);
                    }

                    dbSource.RepositoryID = currentRepositoryID;

                    //set new config
                    DataSourceSettings dataSourceSetting = dbSource.GetDataSourceSettings(mainTransaction);

                    // When no settings row exists yet, a fresh one is created so the provider name
                    // and configuration are still saved.
                    if (dataSourceSetting == null)
                    {
                        dataSourceSetting = new DataSourceSettings();
                    }

                    dataSourceSetting.SecurityProviderName = securityProvider.Name;
                    dataSourceSetting.SecurityProviderSettings = configurationResult.Configuration;

                    dbSource.SaveDataSourceSettings(dataSourceSetting, mainTransaction);

                    mainTransaction.Commit();

                    // These run only after the commit succeeds, so a failed commit leaves the
                    // engine on the old provider and never publishes the new one.
                    //set new security provider
                    dbSource.Engine.SecurityProvider = securityProvider;

                    EngineCurrencyManager.SetSecurityProvider(dbSource.Engine, securityProvider);

                    returnValue = true;
                }
                catch (Exception ex)
                {
                    // Rollback and dispose are needed because the transaction covers every
                    // repository; a failure in any one repository undoes the whole change, and the
                    // repository that was current on entry is restored once it has been read.
                    if (currentRepositoryID != null)
                        dbSource.RepositoryID = currentRepositoryID;
                    DbSource.Rollback(mainTransaction);
                    // Shows the full exception text to the user; nothing is written to the
                    // parent's log on this path.
                    MessageBoxHelper.ShowErrorMessage(ex.ToString(), null, null);
                    returnValue = false;
                }
                finally
                {
                    if (mainTransaction != null)
                        mainTransaction.Dispose();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Runs three statements in one transaction, each bound to the group info id. The third
        /// also binds the current UTC time and the Windows and logged-in user names, converted by
        /// ToDBString. Any failure rolls back all three, logs, shows a message and returns false.
        /// </summary>
        public override bool DeleteGroupInfo(Guid groupInfoId)
        {
            IDbDataParameter[] parameters = null;
            bool returnValue = false;
            using (IDbConnection conn = DbSource.CreateDbConnection())
            {
                DbSource.OpenConnection(conn);

                IDbTransaction transaction = conn.BeginTransaction();
                try
                {
                    string sqlQuery = "";

                    parameters = new IDbDataParameter[1] { DbSource.CreateParameter(_probe_3_xR1P3PLhZK3ExWzNx, DbSource.GetGuidValue(groupInfoId)) };
                    DbSource.ExecuteNonQuery(string.Format(sqlQuery, DbSource.SQLTablePrefix), transaction, parameters);

                    sqlQuery = "";
                    parameters = new IDbDataParameter[1] { DbSource.CreateParameter(_probe_3_xR1P3PLhZK3ExWzNx, DbSource.GetGuidValue(groupInfoId)) };
                    DbSource.ExecuteNonQuery(string.Format(sqlQuery, DbSource.SQLTablePrefix), transaction, parameters);

                    sqlQuery = _probe_1_ntmiA7xslXV9p18be;
                    parameters = new IDbDataParameter[6] { DbSource.CreateParameter(_probe_3_xR1P3PLhZK3ExWzNx, DbSource.GetGuidValue(groupInfoId))
                        , DbSource.CreateParameter("", DbSource.GetGuidValue(groupInfoId))
                        , DbSource.CreateParameter(_probe_37_3GKeH43hL7NWgn, DateTime.UtcNow)
                        , DbSource.CreateParameter(_probe_49_UGMBkp, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0))
                        , DbSource.CreateParameter(_probe_70_Z0vtaRnaof3oC, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0))
                        , DbSource.CreateParameter("", DbSource.GetGuidValue(groupInfoId)) };
                    // The template receives the table prefix as {0} and the suffix as {1}.
                    DbSource.ExecuteNonQuery(string.Format(sqlQuery, DbSource.SQLTableSuffix == null ? DbSource.SQLTablePrefix : DbSource.SQLTablePrefix, DbSource.SQLTableSuffix), transaction, parameters);

                    transaction.Commit();
                    returnValue = true;
                }
                catch (Exception ex)
                {
                    DbSource.Rollback(transaction);
                    Parent.LogError(ex, true);
                    MessageBoxHelper.Error(string.Format(MsgResources.UnableToDeleteTheUserX, ex.Message));
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Picks between two statement templates and runs the chosen one with a shared tail in a
        /// single call inside a transaction. When newRepositoryID is null the lookup is skipped and
        /// the second template is used. When it is set, a scalar query checks that the target
        /// exists, and a non-null result selects the first template.
        /// </summary>
        public override bool DeleteRepository(Guid repositoryId, Guid? newRepositoryID)
        {
            IDbDataParameter[] parameters = null;
            bool returnValue = false;
            using (IDbConnection conn = DbSource.CreateDbConnection())
            {
                DbSource.OpenConnection(conn);

                IDbTransaction transaction = conn.BeginTransaction();
                try
                {
                    bool isPrimaryRepository = newRepositoryID != null;

                    if (isPrimaryRepository)
                    {
                        parameters = new IDbDataParameter[1] { DbSource.CreateParameter(_probe_0_svtGMFRaDvZ, DbSource.GetGuidValue(newRepositoryID)) };
                        string primarysql = _probe_1_4QRAliaO3;
                        // This lookup is not passed the transaction, and the id is bound through
                        // GetGuidValue.
                        isPrimaryRepository = DbSource.ExecuteScalar<Object>(string.Format(primarysql, DbSource.SQLTablePrefix), parameters) != null;
                    }

                    string sqlQuery;
                    if (isPrimaryRepository)
                    {
                        sqlQuery = _probe_3_Lx0pEEUEi82BlI79;
                    }
                    else
                    {
                        sqlQuery = _probe_5_vzDlJOEkaKABT9f4h;
                    }
                    // The common tail is appended to whichever variant was chosen, so both parts
                    // run in one ExecuteNonQuery with the same five parameters.
                    sqlQuery += _probe_7_PhwR8dBMXQ;

                    // newRepositoryID is bound even when null, through GetGuidValue.
                    parameters = new IDbDataParameter[5] { DbSource.CreateParameter("", DbSource.GetGuidValue(repositoryId))
                        , DbSource.CreateParameter(_probe_0_svtGMFRaDvZ, DbSource.GetGuidValue(newRepositoryID))
                        , DbSource.CreateParameter(_probe_37_3GKeH43hL7NWgn, DateTime.UtcNow)
                        , DbSource.CreateParameter(_probe_49_UGMBkp, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0))
                        , DbSource.CreateParameter(_probe_70_Z0vtaRnaof3oC, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)) };

                    DbSource.ExecuteNonQuery(string.Format(sqlQuery, DbSource.SQLTablePrefix), transaction, parameters);

                    transaction.Commit();
                    returnValue = true;
                }
                catch (Exception ex)
                {
                    DbSource.Rollback(transaction);
                    Parent.LogError(ex, true);
                    MessageBoxHelper.Error(MsgResources.UnableToDeleteTheRoleCrLfCrLf + ex.Message);
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes by the id of the role's user account in two statements inside one transaction.
        /// role.UserAccount.ID is read inside the try, so a null role or account ends in a rollback
        /// and a false result, not an unhandled exception.
        /// </summary>
        public override bool DeleteRole(RoleEntity role)
        {
            IDbDataParameter[] parameters = null;
            bool returnValue = false;
            using (IDbConnection conn = DbSource.CreateDbConnection())
            {
                DbSource.OpenConnection(conn);

                IDbTransaction transaction = conn.BeginTransaction();
                try
                {
                    // The first template is formatted with the prefix only; the second also
                    // receives the suffix as {1}.
                    string sqlQuery = string.Format(_probe_0_q5wHQpV6Ij, DbSource.SQLTablePrefix);

                    parameters = new IDbDataParameter[1] { DbSource.CreateParameter(_probe_11_pz8ttUPyV4, DbSource.GetGuidValue(role.UserAccount.ID)) };
                    DbSource.ExecuteNonQuery(sqlQuery, transaction, parameters);

                    sqlQuery = "";
                    parameters = new IDbDataParameter[4] { DbSource.CreateParameter(_probe_35_XklOieySusi, DbSource.GetGuidValue(role.UserAccount.ID))
                        , DbSource.CreateParameter(_probe_37_3GKeH43hL7NWgn, DateTime.UtcNow)
                        , DbSource.CreateParameter(_probe_49_UGMBkp, SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0))
                        , DbSource.CreateParameter(_probe_70_Z0vtaRnaof3oC, SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)) };
                    // Besides the account id, this binds the UTC time and the current Windows and
                    // logged-in user names.
                    DbSource.ExecuteNonQuery(string.Format(sqlQuery, DbSource.SQLTablePrefix, DbSource.SQLTableSuffix), transaction, parameters);

                    transaction.Commit();
                    returnValue = true;
                }
                catch (Exception ex)
                {
                    DbSource.Rollback(transaction);
                    Parent.LogError(ex, true);
                    MessageBoxHelper.Error(MsgResources.UnableToDeleteTheRoleCrLfCrLf + ex.Message);
                    returnValue = false;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Returns null when unsupported; otherwise the raw DataTable, with the prefix placed
        /// between two fixed query fragments instead of formatted in.
        /// </summary>
        public override DataTable GetAllUserGroupInfos()
        {
            if (!IsSupported)
                return null;
            return DbSource.GetData(_probe_0_skQppwM + DbSource.SQLTablePrefix + _probe_2_pwGWzUkQAgnJE);
        }

        /// <summary>
        /// Has no IsSupported check; it binds the inherited UserID and returns the single string
        /// value the query yields for that user.
        /// </summary>
        public override string GetConnectionOverrides()
        {
            IDbDataParameter[] parameters = new IDbDataParameter[1] { DbSource.CreateParameter(_probe_1_YcNEyRNAqbJb, DbSource.GetGuidValue(UserID)) };

            return DbSource.ExecuteScalar<string>(string.Format(_probe_5_uUwlHhawiov9, DbSource.SQLTablePrefix), parameters);
        }

        /// <summary>
        /// Returns null when GetUser finds no user. Any error while querying falls back to the base
        /// class result, so a database failure does not reach the caller.
        /// </summary>
        public override string GetConnectionOverridesHash()
        {
            UserEntity user = GetUser();

            if (user == null)
                return null;

            try
            {
                string sql = _probe_1_vZp9yI0dI5iMwSRpMkZ;
                sql = string.Format(sql, DbSource.SQLTablePrefix);

                // Bound to the id of the user's account, not to UserID as in
                // GetConnectionOverrides.
                return DbSource.ExecuteScalar<string>(sql, new[] { DbSource.CreateParameter(_probe_11_pz8ttUPyV4, DbSource.GetGuidValue(user.UserAccount.ID)) });
            }
            catch { return base.GetConnectionOverridesHash(); }
        }

        /// <summary>
        /// Each result row becomes an entity through GroupInfoEntity.ToEntity; an empty result
        /// gives an empty array, and an unsupported source gives null.
        /// </summary>
        public override GroupInfoEntity[] GetGroupInfos()
        {
            string sqlQuery = _probe_0_ckLVjg;

            if (!IsSupported)
                return null;

            sqlQuery = string.Format(sqlQuery, DbSource.SQLTablePrefix);
            return DbSource.GetData(sqlQuery).Rows.Cast<DataRow>().Select(GroupInfoEntity.ToEntity).ToArray();
        }

        /// <summary>
        /// Like the parameterless overload, but the query is bound to the given user info id, so
        /// only that user's group infos are mapped.
        /// </summary>
        public override GroupInfoEntity[] GetGroupInfos(Guid userInfoId)
        {
            if (!IsSupported)
                return null;

            string sqlQuery = _probe_0_GuDIfdRJ88H6I;
            sqlQuery = string.Format(sqlQuery, DbSource.SQLTablePrefix);
            return DbSource.GetData(sqlQuery, new[] { DbSource.CreateParameter(_probe_15_7U4EvM1AMxzC, DbSource.GetGuidValue(userInfoId)) }).Rows.Cast<DataRow>().Select(GroupInfoEntity.ToEntity).ToArray();
        }
    }
}
