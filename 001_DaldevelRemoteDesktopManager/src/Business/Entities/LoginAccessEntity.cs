/*
 * Holds seventeen boolean access flags for one login. They cover logs, data source settings, the
 * private vault, repositories, roles, security groups, templates, reports, users, favorites,
 * adding and viewing deleted items. A new instance has every flag set to false. The flags are
 * independent of one another, and nothing here checks how they combine.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class LoginAccessEntity
    {
        public LoginAccessEntity()
        {
        }

        public bool HasAccessAdministrationLogs { get; set; }

        public bool HasAccessCredentialRepositoryInPrivateVault { get; set; }

        public bool HasAccessDataSourceLogs { get; set; }

        public bool HasAccessDataSourceSettings { get; set; }

        public bool HasAccessPasswordTemplate { get; set; }

        public bool HasAccessPrivateVault { get; set; }

        public bool HasAccessReport { get; set; }

        public bool HasAccessRepository { get; set; }

        public bool HasAccessRole { get; set; }

        public bool HasAccessSecurityGroup { get; set; }

        public bool HasAccessTemplate { get; set; }

        public bool HasAccessToAdd { get; set; }

        public bool HasAccessToFavorites { get; set; }

        public bool HasAccessUsageLogs { get; set; }

        public bool HasAccessUser { get; set; }

        public bool HasAccessUserSpecificSettings { get; set; }

        public bool HasAccessViewDeleted { get; set; }
    }
}
