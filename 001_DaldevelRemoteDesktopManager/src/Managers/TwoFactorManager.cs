using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Singleton that contains the code to validate two factor authentification.
/// </summary>
internal static class TwoFactorManager
{
    /// <summary>
    /// Advanced Validation of Data mode for two factor authentification
    /// </summary>
    /// <param name="twoFactorInfo"></param>
    /// <param name="ds"></param>
    /// <returns></returns>
    public static bool ValidateDataSourceMode(TwoFactorInfo twoFactorInfo, Business.DataSources.BaseConnectionDataSource ds)
    {
        // Returns the kernel two-factor service's verdict for this data source unchanged.
        return Daldevel.RemoteDesktopManager.Kernel.TwoFactorService.ValidateDataSourceMode(twoFactorInfo, ds);
    }

    /// <summary>
    /// Advanced Validation of Server mode for two factor authentification
    /// </summary>
    /// <returns></returns>
    public static bool ValidateServerMode(TwoFactorInfo twoFactorInfo)
    {
        // Server mode takes no data source; only the two-factor info is checked.
        return Daldevel.RemoteDesktopManager.Kernel.TwoFactorService.ValidateServerMode(twoFactorInfo);
    }

    /// <summary>
    /// The application-mode second factors, as the lock checks them when the application is
    /// unlocked.
    /// </summary>
    public static DuoTwoFactorDescriptor Duo => PolyTwoFactorAuthentication.DuoTwoFactorDescriptor;

    public static GoogleAuthenticatorTwoFactorDescriptor GoogleAuthenticator => PolyTwoFactorAuthentication.google_authenticator_two_factor_descriptor_property;

    public static YubikeyTwoFactorDescriptor Yubikey => PolyTwoFactorAuthentication.YubikeyTwoFactorDescriptor;
}
