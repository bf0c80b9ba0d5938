using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The security providers a data source can encrypt its entries with, found by name.
    /// </summary>
    public static class SecurityProviderManager
    {
        public static ISecurityProvider[] Providers { get; } = { new DefaultSecurityProvider(), new NoSecurityProvider(), new BasicSecurityProvider() };

        /// <summary>
        /// A fresh copy of the provider of that name; an empty name gives the default provider and
        /// an unknown one gives null.
        /// </summary>
        public static ISecurityProvider CreateSecurityProvider(string securityProviderName)
        {
            if (string.IsNullOrEmpty(securityProviderName))
                return new DefaultSecurityProvider();
            return Providers.FirstOrDefault(p => string.Equals(p.Name, securityProviderName, StringComparison.OrdinalIgnoreCase))?.Clone();
        }

        /// <summary>
        /// The provider of that name; an unknown or empty name gives the default provider when
        /// useDefault is set, else null.
        /// </summary>
        public static ISecurityProvider FindSecurityProvider(string securityProviderName, bool useDefault)
        {
            var provider = string.IsNullOrEmpty(securityProviderName) ? null : CreateSecurityProvider(securityProviderName);
            return provider ?? (useDefault ? new DefaultSecurityProvider() : null);
        }
    }
}
