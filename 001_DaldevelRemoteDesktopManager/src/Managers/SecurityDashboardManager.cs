/*
 * Builds the security dashboard's list of checks from the current data source and from application
 * options. The checks come from DataSourceManager.DataSource, its engine settings,
 * EngineCurrencyManager's data-source settings and Application.Options. Each block adds entries
 * only when the source's type or concrete class qualifies, so the resulting set varies by source.
 * The risky-events check and the option-based checks are added for every source.
 * GetSortOrderValues separately lists the sort-order names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SecurityDashboardManager
    {
        public static SecurityDashboardInfoEntity GetSecurityData()
        {
            // Each AddWeakness call appends one entry, and blocks that do not apply add nothing.
            var settingsEntity = new SecurityDashboardInfoEntity();

            var source = DataSourceManager.DataSource;
            var setting = EngineCurrencyManager.DataSourceEngine.DataSourceSettings;

            if (source.DataSourceType == DataSourceType.SqlServer && source is SQLServerConnectionDataSource settings)
            {
                // The flag is true when the advanced parameters contain "Encrypt=False" or
                // "Encrypt=No" in any case, e.g. "Server=x;encrypt=no" gives true.
                settingsEntity.AddWeakness(new SecurityWeaknessSqlEncryption(
                    settings.AdvancedParameters.IndexOf("Encrypt=False", StringComparison.OrdinalIgnoreCase) != -1 ||
                    settings.AdvancedParameters.IndexOf("Encrypt=No", StringComparison.OrdinalIgnoreCase) != -1));

                settingsEntity.AddWeakness(
                    new SecurityWeaknessTransparentDataEncryptionEnabled(settings
                        .GetDatabaseTransparentDataEncryptionEnabled()));

                settingsEntity.AddWeakness(new SecurityWeaknessCustomUserPasswordExpiration(settings
                    .GetDataSourceSettings()?.PasswordExpirationTime ?? 0));
            }

            if (source.DataSourceType == DataSourceType.DaldevelServer)
            {
                if (source is RDMSConnectionDataSource datasource)
                {
                    settingsEntity.AddWeakness(
                        new SecurityWeaknessHttpsEnabled(datasource.Server.StartsWith("https://")));
                }
            }

            if (source.DataSourceType == DataSourceType.DaldevelServer ||
                source.DataSourceType == DataSourceType.SqlServer ||
                source.DataSourceType == DataSourceType.PostgreSql)
            {
                settingsEntity.AddWeakness(
                    new SecurityWeaknessRestrictedVaultCreation(source.Engine.DataSourceSettings
                        .IsLockedDownByDefault));
            }

            if (source is DatabaseConnectionDataSource database)
            {
                // The value passed on comes from the security provider's encrypted-data support.
                bool supportEncrypt = source.Engine.SecurityProvider.SupportEncryptedData;

                if (database.DataSourceType == DataSourceType.DaldevelServer)
                {
                    // For the server type the flag is inverted before it is passed, so a provider
                    // reporting true yields false.
                    supportEncrypt = !supportEncrypt;
                }

                settingsEntity.AddWeakness(new SecurityWeaknessSecurityProvider(supportEncrypt,
                    database.DataSourceType));
            }

            // Same three source types as the vault-creation check above.
            if (source.DataSourceType == DataSourceType.DaldevelServer ||
                source.DataSourceType == DataSourceType.SqlServer ||
                source.DataSourceType == DataSourceType.PostgreSql)
            {
                settingsEntity.AddWeakness(
                    new SecurityWeaknessLegacySecurity(source.Engine.DataSourceSettings.UseLegacySecurity));
            }

            if (source.DataSourceType == DataSourceType.EverLogin ||
                source.DataSourceType == DataSourceType.Wallix ||
                source.DataSourceType == DataSourceType.CyberArk ||
                source.DataSourceType == DataSourceType.SqlServer ||
                source.DataSourceType == DataSourceType.PostgreSql)
            {
                // The default-factor check below is added only when two-factor is forced, so
                // five-type sources without it get a single entry here.
                var forceTwoFactor = source.Engine.DataSourceSettings.ForceDataSourceTwoFactor;
                settingsEntity.AddWeakness(new SecurityWeaknessForceMfa(forceTwoFactor));

                if (forceTwoFactor)
                {
                    var factor = source.Engine.DataSourceSettings.DefaultTwoFactorAuthentication;

                    // True only for Email or AuthenticatorApp, and false for any other default
                    // factor.
                    settingsEntity.AddWeakness(new SecurityWeaknessMfaType((factor == TwoFactorAuthenticationType.Email) ||
                                               (factor == TwoFactorAuthenticationType.AuthenticatorApp)));
                }
            }

            if (source.SupportMasterKey)
            {
                if (source is BaseXmlConnectionDataSource supportedSource)
                {
                    // True only when the master key is non-null and non-empty.
                    settingsEntity.AddWeakness(new SecurityWeaknessMasterkeyConfigured(supportedSource.MasterKey != null &&
                                                                                       supportedSource.MasterKey.Length > 0));
                }
            }

            if (source != null && source.Security.IsSupported)
            {
                // These six checks read the engine-level settings fetched at the start, not the
                // source's own engine settings.
                settingsEntity.AddWeakness(
                    new SecurityWeaknessLogUserVaultActivities(setting.IncludePrivateVaultLogs));
                settingsEntity.AddWeakness(new SecurityWeaknessPasswordTemplate(setting.DefaultPasswordTemplate));
                settingsEntity.AddWeakness(new SecurityWeaknessAllowOffline(setting.AllowOfflineMode));
                settingsEntity.AddWeakness(new SecurityWeaknessMinimalVersion(setting));
                settingsEntity.AddWeakness(new SecurityWeaknessAllowPasswordVariable(setting.AllowDatasourcePasswordVariable));
                settingsEntity.AddWeakness(new SecurityWeaknessPasswordStrengthEngine(setting.PasswordStrengthMethod));
            }

            // True for AuditEvents or AllEvents, and false for any other setting.
            settingsEntity.AddWeakness(new SecurityWeaknessRiskyEvents(setting.RiskyEvents == RiskyEvents.AuditEvents || setting.RiskyEvents == RiskyEvents.AllEvents));

            // The checks from here on come from application-wide options and do not depend on the
            // data source.
            var options = Application.Options;

            settingsEntity.AddWeakness(new SecurityWeaknessApplicationPasswordEncryption(options.ApplicationPasswordEncrypt));
            settingsEntity.AddWeakness(new SecurityWeaknessAESForZipEncryption(options.UseZipCryptoCompression));
            settingsEntity.AddWeakness(new SecurityWeaknessIgnoreAppCertificateErrors(options.IgnoreApplicationCertificateErrors));
            settingsEntity.AddWeakness(new SecurityWeaknessRDPAuthenticationLevel(options.RDPAuthenticationLevel));

            return settingsEntity;
        }

        public static IEnumerable<string> GetSortOrderValues()
        {
            // Returns the name of each SecurityDashboardSortOrder member, in the ascending value
            // order that Enum.GetValues produces.
            return Enum.GetValues(typeof(SecurityDashboardSortOrder)).Cast<SecurityDashboardSortOrder>().Select(x => x.ToString());
        }
    }
}
