/*
 * Declares a named, cloneable provider that encrypts a Connection into a string and decrypts a
 * string for a connection Guid, each against an IConnectionDataSource. NeedConfiguration,
 * Configure and the two Initialize overloads set the provider up for a data source.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
 
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface ISecurityProvider
    {
        string Description { get; }
        string Name { get; }
        bool NeedConfiguration { get; }
        ISecurityProvider Clone();
        SecurityProviderConfigurationResult Configure(IConnectionDataSource dataSource);
        bool IsDecrypted(string value);
        string Decrypt(IConnectionDataSource dataSource, Guid connectionID, string value);
        string Encrypt(IConnectionDataSource dataSource, Connection connection);
        /// <summary>
        /// There are two overloads: one takes the SecurityProviderConfigurationResult that
        /// Configure returns, the other a configuration string.
        /// </summary>
        bool Initialize(IConnectionDataSource dataSource, SecurityProviderConfigurationResult configurationResult);
        bool Initialize(IConnectionDataSource dataSource, string configuration);
    }
}
