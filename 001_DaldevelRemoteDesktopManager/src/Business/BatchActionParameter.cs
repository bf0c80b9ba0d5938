/*
 * Carries the connections a batch action works on and the connection currently being handled.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BatchActionParameter
    {
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        private List<Connection> _connections = new List<Connection>();

        /// <summary>
        /// The getter returns the stored list itself, so items added by callers change this
        /// parameter.
        /// </summary>
        public List<Connection> Connections
        {
            get
            {
                return _connections;
            }
            set
            {
                _connections = value;
            }
        }

        public Connection CurrentConnection { get; set; }
    }
}
