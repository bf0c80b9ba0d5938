namespace Daldevel.Server.Entities
{
    /// <summary>
    /// One recovery code of a PAM credential's one-time-password settings.
    /// </summary>
    public class RecoveryCodeItem
    {
    }
}
