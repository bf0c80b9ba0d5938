/*
 * Exposes the country list and lookups in both directions, name to code and code to name, by
 * forwarding to the static CountryManager.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class CountryService : ICountryService
	{
		public SortableBindingList<CountryInfo> Countries => CountryManager.Countries;

		public string ServiceName => nameof(CountryService);

		public string GetCountryCode(string countryName)
		{
			return CountryManager.GetCountryCode(countryName);
		}

		public string GetCountryName(string countryCode)
		{
			return CountryManager.GetCountryName(countryCode);
		}
	}
}
