/*
 * Text criterion on a connection's full host. A helper gathers the distinct, non-empty full host
 * values of all connections in sorted order for a combo box.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchHostDescriptor : SearchTextDescriptor
    {
        public SearchHostDescriptor()
        {
            SearchItemType = SearchItemType.Host;
        }

        public string[] GetComboBoxContent()
        {

            Connection[] items = Kernel.ConnectionService.Connections;
            List<string> values = new List<string>();

            for (int i = 0; i < items.Length; i++)
            {
                Connection item = items[i];

                // The duplicate check runs before the empty check; empty values are never added,
                // so the order does not change the result.
                if (values.Contains(item.HostFull))
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(item.HostFull))
                {
                    values.Add(item.HostFull);
                }
            }
            values.Sort();
            return values.ToArray();
        }

        protected override string GetText(Connection connection)
        {
            return connection.HostFull;
        }

    }
}
