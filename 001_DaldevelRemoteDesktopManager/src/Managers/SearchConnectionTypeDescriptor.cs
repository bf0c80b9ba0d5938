/*
 * A log record for macro, script or tool executions, plus a dropdown search descriptor that
 * filters by connection type name. The dropdown lists every distinct type name among the current
 * UI engine's connections and sub-connections, sorted. Matching uses each connection's type name
 * as its text.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel;
using Daldevel.RemoteDesktopManager.Business.Menus;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class LogMacroScriptToolExecutionInfo : LogConnectionInfo
    {
        public LogMacroScriptToolExecutionInfo(Connection connection, string dataSourceId, string repositoryId, string message, string comment)
            : base(connection, dataSourceId, repositoryId)
        {
            // The base constructor takes the connection and the ids, and the message and comment
            // are assigned here afterwards.
            Message = message;
            Comment = comment;
        }
    }

    public class SearchConnectionTypeDescriptor : SearchTextDescriptor
    {

        public SearchConnectionTypeDescriptor()
        {
            SearchItemType = SearchItemType.Dropdown;
        }

        public string[] GetComboBoxContent()
        {
            var connections = EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections;
            var comboList = new List<string>();

            for (int i = 0; i < connections.Length; i++)
            {
                var con = connections[i];

                // The Contains check keeps each type name once, however many connections share it.
                if (!comboList.Contains(con.ConnectionTypeName))
                {
                    comboList.Add(con.ConnectionTypeName);
                }
            }

            // Sorting with the default string comparer gives the dropdown a stable alphabetical
            // order regardless of connection order.
            comboList.Sort();

            return comboList.ToArray();
        }

        protected override string GetText(Connection connection)
        {
            return connection.ConnectionTypeName;
        }
    }
}
