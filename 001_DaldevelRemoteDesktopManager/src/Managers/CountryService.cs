/*
 * Passes a country code straight to the Kernel CountryService and returns its name.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class CountryService
    {
        internal static string GetCountryName(string countryCode)
        {
            return Daldevel.RemoteDesktopManager.Kernel.CountryService.GetCountryName(countryCode);
        }
    }
}
