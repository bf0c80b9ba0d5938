/*
 * Text criterion on a connection's host domain as resolved by the connection type service. A
 * helper lists every distinct, non-empty domain across all connections, sorted, for a combo box.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchDomainDescriptor : SearchTextDescriptor
    {
        public SearchDomainDescriptor()
        {
            SearchItemType = SearchItemType.Domain;
        }

        public string[] GetComboBoxContent()
        {
            List<string> values = new List<string>();

            Connection[] items = Kernel.ConnectionService.Connections;

            for (int i = 0; i < items.Length; i++)
            {
                Connection item = items[i];

                // Same call and same false argument as GetText, so the offered choices are the
                // very text the search compares against.
                string d = Kernel.ConnectionTypeService.GetHostDomain(item, false);
                if (string.IsNullOrEmpty(d))
                {
                    continue;
                }

                if (!values.Contains(d))
                {
                    values.Add(d);
                }
            }

            values.Sort();
            return values.ToArray();
        }

        protected override string GetText(Connection connection)
        {
            return Kernel.ConnectionTypeService.GetHostDomain(connection, false);
        }
    }
}
