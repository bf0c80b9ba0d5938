using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The database folder (a folder of the Database kind) an entry is listed under, as the entry
    /// list orders it.
    /// </summary>
    public class GroupDatabaseConnection
    {
        /// <summary>The reference (name or id) of the database the folder stands for.</summary>
        public string Reference { get; set; } = string.Empty;

        /// <summary>
        /// Orders by database reference, ordinally and without regard to case; an entry with no
        /// database folder comes first.
        /// </summary>
        public static int CompareDatabaseConnextionReference(GroupDatabaseConnection x, GroupDatabaseConnection y)
        {
            if (x == null)
            {
                return y == null ? 0 : -1;
            }

            if (y == null)
            {
                return 1;
            }

            return string.Compare(x.Reference, y.Reference, StringComparison.OrdinalIgnoreCase);
        }
    }
}
