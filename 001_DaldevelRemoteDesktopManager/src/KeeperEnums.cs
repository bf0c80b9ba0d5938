namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// How a Keeper credential entry signs in: with the user's master password, or through the
    /// enterprise's single sign-on (the enterprise domain then stands for the user name).
    /// </summary>
    public enum KeeperLoginType
    {
        Default,
        SSO
    }

    /// <summary>
    /// The Keeper SDK's two-factor channels, as the prompts show them.
    /// </summary>
    public enum KeeperTwoFactorChannel
    {
        Other,
        Authenticator,
        TextMessage,
        DuoSecurity,
        RecoveryCode,
        KeeperDna,
        Email
    }

    public enum KeeperTwoFactorDuration
    {
        EveryLogin,
        Every30Days,
        Forever
    }

    public enum KeeperDeviceApprovalChannel
    {
        Email,
        KeeperPush,
        TwoFactor
    }

    public enum KeeperDataKeyShareChannel
    {
        DeviceApproval,
        PersistentLogin
    }
}
