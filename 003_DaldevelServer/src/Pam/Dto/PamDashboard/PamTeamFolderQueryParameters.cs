/*
 * Carries the filter, paging and sorting inputs for a team folder listing. SortOrder starts at 1
 * and PageNumber at 0 when they are not set.
 */
using Daldevel.Server.Managers.Pam.Enums;

namespace Daldevel.Server.Pam.Dto.PamDashboard
{
    public class PamTeamFolderQueryParameters
    {
        public string Filter { get; set; }
        public int PageNumber { get; set; }
        public int SortOrder { get; set; } = 1;
        public string SortField { get; set; }
    }
}
