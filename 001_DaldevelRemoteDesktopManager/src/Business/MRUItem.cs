using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The recently opened entries of one data source, most recent first, as the MRU file keeps
    /// them.
    /// </summary>
    [Serializable]
    public class MRUItem
    {
        public Guid DataSourceID { get; set; }

        [XmlIgnore]
        public List<MRUConnection> MRUConnections { get; } = new List<MRUConnection>();

        /// <summary>The list as it is written to and read from the file.</summary>
        [XmlArray("MRUConnections")]
        public MRUConnection[] MRUConnectionArray
        {
            get => MRUConnections.ToArray();
            set
            {
                MRUConnections.Clear();
                if (value != null)
                {
                    MRUConnections.AddRange(value);
                }
            }
        }

        /// <summary>Puts the entry first, opened now.</summary>
        public void Add(Connection connection)
        {
            MRUConnections.Insert(0, new MRUConnection
            {
                ID = connection.ID.ToString(),
                Name = connection.Name,
                ConnectionType = connection.ConnectionType,
                Repository = connection.RepositoryID,
                Date = DateTime.Now
            });
        }

        public void Remove(Guid connectionID)
        {
            MRUConnections.RemoveAll(m => m.EntryID == connectionID);
        }

        public void Clear()
        {
            MRUConnections.Clear();
        }
    }
}
