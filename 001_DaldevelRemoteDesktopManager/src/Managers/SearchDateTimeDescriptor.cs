/*
 * Base date criterion: IsIncluded takes the date a subclass returns from GetDate and passes it,
 * with the search's begin and end dates, to the inherited Between check. The default GetDate
 * returns null, leaving the outcome to Between.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public class SearchDateTimeDescriptor : SearchDescriptor
    {
        public override bool IsIncluded(SearchItemData data, Connection connection)
        {
            //no search data or no connection, return true
            if (data == null || connection == null)
            {
                return true;
            }

            DateTime? begin = data.BeginDate;
            DateTime? end = data.EndDate;

            return Between(GetDate(connection), begin, end);
        }

        protected virtual DateTime? GetDate(Connection connection)
        {
            return null;
        }
    }
}
