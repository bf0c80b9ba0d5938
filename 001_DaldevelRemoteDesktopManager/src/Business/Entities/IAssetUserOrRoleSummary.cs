/*
 * Settable display name and Guid pair for a user or role summary.
 */
using System;
 
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public interface IAssetUserOrRoleSummary
    {
        String DisplayName { get; set; }
        Guid ID { get; set; }
    }
}
