/*
 * Search criterion on a connection's contact reference text, which it hands to
 * SearchTextDescriptor through GetText for matching. It also lists, sorted, the names of all
 * contact-type connections as choices for a combo box.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchContactReferenceDescriptor : SearchTextDescriptor
    {
        public SearchContactReferenceDescriptor()
        {
            SearchItemType = SearchItemType.ContactReference;
        }

        /// <summary>
        /// Names are not deduplicated, so two contacts with the same name both appear in the list.
        /// </summary>
        public string[] GetComboBoxContent()
        {
            List<string> values = new List<string>();

            Connection[] items = Kernel.ConnectionService.Connections;

            for (int i = 0; i < items.Length; i++)
            {
                Connection item = items[i];
                switch (item.ConnectionType)
                {
                    // Only contact-type connections contribute a name; every other type falls to
                    // the default and is skipped.
                    case ConnectionType.Contact:
                        values.Add(item.Name);
                        break;
                    default:
                        break;
                }
            }
            values.Sort();
            return values.ToArray();
        }

        protected override string GetText(Connection connection)
        {
            return connection.ContactReference;
        }

    }
}
