namespace Daldevel.RemoteDesktopManager.Business.Models
{
    /// <summary>
    /// The signed-in user's own profile as the server saves it (PUT /account).
    /// </summary>
    public class UserProfileModel
    {
    }
}
