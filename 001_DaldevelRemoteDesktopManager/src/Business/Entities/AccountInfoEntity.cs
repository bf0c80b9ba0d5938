using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>The account of the signed-in user as the online service returns it.</summary>
    [Serializable]
    public class AccountInfoEntity
    {
    }
}
