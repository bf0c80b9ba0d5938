using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class MySQLSecuritySubDataSource
    {
        /// <summary>
        /// Saves the user's account, security and profile rows and group links in one transaction;
        /// when asked, the user's database login is created and granted its privileges in it too.
        /// Commands the server refuses are gathered and shown once the transaction is committed.
        /// </summary>
        private SaveDataRowResult SaveUser(UserEntity user, bool editMode, string password, SaveUserInfoAdvancedCustomData customData, Guid[] userGroupInfos)
        {
            var failedCommands = new List<FailedCommand>();
            SaveDataRowResult result;

            using (var dbConnection = this.MySQLServerConnection.CreateDbConnection())
            {
                this.MySQLServerConnection.OpenConnection(dbConnection);

                using (var dbTransaction = dbConnection.BeginTransaction())
                {
                    result = this.UpsertUserAccount(user, dbTransaction) ? SaveDataRowResult.Inserted : SaveDataRowResult.Updated;
                    this.UpsertUserSecurity(user, dbTransaction);
                    this.UpsertUserProfile(user, dbTransaction);

                    if (customData != null && customData.CreateLogin && !editMode)
                    {
                        this.CreateDatabaseLogin(user.UserSecurity.Name, password, customData.IntegratedSecurity, dbTransaction, failedCommands);
                        this.GrantDatabasePrivileges(user, customData.IntegratedSecurity, dbTransaction, failedCommands);
                    }

                    this.SaveUserInfoGroups(user, userGroupInfos, dbTransaction);
                    dbTransaction.Commit();
                }
            }

            this.ShowFailedCommandsWarning(failedCommands);
            return result;
        }
    }
}
