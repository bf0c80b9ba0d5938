using Daldevel.IdentityModel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The sign-in window of the online account (Lucid) as the newer login uses it: it wraps the
    /// window that the UI gives and shows the sign-in pages through it.
    /// </summary>
    public class LucidDecorator : IDaldevelAuthenticationBrowser
    {
        public LucidDecorator(IDaldevelAuthenticationBrowser browser)
        {
            Browser = browser;
        }

        public IDaldevelAuthenticationBrowser Browser { get; }
    }
}
