/*
 * Carries the credential-type, folder, filter, paging and sorting inputs for an account listing
 * query.
 */
using Daldevel.Server.Managers.Pam.Enums;
using System;

namespace Daldevel.Server.Pam.Dto.PamDashboard {
    public class PamAccountQueryParameters
    { 
        public CredentialType[] CredentialTypes { get; set; }
        public Guid? FolderId { get; set; }
        public string Filter { get; set; }
        public int PageNumber { get; set; }
        /// <summary>
        /// Starts at 1 when the caller leaves it unset, while PageNumber defaults to 0.
        /// </summary>
        public int SortOrder { get; set; } = 1;
        public string SortField { get; set; }
    }
}
