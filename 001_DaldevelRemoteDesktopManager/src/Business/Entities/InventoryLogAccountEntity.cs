/*
 * Pairs an account ID with a log ID; both stay Guid.Empty until set.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class InventoryLogAccountEntity
    {
        public InventoryLogAccountEntity()
        {
        }

        public Guid AccountID { get; set; }

        public Guid LogID { get; set; }
    }
}
