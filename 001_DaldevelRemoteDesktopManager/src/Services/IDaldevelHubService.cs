/*
 * Declares a hub service contract: connecting with a host, master key and connection ID, logging a
 * client in, and reading the vaults and entries of a given hub instance by ID.
 */
using Daldevel.Hub.Interoperability.Entities.Entries;
using Daldevel.Hub.Interoperability.Entities.Instances;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IDaldevelHubService : IService
    {
        IRDMOClient HubClientImporter { get; }

        bool IsLoggedToImporter { get; set; }

        bool ConnectToHub(string host, string masterKey, Guid connectionID);
        
        HubEntry[] GetEntries(HubInstance instance, Guid vaultID);
        
        HubEntry GetEntry(HubInstance instance, Guid id);

        Hub.Interoperability.Entities.HubVault GetVault(HubInstance instance, Guid id);

        Hub.Interoperability.Entities.HubVault[] GetVaults(HubInstance instance);

        /// <summary>
        /// The username parameter defaults to null when the caller omits it.
        /// </summary>
        bool LoginToLucid(IRDMOClient hubClient, string username = null);
    }
}
