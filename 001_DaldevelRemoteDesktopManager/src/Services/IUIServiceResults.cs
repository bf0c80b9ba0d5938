/*
 * Defines the read-only result shapes that dialogs return through IUIService, one interface per
 * dialog kind. Most carry a Cancel or Canceled flag beside the values the dialog collected, while
 * a few hold only their value. Only ISQLServerLoginResult extends another, adding a remember flag
 * to the user login fields.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Services
{
    // What the dialogs of the host's interface give back through IUIService: the members that
    // their callers read.

    public interface IUserLoginResult
    {
        bool Cancel { get; }
        string UserName { get; }
        string Domain { get; }
        string Password { get; }
    }

    /// <summary>
    /// Inherits Cancel, UserName, Domain and Password, so code that takes an IUserLoginResult also
    /// accepts this result.
    /// </summary>
    public interface ISQLServerLoginResult : IUserLoginResult
    {
        bool RememberCredentials { get; }
    }

    public interface IZohoLoginResult
    {
        bool Cancel { get; }
        string Password { get; }
    }

    /// <summary>
    /// Spelled Canceled here but Cancel in the two login interfaces above, so the flag's name
    /// differs across these result types.
    /// </summary>
    public interface IStickyPasswordLoginResult
    {
        bool Canceled { get; }
        string Password { get; }
    }

    public interface IOfflinePasswordResult
    {
        bool Canceled { get; }
        string Password { get; }
    }

    public interface IXmlMasterKeyResult
    {
        bool Canceled { get; }
        string MasterKey { get; }
    }

    public interface IRDMOLoginResult
    {
        bool Canceled { get; }
        string Email { get; }
        string Password { get; }
        bool AutomaticSignIn { get; }
    }

    public interface IConnectionLogResult
    {
        bool Canceled { get; }
        string Message { get; }
        string TicketNumber { get; }
    }

    /// <summary>
    /// Has no cancel flag; it carries a credential entry ID, an override object, and a PAM
    /// credential id and name, plus a flag to clear the connection's credentials.
    /// </summary>
    public interface IConnectionOverrideResult
    {
        bool ClearConnectionCredentials { get; }
        string CredentialConnectionID { get; }
        BaseConnectionOverride OverrideCredential { get; }
        string PamCredentialId { get; }
        string PamCredentialName { get; }
    }

    /// <summary>
    /// TicketNumber is an int here, while IConnectionLogResult holds its ticket number as a string.
    /// </summary>
    public interface ICyberArkAskOptionsResult
    {
        bool Canceled { get; }
        string Reason { get; }
        string TicketingSystem { get; }
        int TicketNumber { get; }
    }

    /// <summary>
    /// Remember and Retry are separate flags from Canceled, so one result can carry any combination
    /// of the three.
    /// </summary>
    public interface IDashlaneTwoFactorResult
    {
        bool Canceled { get; }
        string Result { get; }
        bool Remember { get; }
        bool Retry { get; }
    }

    /// <summary>
    /// The only member is IsAllowed; there is no separate cancel flag.
    /// </summary>
    public interface IDuoAuthenticationResult
    {
        bool IsAllowed { get; }
    }

    public interface IDuo2FAResult
    {
        bool Canceled { get; }
        PasswordManagerAccess.Common.DuoDevice DuoDevice { get; }
        PasswordManagerAccess.Common.DuoFactor DuoFactor { get; }
        bool Remember { get; }
    }

    public interface IAwsCreateConnectionOptionsResult
    {
        bool Canceled { get; }
        string SelectedHost { get; }
    }

    public interface IRSASecurIDPromptResult
    {
        bool Canceled { get; }
        string OTP { get; }
    }

    public interface IRefactoringConvertToResult
    {
        bool Canceled { get; }
        string EntryName { get; }
        bool KeepInTheSameGroup { get; }
    }

    public interface IRefactoringSelectParentResult
    {
        bool Canceled { get; }
        Connection NewParent { get; }
        bool UseInheritedVPN { get; }
        bool UseParentCredentials { get; }
    }

    public interface IExtractCredentialResult
    {
        bool Canceled { get; }
        string NewCredentialEntryName { get; }
        bool CreateCredentialInSameGroup { get; }
        bool ApplyToAllMatchingSession { get; }
    }

    public interface IExtractHostResult
    {
        bool Canceled { get; }
        string NewHostEntryName { get; }
        bool CreateInSameGroup { get; }
        bool ApplyToAllMatchingSession { get; }
    }

    public interface IConvertWithTypeResult
    {
        bool Canceled { get; }
        ConnectionTypeDescriptor SelectedTypeDescriptor { get; }
        string SelectedDetailID { get; }
    }

    /// <summary>
    /// Each Keep flag names one part of the current entry to retain, and two independent flags
    /// govern sub-connections: adding the template's and clearing the current ones.
    /// </summary>
    public interface IConvertWithTemplateResult
    {
        bool Canceled { get; }
        string TemplateID { get; }
        bool AddTemplateSubConnections { get; }
        bool ClearCurrentSubConnections { get; }
        bool KeepCredentials { get; }
        bool KeepCustomImage { get; }
        bool KeepDescription { get; }
        bool KeepGroup { get; }
        bool KeepHost { get; }
        bool KeepInformation { get; }
        bool KeepVPN { get; }
    }

    public interface ISelectDaldevelHubEntryResult
    {
        bool Canceled { get; }
        Connection SelectedEntry { get; }
    }

    /// <summary>
    /// Has no cancel flag; only the selected token is returned.
    /// </summary>
    public interface ISelectPMProAccountResult
    {
        PMProToken Token { get; }
    }

    public interface ISelectPMProEntryResult
    {
        bool Canceled { get; }
        string AccountID { get; }
        string AccountName { get; }
        string ResourceID { get; }
        string ResourceName { get; }
    }

    public interface ISelectRepositoryResult
    {
        bool Canceled { get; }
        RepositoryEntity Repository { get; }
    }

    /// <summary>
    /// Returns only an int id and no cancel flag.
    /// </summary>
    public interface ISelectSecretServerEntryResult
    {
        int SecretId { get; }
    }

    /// <summary>
    /// Carries only the choice not to show the message again.
    /// </summary>
    public interface ISystemMessageResult
    {
        bool DontShowMessageAgain { get; }
    }

    /// <summary>
    /// Uses a WinForms DialogResult in place of a cancel flag, alongside the channel, code,
    /// duration and push action types from the authentication library it references.
    /// </summary>
    public interface IKeeperTwoFactorResult
    {
        System.Windows.Forms.DialogResult DialogResult { get; }
        KeeperSecurity.Authentication.ITwoFactorChannelInfo ChannelInfo { get; }
        string Code { get; }
        KeeperSecurity.Authentication.TwoFactorDuration Duration { get; }
        KeeperSecurity.Authentication.TwoFactorPushAction PushAction { get; }
    }
}
