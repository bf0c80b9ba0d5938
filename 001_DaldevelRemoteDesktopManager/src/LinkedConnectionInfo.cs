/*
 * Pairs a Connection with its LinkedConnectionInfoOrigin; the constructor sets both without null
 * checks, and both remain settable afterwards.
 */
using Daldevel.RemoteDesktopManager.Business;
namespace Daldevel.RemoteDesktopManager
{
	public class LinkedConnectionInfo 
	{
		public LinkedConnectionInfo(Connection connection, LinkedConnectionInfoOrigin linkedConnectionInfoOrigin)
		{
			this.LinkedConnection = connection;
			this.LinkedConnectionOrigin = linkedConnectionInfoOrigin;
		}

		public Connection LinkedConnection { get; set; }

		public LinkedConnectionInfoOrigin LinkedConnectionOrigin { get; set; }
	}
}
