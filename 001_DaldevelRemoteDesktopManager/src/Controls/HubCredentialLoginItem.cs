/*
 * Pairs a connection ID and a login flag with a hub client that is fetched lazily. The client is
 * read from Kernel.RDMOService.WebProxy on first access and cached in hostClient after that.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using System;

namespace Daldevel.RemoteDesktopManager.Controls
{

    public class HubCredentialLoginItem
    {
        IRDMOClient hostClient;

        public Guid ConnectionID { get; set; }

        public IRDMOClient HubClient
        {
            get
            {
                // If WebProxy itself gives null, the cache stays empty and the lookup repeats on
                // every access.
                if (hostClient == null)
                    hostClient = Kernel.RDMOService.WebProxy;

                return hostClient;
            }
        }

        private bool isLogged;
        public bool IsLogged { get => isLogged; set => isLogged = value; }
    }
}
