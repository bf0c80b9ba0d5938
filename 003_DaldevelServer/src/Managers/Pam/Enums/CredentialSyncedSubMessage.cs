/*
 * Two states: Synced is 0 and the default, and OutOfSync is 1.
 */
namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum CredentialSyncedSubMessage
    {
        Synced,

        OutOfSync,
    }
}
