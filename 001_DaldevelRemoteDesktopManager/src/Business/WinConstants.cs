namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The HTML element ids of the remote access service's sign-in and dashboard pages that the
    /// web form filler fills (LogMeInConnection).
    /// </summary>
    public static class WinConstants
    {
        public const string FrmEmail = "email";
        public const string FrmPassword = "password";
        public const string FrmLoginPassword = "password";
        public const string FrmUserForgotEmail = "email";
        public const string BtnSignIn = "btnSubmit";
        public const string BtnLogin = "btnSubmit";
        public const string BtnLoginAlternate = "btnLogin";
    }
}
