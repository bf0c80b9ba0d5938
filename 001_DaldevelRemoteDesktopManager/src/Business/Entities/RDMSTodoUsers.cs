using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// The users a to-do item of the server is assigned to, as the server client contract saves
    /// them. Nothing in this program reads its members.
    /// </summary>
    [Serializable]
    public class RDMSTodoUsers
    {
    }
}
