/*
 * Shapes one team folder row: its ID, its name and the number of credentials it holds.
 */
using System;

namespace Daldevel.Server.Pam.Dto.PamDashboard
{
    public class PamTeamFolderViewModel
    {
        public int CredentialsCount { get; set; }
        public Guid? Id { get; set; }
        public string Name { get; set; }
    }
}
