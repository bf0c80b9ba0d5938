namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// How an entry's one-time code is joined with its password: Inherit takes the parent
    /// folder's mode; Append and Prepend put the code after or before the password.
    /// </summary>
    public enum OTPCombineMode
    {
        Default,
        Inherit,
        UseBothCredentialOTP,
        ShowBoth,
        Append,
        Prepend
    }
}
