namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Which second factor the Dashlane sign-in asks for: the code sent by e-mail or the
    /// authenticator app's code.
    /// </summary>
    public enum DashlanePasscodeType
    {
        EmailToken,
        GoogleAuth
    }
}
