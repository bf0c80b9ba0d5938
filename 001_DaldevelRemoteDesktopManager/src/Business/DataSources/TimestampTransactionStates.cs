/*
 * Adds a settable UpdatedOn timestamp to the TransactionStates it extends.
 */
using System;
using Daldevel.Hub.Clients;
using Daldevel.Hub.Clients.Resources;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class TimestampTransactionStates : TransactionStates
	{
		public DateTime UpdatedOn { get; set; }
	}
}
