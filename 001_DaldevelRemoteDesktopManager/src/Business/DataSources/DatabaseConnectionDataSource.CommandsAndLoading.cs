/*
 * Builds the database commands that insert connections and update folders, loads connection
 * records into a flat list, and reads and writes per-user roaming-setting rows. The two command
 * builders assemble SQL in stages: a base statement, then injected user, security and repository
 * fragments, then table-prefix substitution, and finally preparation. Loading first logs optional
 * per-type counts, then decrypts and deserializes the records, prepares each one and keeps only
 * the included records. The user-setting methods each open and dispose their own database
 * connection.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
  public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
  {
    /// <summary>
    /// Returns null when there is no open connection to bind to.
    /// </summary>
    private IDbCommand CreateFolderUpdateCommand(IDbConnection cnToUse, Guid repositoryId)
    {
      if (cnToUse == null)
        return (IDbCommand) null;
      IDbCommand dbCommand = this.CreateDbCommand(bi.a(93565), cnToUse);
      string parameterName = bi.a(29749);
      this.InsertUserLevelSettings(dbCommand);
      // The parameter name is passed by reference, so the injection may change it.
      this.InjectFolderRepositorySql(dbCommand, ref parameterName, repositoryId);
      // Four fragments are stripped from the assembled text before the prefix is substituted.
      string sql = dbCommand.CommandText.Replace(bi.a(90838), string.Empty);
      sql = sql.Replace(bi.a(90871), string.Empty);
      sql = sql.Replace(bi.a(90857), string.Empty);
      sql = sql.Replace(bi.a(90821), string.Empty);
      // The prefix is replaced after every injection, so placeholders that come from the injected
      // fragments are replaced too.
      sql = sql.Replace(bi.a(92788), this.SQLTablePrefix);
      dbCommand.CommandText = sql;
      this.PrepareDbCommand(dbCommand);
      return dbCommand;
    }

    private IDbCommand GetInsertCommandForConnection(IDbConnection cnToUse, bool createTransactionCommand = false)
    {
      if (cnToUse == null)
        return (IDbCommand) null;
      IDbCommand dbCommand = this.CreateDbCommand(bi.a(90753), cnToUse);
      string parameterName = bi.a(29749);
      this.InsertUserLevelSettings(dbCommand);
      this.InjectRepositorySql(dbCommand, ref parameterName, createTransactionCommand, bi.a(90807), bj.c(0) != 0);
      this.InjectUserSecuritySql(dbCommand, ref parameterName, createTransactionCommand);
      // The second repository injection starts from its own parameter name, not from the value the
      // first injections may have left in parameterName.
      string cmd = bi.a(29920);
      this.InjectRepositorySql(dbCommand, ref cmd, createTransactionCommand, bi.a(90809), bj.c(1) != 0);
      this.InsertUserFolderAccessRight(dbCommand, createTransactionCommand);
      dbCommand.CommandText = dbCommand.CommandText.Replace(bi.a(92788), this.SQLTablePrefix);
      this.PrepareDbCommand(dbCommand);
      return dbCommand;
    }

    private void ProfileLoadedConnections(
      List<DatabaseConnectionInformation> connectionInformations)
    {
      // Returns early when profiling at this level is off, so the grouping below only runs when
      // its output is logged.
      if (!ProfilerManager.IsEnabled((ProfilerLevel) bj.c(300)))
        return;
      string globalRepositoryId = RepositoryManager.GlobalRepositoryID.ToString();
      // Records in the global repository are counted separately and left out of the type groups.
      int globalCount = connectionInformations.Count(info => info.RepositoryID == globalRepositoryId);
      // Records without a Connection fall into a null-key group. Groups are ordered by numeric
      // type value, where null sorts as the default value, and then by key text to break ties.
      List<IGrouping<ConnectionType?, DatabaseConnectionInformation>> groups = connectionInformations
        .Where(info => info.RepositoryID != globalRepositoryId)
        .GroupBy(info => info.Connection?.ConnectionType)
        .OrderBy(group => (int) group.Key.GetValueOrDefault())
        .ThenBy(group => group.Key.ToString())
        .ToList();
      // Nothing is logged when there are no non-global groups and the global count is not above
      // the threshold.
      if (!groups.Any() && globalCount <= bj.c(0))
        return;
      ProfilerManager.Log(bi.a(90810), (ProfilerLevel) bj.c(300), bj.c(1) != 0);
      int total = bj.c(0);
      foreach (IGrouping<ConnectionType?, DatabaseConnectionInformation> group in groups)
      {
        int count = group.Count();
        total += count;
        // For this one connection type, the log line also carries the ID of the group's first
        // connection.
        if (group.Key == (ConnectionType) bj.c(65))
          ProfilerManager.Log(string.Format(bi.a(90701), (object) group.Key, (object) count, (object) group.First().ConnectionID), (ProfilerLevel) bj.c(300), bj.c(1) != 0);
        else
          ProfilerManager.Log(string.Format(bi.a(90721), (object) group.Key, (object) count), (ProfilerLevel) bj.c(300), bj.c(1) != 0);
      }
      if (globalCount > bj.c(0))
        ProfilerManager.Log(string.Format(bi.a(90735), (object) globalCount), (ProfilerLevel) bj.c(300), bj.c(1) != 0);
      // The grand total is the sum of the group counts plus the global count.
      ProfilerManager.Log(string.Format(bi.a(90626), (object) (total + globalCount)), (ProfilerLevel) bj.c(300), bj.c(1) != 0);
    }

    private void AddLoadedConnections(
      List<DatabaseConnectionInformation> connectionInformations,
      List<Connection> allConnections)
    {
      this.ProfileLoadedConnections(connectionInformations);
      // Decryption runs on the whole list before any per-record preparation, which may depend on
      // the decrypted data.
      DatabaseConnectionInformation.DecryptAndDeserializeData(this, connectionInformations);
      ConnectionEngine engine = this.Engine;
      foreach (DatabaseConnectionInformation connectionInformation in connectionInformations)
      {
        this.PrepareConnectionInformation(connectionInformation);
        // Engine is set even on records that are then excluded.
        connectionInformation.Engine = engine;
        if (!this.IsConnectionInformationIncluded(connectionInformation))
          continue;
        // Example: with three records, one excluded and one whose Connection is null, only one
        // connection is added to allConnections.
        if (connectionInformation.Connection != null)
          allConnections.Add(connectionInformation.Connection);
      }
    }

    private void UpdateRepositoryUser(Guid userId, UserRoamingSettingType userRoamingSettingType)
    {
      using (IDbConnection cnToUse = this.CreateDbConnection((int?) null))
      {
        this.OpenConnection(cnToUse);
        string sql = bi.a(90639);
        List<IDbDataParameter> dataParameterList = new List<IDbDataParameter>();
        // The user ID and the setting type, passed as an int, are bound as parameters rather than
        // concatenated into the SQL.
        dataParameterList.Add(this.CreateParameter(bi.a(86110), this.GetGuidValue((object) userId, (object) null)));
        dataParameterList.Add(this.CreateParameter(bi.a(86118), (object) (int) userRoamingSettingType));
        this.ExecuteNonQuery(sql, dataParameterList.ToArray());
      }
    }

    private void DetectDuplicateRoots(
      Connection connection,
      IDbTransaction transaction,
      Guid? repositoryID,
      bool deleteIfFound)
    {
      if (connection == null)
        return;
      // Only connections of one specific type are checked.
      if ((int) connection.ConnectionType != bj.c(65))
        return;
      // Falls back to this source's RepositoryID when no repository is given.
      this.DetectDuplicateRoots(connection, transaction, repositoryID.HasValue ? repositoryID.ToString() : this.RepositoryID, deleteIfFound);
    }

    private bool HaveUserSettingsToRestore(UserRoamingSettingType userRoamingSettingType)
    {
      bool someRecords;
      using (IDbConnection cnToUse = this.CreateDbConnection((int?) null))
      {
        this.OpenConnection(cnToUse);
        List<IDbDataParameter> dataParameterList = new List<IDbDataParameter>();
        // The query is for the current SecurityManager user, not for a caller-supplied ID.
        dataParameterList.Add(this.CreateParameter(bi.a(86110), this.GetGuidValue((object) SecurityManager.UserInfoID, (object) null)));
        dataParameterList.Add(this.CreateParameter(bi.a(86118), (object) (int) userRoamingSettingType));
        someRecords = this.ExecuteScalar(bi.a(91087), dataParameterList.ToArray()) > bj.c(0);
      }
      return someRecords;
    }
  }
}
