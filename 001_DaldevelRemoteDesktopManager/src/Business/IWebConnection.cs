/*
 * Web browser connection settings, read-only except for the custom autofill items and the
 * certificate-error flag, with one method that produces browser extension metadata.
 */
using Daldevel.RemoteDesktopManager.Business;
 
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface IWebConnection
    {
        WebBrowserAuthenticationMode AuthenticationMode { get; }
		bool AutoFillLogin { get; }
        bool AutomaticRefresh { get; }
        int AutomaticRefreshTime { get; }
        bool AutoSubmit { get; }
        bool CanAutoFill { get; }
        /// <summary>
        /// This is one of only two settable members, the other being IgnoreCertificateErrors.
        /// </summary>
        WebCustomAutoFillHtmlItem[] CustomAutoFillHtmlItems { get; set; }
        string CustomJavaScript { get; }
        int DelayedRefreshTime { get; }
        string DomainControlId { get; }
        bool EnableWebBrowserExtension { get; }
        string FormId { get; }
        bool IgnoreCertificateErrors { get; set; }
        /// <summary>
        /// Each Mobile-prefixed id has an unprefixed twin, covering form, domain, OTP, password,
        /// submit and user name, so two sets of element ids are kept.
        /// </summary>
        string MobileDomainControlId { get; }
        string MobileFormId { get; }
        string MobileOTPControlId { get; }
        string MobilePasswordControlId { get; }
        string MobileSubmitControlId { get; }
        string MobileUserNameControlId { get; }
        MozillaNetworkProxyType MozillaProxyType { get; }
        bool NoMerge { get; }
        OTPCodeSize OTPCodeSize { get; }
        /// <summary>
        /// The OTP settings span control and credential ids, code size, hash algorithm, key, time
        /// step, vault search string, account and application.
        /// </summary>
        string OTPControlId { get; }
        string OTPCredentialId { get; }
        OTPHashAlgorithm OTPHashAlgorithm { get; }
        string OTPKey { get; }
        string OTPPrivateVaultSearchString { get; }
        string OTPAccount { get; }
        string OTPApplication { get; }
        int OTPTimeStep { get; }
        string PasswordControlId { get; }
        bool PrivateSession { get; }
        int ProxyPort { get; }
        string ProxyUrl { get; }
        int ResubmitTimeout { get; }
        bool ScriptErrorsSuppressed { get; }
        bool ShowFavicon { get; }
        bool ShowToolbar { get; }
        string SubmitControlId { get; }
        bool SubmitWithoutUserName { get; }
        WebTabPageMode TabPageMode { get; }
        bool UrlEncodeBasicAuthentication { get; }
        DefaultBoolean UseLegacyClick { get; }
        string UserNameControlId { get; }
        string WebBrowserDomain { get; }
        string WebBrowserPassword { get; }
        string WebBrowserUrl { get; }
        string WebBrowserUserName { get; }

        /// <summary>
        /// This is the only method, and it returns BrowserExtensionMetaData built by the
        /// implementation.
        /// </summary>
        BrowserExtensionMetaData ToBrowserExtensionMetaData();
    }
}
