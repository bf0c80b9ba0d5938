/*
 * Reduces a PAM provider to a small summary for listing: ID, label and type, plus one
 * type-specific field. The base constructor is protected, so a plain summary is built only through
 * ToPamProviderSummary. That method picks the subclass from the credential type, and each subclass
 * copies the domain names, IP address or host name.
 */
using Newtonsoft.Json;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.Server.Managers.Pam.Enums;
using Daldevel.Server.NetworkDiscovery.Dto;
using System;
using System.Collections.Generic;

namespace Daldevel.Server.Pam.Dto
{
    public class PamProviderSummary
    {
        /// <summary>
        /// Example: a provider whose CredentialType is SqlServer yields a PamProviderSqlSummary
        /// with HostName copied. Types outside the five cases fall through to a plain summary.
        /// </summary>
        public static PamProviderSummary ToPamProviderSummary(PamProvider provider) {

            if (provider.CredentialType.HasValue)
            {
                
                switch (provider.CredentialType)
                {
                    case CredentialType.DomainUser:
                        return new PamProviderDomainSummary(provider);
                    case CredentialType.LocalUser:
                        return new PamProviderLocalSummary(provider);              
                    case CredentialType.SqlServer:
                        return new PamProviderSqlSummary(provider);
                    case CredentialType.WindowsLocalAccount:
                        return new PamProviderWindowsSummary(provider);
                    case CredentialType.AzureADUser:
                        return new PamProviderAzureADSummary(provider);
                }
            }
            return new PamProviderSummary(provider);
        }

        public Guid? ID { get; set; }
        public string Label { get; set; }
        public CredentialType Type { get; set; }

        /// <summary>
        /// Subclasses chain to this constructor, so the shared fields are filled before the
        /// type-specific one.
        /// </summary>
        protected PamProviderSummary(PamProvider provider)
        {
            this.ID = provider.ID;
            this.Label = provider.Label;
            // Value throws InvalidOperationException when CredentialType is null, so every summary
            // needs a provider that has a type.
            this.Type = provider.CredentialType.Value;
        }
    }

    public class PamProviderDomainSummary : PamProviderSummary
    {
        /// <summary>
        /// Assigned by reference from the provider rather than copied.
        /// </summary>
        public IEnumerable<string> DomainName { get; set; }

        public PamProviderDomainSummary(PamProvider provider): base(provider)
        {
            this.DomainName = provider.DomainName;
        }
    }

    public class PamProviderLocalSummary : PamProviderSummary
    {
        public string IPAddress { get; set; }

        public PamProviderLocalSummary(PamProvider provider) : base(provider)
        {
            this.IPAddress = provider.IPAddress;
        }
    }

    public class PamProviderSqlSummary : PamProviderSummary
    {
        public string HostName { get; set; }

        public PamProviderSqlSummary(PamProvider provider) : base(provider)
        {
            this.HostName = provider.HostName;
        }
    }

    public class PamProviderWindowsSummary : PamProviderSummary
    {
        /// <summary>
        /// Spelled Hostname, unlike HostName in the SQL and Azure AD summaries, so code that reads
        /// it by name must use this casing.
        /// </summary>
        public string Hostname { get; set; }

        public PamProviderWindowsSummary(PamProvider provider) : base(provider)
        {
            this.Hostname = provider.HostName;
        }
    }

    public class PamProviderAzureADSummary : PamProviderSummary
    {
        public string HostName { get; set; }
        /// <summary>
        /// Copies the same HostName field as the SQL summary; only the class differs.
        /// </summary>
        public PamProviderAzureADSummary(PamProvider provider) : base(provider)
        {
            this.HostName = provider.HostName;
        }
    }
}
