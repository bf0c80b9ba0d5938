/*
 * Extends a PAM credential with the network scan configurations it drives and a flag for creating
 * a team folder. The copy constructors and AffectProvidedValues merge non-null values from another
 * credential or provider. GetAuthenticationType maps the credential type onto the authentication
 * type that scans use.
 */
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.Server.Managers.Pam.Enums;
using Daldevel.Server.NetworkDiscovery.Dto;
using System;
using System.Linq;

namespace Daldevel.Server.Pam.Dto
{
    public class PamProvider : PamCredential
    {
        /// <summary>
        /// Only this constructor sets PamAccount to true itself; the copy constructors take
        /// whatever the merge supplies.
        /// </summary>
        public PamProvider() : base()
        {
            PamAccount = true;
        }

        /// <summary>
        /// Because the argument is typed PamCredential, this call cannot bind to this class's
        /// PamProvider overload. The provider-only fields therefore stay null, even when credential
        /// is a PamProvider at runtime.
        /// </summary>
        public PamProvider(PamCredential credential)
        {
            AffectProvidedValues(credential);
        }

        /// <summary>
        /// Binds to this class's overload, which copies the provider-only fields and then the
        /// inherited ones.
        /// </summary>
        public PamProvider(PamProvider provider) => AffectProvidedValues(provider);

        public ScanConfigurationDto[] ScanConfigurations { get; set; }
        public bool? CreateTeamFolder { get; set; }

        /// <summary>
        /// The first scan is always added; later ones are added only if that same scan is not
        /// already in the list.
        /// </summary>
        public void AddScanConfiguration(ScanConfigurationDto scan)
        {
            if (this.ScanConfigurations == null)
            {
                this.ScanConfigurations = new ScanConfigurationDto[] { scan };
            }
            else
            {
                // The check is on the new scan, so only a scan already in the list is skipped.
                if (this.ScanConfigurations.Contains(scan))
                {
                    return;
                }

                // Arrays have a fixed size, so the list is copied, extended and turned back into a
                // new array. Code holding the old array still sees the old contents.
                var scans = this.ScanConfigurations.ToList();
                scans.Add(scan);
                this.ScanConfigurations = scans.ToArray();
            }
        }

        /// <summary>
        /// ScanConfigurations and CreateTeamFolder keep their current values when the provider's
        /// are null. The base class merges the remaining fields, and the cast turns its result back
        /// into PamProvider.
        /// </summary>
        public PamProvider AffectProvidedValues(PamProvider provider)
        {
            ScanConfigurations = provider.ScanConfigurations ?? this.ScanConfigurations;

            CreateTeamFolder = provider.CreateTeamFolder ?? this.CreateTeamFolder;

            return (PamProvider) base.AffectProvidedValues(provider);
        }

        public InventoryAuthenticationType GetAuthenticationType()
        {
            // A null CredentialType is treated as Unknown, which falls to the default case.
            // Example: DomainUser gives Domain, and LocalUser gives SSH.
            switch (this.CredentialType ?? Daldevel.Server.Managers.Pam.Enums.CredentialType.Unknown)
            {
                case Daldevel.Server.Managers.Pam.Enums.CredentialType.LocalUser:
                    return InventoryAuthenticationType.SSH;
                case Daldevel.Server.Managers.Pam.Enums.CredentialType.DomainUser:
                    return InventoryAuthenticationType.Domain;
                case Daldevel.Server.Managers.Pam.Enums.CredentialType.SqlServer:
                    return InventoryAuthenticationType.SQL;
                case Daldevel.Server.Managers.Pam.Enums.CredentialType.WindowsLocalAccount:
                    return InventoryAuthenticationType.Windows;
                case Daldevel.Server.Managers.Pam.Enums.CredentialType.AzureADUser:
                    return InventoryAuthenticationType.AzureActiveDirectory;
                // Every other type, Unknown included, throws NotImplementedException, so callers
                // must check the type first or catch the exception.
                default:
                    throw new NotImplementedException();
            }
        }
    }
}
