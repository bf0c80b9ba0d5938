/*
 * Keeps a most recently used list: it adds a connection by ID, exposes the entries and clears
 * them.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IMRUService : IService
    {
		MRUConnectionDetail[] MRU { get; }
		void AddMRU(Guid connectionID);
		void Clear();
	}
}
