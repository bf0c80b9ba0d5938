/*
 * Holds an entry's ConnectionPlayList and its DataSourceConnectionSource setting, both given fresh
 * values by the constructor.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;

    [Serializable]
    public class PlayListConnection : BaseConnection
    {
        public PlayListConnection()
        {
            this.ConnectionPlayList = new ConnectionPlayList();

            this.DataSourceConnectionSource = DataSourceConnectionSource.Default;
        }

        public ConnectionPlayList ConnectionPlayList { get; set; }

        [DefaultValue(DataSourceConnectionSource.Default)]
        public DataSourceConnectionSource DataSourceConnectionSource { get; set; }

        /// <summary>
        /// Shallow copy: the clone shares the same ConnectionPlayList object, so changes to its
        /// contents show in both.
        /// </summary>
        public PlayListConnection Clone()
        {
            return this.MemberwiseClone() as PlayListConnection;
        }
    }
}
