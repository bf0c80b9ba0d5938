/*
 * Runs multi-criteria searches over connection entries for a database-backed data source.
 * SearchAll turns each search item into a parameterized SQL predicate and limits the rows to the
 * given folders. It runs the query through GetData and turns each returned row into a Connection.
 * SearchFilterDisplayConnection applies the same kinds of criteria in memory to the connections
 * already held by PrivateConnectionManager. RemoveIncompatibleSearchItemForDatabase rebuilds an
 * advanced source's search command text, keeping optional column fragments only for the features
 * the source supports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Tools;
using RemoteDesktopManager.DotNet;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        /// <summary>
        /// Returns an empty array when no search item produced a predicate, when no folder was
        /// given, when the query fails or when it returns a null table. Otherwise it returns one
        /// Connection per usable row.
        /// </summary>
        private Connection[] SearchAll(Guid[] folders, MultiVaultSearchItemParameters search)
        {
            List<Connection> results = new List<Connection>();
            // The profiler is disposed when the using block ends, so the timing covers the query
            // and the conversion of every row.
            using (var profiler = DebugStopwatchManager.Create("Search", true, ProfilerLevel.Data))
            {
                string folderPredicate = string.Empty;
                // Folder GUIDs are joined with OR, so two folders give c."Folder" = 'a' OR
                // c."Folder" = 'b'. A null or empty array leaves the predicate empty, which later
                // makes the method return nothing.
                if (folders != null && folders.Any())
                {
                    foreach (var folder in folders)
                    {
                        // The first folder starts the string and each later one is appended with a
                        // leading OR.
                        if (string.IsNullOrWhiteSpace(folderPredicate))
                        {
                            folderPredicate = "c.\"Folder\" = '" + folder + "'";
                        }
                        else
                        {
                            folderPredicate += " OR c.\"Folder\" = '" + folder + "'";
                        }
                    }
                }

                QueryInfo queryInfo = new QueryInfo();
                // Both filters are wrapped in parentheses so the ORs between folders cannot mix
                // with the ANDs between search predicates.
                queryInfo.SQLQuery = "SELECT c.* FROM \"{0}Connection\" as c WHERE ({1}) AND ({2})";
                queryInfo.Predicates = new List<string>();

                queryInfo.Params = new List<IDbDataParameter>();
                // ParamCount is the per-item index used in both the SQL placeholder and the
                // parameter name. It keeps parameters from different items distinct.
                queryInfo.ParamCount = 0;

                // The loop runs outside the try below, so an exception thrown while building
                // predicates, such as from Enum.Parse, leaves this method instead of being logged.
                foreach (MultiVaultSearchItemData searchItem in search.Data)
                {
                    switch (searchItem.SearchItemType)
                    {
                        case SearchItemType.ConnectionType:
                            {
                                queryInfo.Predicates.Add(String.Format("c.\"ConnectionType\" = @{0}", queryInfo.ParamCount));
                                // The item's Value holds the enum as text. Enum.Parse accepts a
                                // member name or numeric string, and the result is stored as its
                                // int value to match the column.
                                queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + queryInfo.ParamCount, (int)Enum.Parse(typeof(ConnectionType), searchItem.Value)));
                                break;
                            }
                        case SearchItemType.CreationTime:
                            {
                                // The range is exclusive at both ends. Begin and End prefixes
                                // share the item index, so the third item yields @Begin2 and
                                // @End2.
                                queryInfo.Predicates.Add(string.Format("(c.\"DateCreated\" > @Begin{0} AND c.\"DateCreated\" < @End{0})", queryInfo.ParamCount));
                                queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + "Begin" + queryInfo.ParamCount, searchItem.BeginDate));
                                queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + "End" + queryInfo.ParamCount, searchItem.EndDate));

                                break;
                            }
                        case SearchItemType.Name:
                            {
                                // An empty value adds no predicate, but the item still consumes a
                                // ParamCount slot.
                                if (!String.IsNullOrEmpty(searchItem.Value))
                                {
                                    // IS is an exact equality test; the break exits the switch
                                    // straight away.
                                    if (searchItem.ExpressionOption == SearchItemText.IS)
                                    {
                                        queryInfo.Predicates.Add(string.Format("c.\"Name\" = @{0}", queryInfo.ParamCount));
                                        queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + queryInfo.ParamCount, searchItem.Value));
                                        break;
                                    }

                                    // Only the start-with and end-with options, plain or
                                    // case-sensitive, set these flags. CONTAINS leaves both false,
                                    // and LikeEscapeString then decides how to wrap the value with
                                    // wildcards.
                                    bool startWith = searchItem.ExpressionOption == SearchItemText.STARTWITH || searchItem.ExpressionOption == (SearchItemText)SearchExpressionMethod.STARTWITH_CASE_SENSITIVE;
                                    bool endWith = searchItem.ExpressionOption == SearchItemText.ENDWITH || searchItem.ExpressionOption == (SearchItemText)SearchExpressionMethod.ENDWITH_CASE_SENSITIVE;
                                    // ESCAPE '!' makes '!' the escape character inside the pattern
                                    // that LikeEscapeString builds from the user's value.
                                    queryInfo.Predicates.Add(string.Format("c.\"Name\" LIKE @{0} ESCAPE '!'", queryInfo.ParamCount));
                                    queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + queryInfo.ParamCount, LikeEscapeString(searchItem.Value, startWith, endWith)));
                                    break;
                                }
                                break;
                            }
                        case SearchItemType.ModificationTime:
                            {
                                queryInfo.Predicates.Add(string.Format("(c.\"DateModified\" > @Begin{0} AND c.\"DateModified\" < @End{0})", queryInfo.ParamCount));
                                queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + "Begin" + queryInfo.ParamCount, searchItem.BeginDate));
                                queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + "End" + queryInfo.ParamCount, searchItem.EndDate));

                                break;
                            }
                        case SearchItemType.Group:
                            {
                                // Group filtering mirrors the Name case, applied to the Group
                                // column.
                                if (!String.IsNullOrEmpty(searchItem.Value))
                                {
                                    if (searchItem.ExpressionOption == SearchItemText.IS)
                                    {
                                        queryInfo.Predicates.Add(string.Format("c.\"Group\" = @{0}", queryInfo.ParamCount));
                                        queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + queryInfo.ParamCount, searchItem.Value));
                                        break;
                                    }

                                    // Same option mapping as for Name: plain and case-sensitive
                                    // start-with or end-with set the matching flag.
                                    bool startWith = searchItem.ExpressionOption == SearchItemText.STARTWITH || searchItem.ExpressionOption == (SearchItemText)SearchExpressionMethod.STARTWITH_CASE_SENSITIVE;
                                    bool endWith = searchItem.ExpressionOption == SearchItemText.ENDWITH || searchItem.ExpressionOption == (SearchItemText)SearchExpressionMethod.ENDWITH_CASE_SENSITIVE;
                                    queryInfo.Predicates.Add(string.Format("c.\"Group\" LIKE @{0} ESCAPE '!'", queryInfo.ParamCount));
                                    queryInfo.Params.Add(CreateParameter(DatabaseConnectionConstants.PARAM_NAME + queryInfo.ParamCount, LikeEscapeString(searchItem.Value, startWith, endWith)));
                                    break;
                                }
                                break;
                            }
                        case SearchItemType.Tags:
                            {
                                // The tags are matched against the entry's metadata, where the
                                // keywords are kept.
                                if (!String.IsNullOrWhiteSpace(searchItem.Value))
                                {
                                    // The helper receives queryInfo by ref so it can append its own
                                    // predicate and parameter under the current ParamCount.
                                    AddTagSearchPredicate(searchItem, ref queryInfo);
                                }
                                break;
                            }
                    }

                    // The index grows after every item, even ones that added nothing. With a blank
                    // Name item first and a Group item second, the Group parameter uses index 1.
                    queryInfo.ParamCount += 1;
                }

                DataTable fules;
                try
                {
                    // A search needs both at least one criterion and at least one folder. Without
                    // either, no query is sent.
                    if (queryInfo.Predicates.Count <= 0 || string.IsNullOrWhiteSpace(folderPredicate))
                    {
                        return new Connection[0];
                    }

                    // The template takes the table prefix in {0}, the folder filter in {1} and
                    // the combined search predicates in {2}.
                    fules = GetData(String.Format(queryInfo.SQLQuery, this.SQLTablePrefix, folderPredicate, BuildPredicates(queryInfo.Predicates)), queryInfo.Params.ToArray());
                }
                catch (Exception ex)
                {
                    // Query failures are logged without surfacing an error, and the caller gets an
                    // empty result.
                    LogManager.LogSilentError(ex);
                    return new Connection[0];
                }

                // GetData may hand back null; that is treated the same as no matches.
                if (fules == null)
                {
                    return new Connection[0];
                }

                foreach (DataRow dataRow in fules.Rows)
                {
                    if (dataRow != null)
                    {
                        string repository = dataRow.GetStringField(DatabaseConnectionConstants.REPOSITORY_ID);
                        string id = dataRow.GetStringField(DatabaseConnectionConstants.ID);

                        Connection local_Connection;
                        // Rows from the current repository resolve to the engine's already loaded
                        // instance. FindConnection can return null, which the check below drops.
                        if (RepositoryManager.IsCurrentRepository(this, repository))
                        {
                            local_Connection = EngineCurrencyManager.DataSourceEngine.FindConnection(id);
                        }
                        else
                        {
                            // Rows from another repository become a new instance of the row's
                            // connection type. Only group, ID, name (read from the SEARCH_NAME
                            // column), repository and description are filled in. new Guid throws
                            // if the ID text is not a GUID, and that exception leaves this method
                            // because it is outside the try.
                            local_Connection = ConnectionManager.CreateConnectionInstance((ConnectionType)dataRow.GetIntField(DatabaseConnectionConstants.CONNECTION_TYPE), false, false);
                            local_Connection.Group = dataRow.GetStringField(DatabaseConnectionConstants.GROUP);
                            local_Connection.ID = new Guid(id);
                            local_Connection.Name = dataRow.GetStringField(DatabaseConnectionConstants.SEARCH_NAME);
                            local_Connection.RepositoryID = repository;
                            local_Connection.Description = dataRow.GetStringField(DatabaseConnectionConstants.DESCRIPTION);
                        }

                        // Rows that did not resolve to a connection are skipped instead of adding
                        // null entries.
                        if (local_Connection != null)
                        {
                            results.Add(local_Connection);
                        }
                    }
                }

                return results.ToArray();
            }
        }

        /// <summary>
        /// Filter the connections that are on display in the main data grid. It does not call the search of the data source.
        /// </summary>
        /// <param name="search"></param>
        private Connection[] SearchFilterDisplayConnection(MultiVaultSearchItemParameters search)
        {
            // Filtering starts from every connection currently held, and each search item narrows
            // the list further.
            List<Connection> results = new List<Connection>();
            Connection[] connections = PrivateConnectionManager.Connections;
            results.AddRange(connections);
            // Counts the items that reached the end of the loop body. Items skipped with continue
            // do not count.
            int appliedFilterCount = 0;

            foreach (MultiVaultSearchItemData searchItem in search.Data)
            {
                switch (searchItem.SearchItemType)
                {
                    case SearchItemType.ConnectionType:
                        {
                            // Enum.Parse throws on text that names no ConnectionType, which ends
                            // the whole filter.
                            ConnectionType connectionType = (ConnectionType)Enum.Parse(typeof(ConnectionType), searchItem.Value);
                            results = results.Where(connection => connection.ConnectionType == connectionType).ToList();
                            break;
                        }
                    case SearchItemType.CreationTime:
                        // Unlike the SQL search, both ends of the range are inclusive here.
                        results = results.Where(connection => connection.CreationDateTime >= searchItem.BeginDate && connection.CreationDateTime <= searchItem.EndDate).ToList();
                        break;
                    case SearchItemType.Name:
                        // A blank value skips the item entirely, including the appliedFilterCount
                        // increment below.
                        if (String.IsNullOrWhiteSpace(searchItem.Value))
                        {
                            continue;
                        }

                        // Both sides are upper-cased, so every option here matches regardless of
                        // case. An option outside these four cases, such as a case-sensitive
                        // variant, leaves the list unchanged but still counts as an applied
                        // filter.
                        switch (searchItem.ExpressionOption)
                        {
                            case SearchItemText.CONTAINS:
                                {
                                    results = results.Where(connection => connection.Name.ToUpper().Contains(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                            case SearchItemText.IS:
                                {
                                    results = results.Where(connection => connection.Name.ToUpper() == searchItem.Value.ToUpper()).ToList();
                                    break;
                                }
                            case SearchItemText.STARTWITH:
                                {
                                    results = results.Where(connection => connection.Name.ToUpper().StartsWith(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                            case SearchItemText.ENDWITH:
                                {
                                    results = results.Where(connection => connection.Name.ToUpper().EndsWith(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                        }
                        break;
                    case SearchItemType.ModificationTime:
                        results = results.Where(connection => connection.UpdateDateTime >= searchItem.BeginDate && connection.UpdateDateTime <= searchItem.EndDate).ToList();
                        break;
                    // Group matching follows the same rules as Name, applied to the connection's
                    // Group text.
                    case SearchItemType.Group:
                        if (String.IsNullOrWhiteSpace(searchItem.Value))
                        {
                            continue;
                        }

                        switch (searchItem.ExpressionOption)
                        {
                            case SearchItemText.CONTAINS:
                                {
                                    results = results.Where(connection => connection.Group.ToUpper().Contains(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                            case SearchItemText.IS:
                                {
                                    results = results.Where(connection => connection.Group.ToUpper() == searchItem.Value.ToUpper()).ToList();
                                    break;
                                }
                            case SearchItemText.STARTWITH:
                                {
                                    results = results.Where(connection => connection.Group.ToUpper().StartsWith(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                            case SearchItemText.ENDWITH:
                                {
                                    results = results.Where(connection => connection.Group.ToUpper().EndsWith(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                        }
                        break;
                    case SearchItemType.Tags:
                        // A blank tag value skips the item and does not count as an applied
                        // filter.
                        if (String.IsNullOrWhiteSpace(searchItem.Value))
                        {
                            continue;
                        }

                        switch (searchItem.ExpressionOption)
                        {
                            case SearchItemText.CONTAINS:
                                {
                                    // Tags are compared against the Keywords string as a whole. IS
                                    // only matches when the full keyword text equals the value,
                                    // not when a single tag does.
                                    results = results.Where(connection => connection.MetaInformation.Keywords.ToUpper().Contains(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                            case SearchItemText.IS:
                                {
                                    results = results.Where(connection => connection.MetaInformation.Keywords.ToUpper() == searchItem.Value.ToUpper()).ToList();
                                    break;
                                }
                            case SearchItemText.STARTWITH:
                                {
                                    results = results.Where(connection => connection.MetaInformation.Keywords.ToUpper().StartsWith(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                            case SearchItemText.ENDWITH:
                                {
                                    results = results.Where(connection => connection.MetaInformation.Keywords.ToUpper().EndsWith(searchItem.Value.ToUpper())).ToList();
                                    break;
                                }
                        }
                        break;
                }

                appliedFilterCount++;
            }

            // If no item counted, the method returns an empty array rather than the full list. For
            // example, a search holding only a blank Name item returns nothing.
            if (appliedFilterCount > 0)
            {
                return results.ToArray();
            }
            else
            {
                return new Connection[0];
            }
        }

        /// <summary>
        /// Only advanced data sources are affected. For other sources, or a null command, the
        /// command is left as it is.
        /// </summary>
        private void RemoveIncompatibleSearchItemForDatabase(IDbCommand searchCommand)
        {
            if (searchCommand == null) { return; }

            if(this.IsAdvancedDataSource)
            {
                // The text is rebuilt from the advanced search template each call, so whatever the
                // command held before is replaced completely.
                string query = SQL_SEARCH_ADVANCED_SEARCH;

                // Each placeholder becomes its SQL fragment when the matching feature is supported
                // and is removed otherwise. The result only selects secret and count columns the
                // source can supply.
                query = query.Replace(DatabaseConnectionConstants.SUPPORT_SECRET, Security.IsRepositorySupported ? DatabaseConnectionConstants.SQL_COLUMN_SUPPORTSECRET : string.Empty);
                query = query.Replace(DatabaseConnectionConstants.SUPPORT_ATTACHMENT_COUNT, SupportAttachmentCount ? DatabaseConnectionConstants.SQL_QUERY_SUPPORTOPENATTACHMENTCOUNT : string.Empty);
                query = query.Replace(DatabaseConnectionConstants.SUPPORT_TODO_COUNT, SupportTodoOpenCount ? DatabaseConnectionConstants.SQL_QUERY_SUPPORTOPENTODOCOUNT : string.Empty);
                query = query.Replace(DatabaseConnectionConstants.SUPPORT_HANDBOOK_COUNT, SupportHandbookCount ? DatabaseConnectionConstants.SQL_QUERY_SUPPORTOPENHANDBOOKCOUNT : string.Empty );

                // The rewritten text is assigned to the caller's command object, so the change is
                // visible to whoever runs that command.
                searchCommand.CommandText = query;
            }
        }
    }
}
