using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Password history of the entries of a data source. By default the history travels inside
    /// the entry itself (its meta information), so it is read and cleared there; the hub data
    /// sources override this to ask their server.
    /// </summary>
    public class PasswordHistorySubDataSource : SubDataSource
    {
        public virtual bool AllowClearHistory => true;

        /// <summary>The password history is a view of the entry history (each saved version).</summary>
        public virtual bool ArePasswordAndEntryHistoriesLinked => false;

        /// <summary>The history is read from a server rather than from the entry.</summary>
        public virtual bool IsRemote => false;

        public virtual void ClearPasswordHistory(Connection connection)
        {
            connection?.MetaInformation?.ClearPasswordHistory();
        }

        public virtual PasswordHistory[] Get(Connection connection)
        {
            return connection?.MetaInformation?.PasswordHistory ?? new PasswordHistory[0];
        }

        /// <summary>The history of one item of the entry's password list, matched by ItemID.</summary>
        public virtual PasswordHistory[] GetForPasswordList(Connection connection, string passwordListItemId)
        {
            return Get(connection).Where(history => history.ItemID == passwordListItemId).ToArray();
        }
    }
}
