using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The checks of the security dashboard. A weakness's Id is the member's number and its
    /// Name the member's description.
    /// </summary>
    public enum SecurityDashboardWeakness
    {
        [Description("AES for zip encryption")] AESForZipEncryption,
        [Description("Allow offline")] AllowOffline,
        [Description("Application password encryption")] ApplicationPasswordEncryption,
        [Description("Force multifactor authentication")] ForceMFA,
        [Description("HTTPS enabled")] HTTPSEnabled,
        [Description("Ignore application certificate errors")] IgnoreApplicationCertificateError,
        [Description("Log user vault activities")] LogUserVaultActivities,
        [Description("Master key configured")] MasterKeyConfigured,
        [Description("Minimal version")] MinimalVersion,
        [Description("RDP authentication level")] RDPAuthenticationLevel,
        [Description("Restricted vault creation")] RestrictedVaultCreation,
        [Description("SQL encryption")] SQLEncryption,
        [Description("Security provider")] SecurityProvider,
        [Description("Transparent data encryption enabled")] TransparentDataEncryptionEnabled,
        [Description("User password expiration")] UserPasswordExpiration
    }

    /// <summary>How serious a failed check is, from none to critical.</summary>
    public enum SeverityLevel
    {
        OK,
        RecommendedInfo,
        Low,
        Medium,
        High,
        Critical
    }

    /// <summary>Which report a check belongs to.</summary>
    public enum SecurityReportCategory
    {
        OnlySecurityStandards,
        OnlyRdmsSecurityReport
    }

    /// <summary>Overall result of the dashboard, from the ratio of the scores.</summary>
    public enum SecurityDashboardLevelResult
    {
        Unsatisfactory,
        Low,
        Medium,
        Maximum
    }
}
