/*
 * Identifies a user or role by a Guid and gives it a display name.
 */
using System;

namespace Daldevel.Hub.DTOs
{
    public interface IAssetUserOrRoleID
    {
        string DisplayName { get; set; }
        Guid ID { get; set; }
    }
}
