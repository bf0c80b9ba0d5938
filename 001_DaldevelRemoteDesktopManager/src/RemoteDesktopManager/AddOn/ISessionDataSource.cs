/*
 * Data source contract in which GetConnections returns strings and SaveConnection returns a
 * nullable bool, so null is a third outcome alongside true and false.
 */
using System;

namespace RemoteDesktopManager.AddOn
{
	public interface ISessionDataSource
	{
		bool IsReadOnly { get; }

		bool DeleteConnection(Guid id);
		string[] GetConnections();
		bool? SaveConnection(Guid sessionId, string connection);
	}
}
