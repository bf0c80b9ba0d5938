/*
 * Read-only token holding an ID, a user ID and two string keys.
 */
using System;
 
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public interface IAssetToken
    {
        Guid ID { get; }
        String SafeCompanyKey { get; }
        String SafeSessionKey { get; }
        Guid UserID { get; }
    }
}
