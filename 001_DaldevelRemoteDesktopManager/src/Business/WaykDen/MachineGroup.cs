/*
 * Pairs a group GUID with its display name; both are fixed at construction.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    public class MachineGroup
    {
        public MachineGroup(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }

    }
}
