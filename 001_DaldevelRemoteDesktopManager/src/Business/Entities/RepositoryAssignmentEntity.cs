/*
 * Links a user ID to a repository ID with name, description, membership and administrator flags;
 * the constructor sets nothing.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class RepositoryAssignmentEntity
    {
        public RepositoryAssignmentEntity()
        {
        }

        public String Description { get; set; }
        public Boolean IsAdministrator { get; set; }
        public Boolean IsMember { get; set; }
        public String Name { get; set; }
        public Guid RepositoryId { get; set; }
        public Guid UserId { get; set; }
    }
}
