/*
 * Carries two raw byte arrays, a company key and a user private key.
 */
namespace Daldevel.Hub.DTOs
{
	public class AssetUserCompanyKeys
	{
		public AssetUserCompanyKeys()
		{
		}
		public byte[] CompanyKey { get; set; }

		public byte[] UserPrivateKey { get; set; }
	}
}
