/*
 * Minimal reference models naming an entity by Id, Name and Description; the role variant adds an
 * administrator flag and a RoleType.
 */
using Daldevel.RemoteDesktopManager;
using System;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class BasicReference
    {
        public Guid Id { get; set; }
        public string Name { get; set; }

        public string Description { get; set; }
    }

    public class RoleBaseReference : BasicReference
    {
        public bool IsAdministrator { get; set; }

        public RoleType RoleType { get; set; }
    }
}
