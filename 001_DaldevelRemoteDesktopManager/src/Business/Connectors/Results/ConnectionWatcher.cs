/*
 * Bundles a started connection's result with its VPN result, the local time it was created and a
 * log ticket number. Only the log ticket number can be changed after construction; the other three
 * properties have private setters.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;


namespace Daldevel.RemoteDesktopManager.Business.Connectors.Results
{
	public class ConnectionWatcher
	{
		private ConnectionResult _connectionResult;
		/// <summary>
		/// This holds the local wall-clock time from DateTime.Now, not UTC.
		/// </summary>
		private DateTime _startDate;
		private string _logTicketNumber;
		private VpnResult _vpnResult;

		public ConnectionResult ConnectionResult
		{
			get
			{
				return this._connectionResult;
			}

			private set
			{
				this._connectionResult = value;
			}
		}

		public DateTime StartDate
		{
			get
			{
				return this._startDate;
			}

			private set
			{
				this._startDate = value;
			}
		}

		public string LogTicketNumber
		{
			get
			{
				return this._logTicketNumber;
			}

			set
			{
				this._logTicketNumber = value;
			}
		}

		public VpnResult VpnResult
        {
            get
            {
                return this._vpnResult;
            }

            private set
            {
                this._vpnResult = value;
            }
        }

		public ConnectionWatcher(ConnectionResult connectionResult, VpnResult vpnResult, string logTicketNumber)
		{
			this.ConnectionResult = connectionResult;
			this.VpnResult = vpnResult;
			this.StartDate = DateTime.Now;
			this.LogTicketNumber = logTicketNumber;
		}
	}
}
