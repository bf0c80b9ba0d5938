/*
 * Reports repository IDs from Kernel.RepositoryService: the default one as a string, the global
 * and none IDs as Guids. Names are looked up through the static RepositoryManager instead.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessRepositoryService
    {
        public string DefaultRepositoryIDString
        {
            get
            {
                return Kernel.RepositoryService.DefaultRepositoryIDString;
            }
        }

        public Guid GlobalRepositoryID
        {
            get
            {
                return Kernel.RepositoryService.GlobalRepositoryID;
            }
        }

        public Guid NoneRepositoryID
        {
            get
            {
                return Kernel.RepositoryService.NoneRepositoryID;
            }
        }

        /// <summary>
        /// Takes the ID as a string, not a Guid, matching DefaultRepositoryIDString.
        /// </summary>
        public string GetRepositoryName(string id)
        {
            return RepositoryManager.GetRepositoryName(id);
        }
    }
}
