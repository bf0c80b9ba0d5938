/*
 * Reports whether a refresh happened and which connections it covered. Connection is a shortcut to
 * the element at index bj.c(0). It returns null when no array was supplied or the array is empty.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
	public class RefreshConnectionResult
	{
		private Connection[] _connections;
		private bool _hasRefreshed;

		public Connection Connection
		{
			get
			{
				// The constructor that takes only a bool leaves Connections null, so this check
				// covers that case too.
				if (ArrayUtils.IsNullOrEmpty(this.Connections))
				{
					return null;
				}
				return this.Connections[bj.c(0)];
			}
		}

		public Connection[] Connections
		{
			get
			{
				return this._connections;
			}

			private set
			{
				this._connections = value;
			}
		}

		public bool HasRefreshed
        {
            get
            {
                return this._hasRefreshed;
            }

            private set
            {
                this._hasRefreshed = value;
            }
        }

		public RefreshConnectionResult(bool result)
		{
			this.HasRefreshed = result;
		}

		public RefreshConnectionResult(bool result, Connection[] connections)
		{
			this.HasRefreshed = result;
			this.Connections = connections;
		}

		/// <summary>
		/// The single connection is stored at the same bj.c(0) index that Connection reads. A null
		/// connection is still stored, and Connection then returns null.
		/// </summary>
		public RefreshConnectionResult(bool result, Connection connection)
		{
			this.HasRefreshed = result;
			this.Connections = new Connection[bj.c(1)];
			this.Connections[bj.c(0)] = connection;
		}
	}
}
