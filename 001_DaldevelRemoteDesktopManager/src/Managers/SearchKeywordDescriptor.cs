/*
 * Matches connections against keywords in one of two modes chosen by the search's FreeSearch flag.
 * In keyword mode, Search parses the search value into Keyword objects through the keywords
 * service and compares their Value strings with the keywords linked to the connection, combining
 * them by And, Or or Xor. In free mode, FreeTxtSearch compares the search value as plain text with
 * the raw keywords string in the connection's meta information. Missing search data or connection
 * includes every connection.
 */
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchKeywordDescriptor : SearchDescriptor
    {
        public SearchKeywordDescriptor()
        {
            SearchItemType = SearchItemType.Keyword;
        }

        public override bool IsIncluded(SearchItemData data, Connection connection)
        {
            if (data == null || connection == null)
            {
                return true;
            }

            if (!data.FreeSearch)
            {
                return this.Search(data, connection);
            }
            return this.FreeTxtSearch(data, connection);
        }

        private Keyword[] GetKeywords(Connection connection)
        {
            Keyword[] linkedKeywords = Kernel.KeywordsService.GetKeywords(string.Empty, new Connection[] { connection }).ToArray();

            return linkedKeywords;
        }

        /// <summary>
        /// Uses the single-argument overload of the keywords service to turn the search text into
        /// Keyword objects.
        /// </summary>
        private Keyword[] SplitString(string stringKeywords)
        {
            return Kernel.KeywordsService.GetKeywords(stringKeywords);
        }

        private string GetFreeString(Connection connection)
        {
            return connection.MetaInformation.Keywords;
        }

        private bool Search(SearchItemData data, Connection connection)
        {
            Keyword[] keysto = SplitString(data.Value);

            Keyword[] linkedKeywords = GetKeywords(connection);

            switch (data.ExpressionLogicalOperator)
            {
                // And: every search keyword must appear among the linked ones, compared by Value
                // with exact string equality; e.g. search a,b against linked a,b,c matches,
                // against a,c does not. A connection with no linked keywords never matches, while
                // an empty search list matches any connection that has at least one.
                case SearchItemLogicalOperator.And:
                {
                    if (linkedKeywords == null || linkedKeywords.Length < 1)
                    {
                        return false;
                    }

                    foreach (Keyword currentSearch in keysto)
                    {
                        bool found = false;

                        foreach (Keyword currentLink in linkedKeywords)
                        {
                            if (currentSearch.Value == currentLink.Value)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {
                            return false;
                        }
                    }

                    return true;
                }
                // Or: the first search keyword found among the linked ones includes the
                // connection; e.g. a,b against c,b matches. No linked keywords, or no search
                // keywords, excludes it.
                case SearchItemLogicalOperator.Or:
                {
                    if (linkedKeywords == null || linkedKeywords.Length < 1)
                    {
                        return false;
                    }

                    foreach (Keyword currentSearch in keysto)
                    {
                        foreach (Keyword currentLink in linkedKeywords)
                        {
                            if (currentSearch.Value == currentLink.Value)
                            {
                                return true;
                            }
                        }
                    }

                    return false;
                }
                // Xor includes a connection only when none of the search keywords is linked to it,
                // so a connection without linked keywords is always included; e.g. a,b against c
                // matches, against b,c does not.
                case SearchItemLogicalOperator.Xor:
                {
                    if (linkedKeywords == null || linkedKeywords.Length < 1)
                    {
                        return true;
                    }

                    foreach (Keyword currentSearch in keysto)
                    {
                        bool found = false;

                        foreach (Keyword currentLink in linkedKeywords)
                        {
                            if (currentSearch.Value == currentLink.Value)
                            {
                                found = true;
                            }
                        }
                        if (found)
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }

            // Reached only for an operator outside And, Or and Xor, which excludes the connection.
            return false;
        }

        private bool FreeTxtSearch(SearchItemData data, Connection connection)
        {
            string stringToSearch = data.Value;

            string stringInConnection = this.GetFreeString(connection);

            // A connection without a keywords string is excluded under every option, ExactNot
            // included.
            if (string.IsNullOrEmpty(stringInConnection))
            {
                return false;
            }

            // Lowercasing both strings makes every comparison below ignore case when the search
            // asks for it.
            if (!data.CaseSensitive)
            {
                stringInConnection = stringInConnection.ToLower();
                stringToSearch = stringToSearch.ToLower();
            }

            switch (data.ExpressionOption)
            {
                case SearchItemText.Contains:
                    return stringInConnection.Contains(stringToSearch);
                case SearchItemText.Start:
                    return stringInConnection.StartsWith(stringToSearch);
                case SearchItemText.End:
                    return stringInConnection.EndsWith(stringToSearch);
                // ExactNot includes the connection when the search text occurs nowhere in its
                // keywords string, not merely when the two differ; e.g. "web" against "webserver"
                // is excluded.
                case SearchItemText.ExactNot:
                {
                    return stringInConnection.Contains(stringToSearch) == false;
                }
                // Any other option requires the whole keywords string to equal the search text.
                default:
                    return stringInConnection == stringToSearch;
            }
        }
    }
}
