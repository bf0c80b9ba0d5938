namespace Daldevel.RemoteDesktopManager.Business.Models.DPS
{
    /// <summary>
    /// The server's custom password policy for user accounts, as GET /custom-user-password-policy
    /// returns it.
    /// </summary>
    public class CustomUserPasswordPolicy
    {
    }
}
