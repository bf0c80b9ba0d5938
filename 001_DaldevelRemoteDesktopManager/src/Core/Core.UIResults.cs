namespace Core
{
    // What the dialogs of the host's interface give back through IUIService, for the callers that
    // read them from Core: the members that those callers read.

    public interface IHubOfflinePasswordResult
    {
        bool Canceled { get; }
        byte[] PrivateKeyBytes { get; }
    }

    public interface ISelectBitwardenPasswordEntryResult
    {
        bool Canceled { get; }
        PasswordManagerAccess.Bitwarden.Account SelectedAccount { get; }
    }

    public interface ISelectRoboFormRepositoryResult
    {
        bool Canceled { get; }
        string Result { get; }
    }
}
