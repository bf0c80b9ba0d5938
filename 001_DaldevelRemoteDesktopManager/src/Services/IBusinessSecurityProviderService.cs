/*
 * Configures security providers against a connection data source in three kinds (certificate,
 * client shared password and shared password), and each shared-password kind also has a Legacy
 * variant. It also encrypts passphrase files and returns the configuration path for a data source.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IBusinessSecurityProviderService
    {
        SecurityProviderConfigurationResult ConfigureCertificateProvider(ISecurityProvider provider, IConnectionDataSource dataSource);
        /// <summary>
        /// Both client shared password methods return a bool rather than a
        /// SecurityProviderConfigurationResult, and persist is true when the caller omits it.
        /// </summary>
        bool ConfigureClientSharedPasswordProvider(ISecurityProvider provider, IConnectionDataSource dataSource, object configuration, bool persist = true);
        bool ConfigureClientSharedPasswordProviderLegacy(ISecurityProvider provider, IConnectionDataSource dataSource, object configuration, bool persist = true);
		SecurityProviderConfigurationResult ConfigureSharedPasswordProvider(ISecurityProvider provider, IConnectionDataSource dataSource);
		SecurityProviderConfigurationResult ConfigureSharedPasswordProviderLegacy(ISecurityProvider provider, IConnectionDataSource dataSource);
        void EncryptPassphraseFiles(bool oldApplicationPasswordEncrypt);
        string GetConfigurationPath(IConnectionDataSource dataSource);
	}
}
