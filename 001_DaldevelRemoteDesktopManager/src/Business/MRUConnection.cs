using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// One entry of the most recently used list: which entry of which repository was opened and
    /// when, with enough of the entry to show it when its repository isn't loaded.
    /// </summary>
    [Serializable]
    public class MRUConnection
    {
        public MRUConnection()
        {
        }

        /// <summary>The values of an entry of the list, taken from that entry.</summary>
        public MRUConnection(Connection connection)
        {
            ID = connection.ID.ToString();
            Name = connection.Name;
            ConnectionType = connection.ConnectionType;
            Repository = connection.RepositoryID;
        }

        public string ID { get; set; }

        public string Name { get; set; }

        public ConnectionType ConnectionType { get; set; }

        public string Repository { get; set; }

        public DateTime Date { get; set; }

        /// <summary>The entry's id, as the hub's recently used list gives it.</summary>
        public Guid EntryID
        {
            get => Guid.TryParse(ID, out Guid id) ? id : Guid.Empty;
            set => ID = value.ToString();
        }

        /// <summary>The repository's id, as the hub's recently used list gives it.</summary>
        public Guid RepositoryID
        {
            get => Guid.TryParse(Repository, out Guid id) ? id : Guid.Empty;
            set => Repository = value.ToString();
        }

        /// <summary>When the entry was opened, as the hub's recently used list gives it.</summary>
        public DateTime SelectedDate
        {
            get => Date;
            set => Date = value;
        }

        /// <summary>Builds a stand-in entry from the stored values, for an entry whose repository isn't loaded.</summary>
        public Connection CreateConnection()
        {
            return new Connection
            {
                ID = EntryID,
                Name = Name,
                ConnectionType = ConnectionType,
                RepositoryID = Repository
            };
        }
    }
}
