namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string BackupFileNotCreated => ResourceManager.GetString("BackupFileNotCreated", resourceCulture);

        public static string FailedToGetOffice365TokenForUserX => ResourceManager.GetString("FailedToGetOffice365TokenForUserX", resourceCulture);

        public static string HostEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt => ResourceManager.GetString("HostEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt", resourceCulture);

        public static string HostEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt => ResourceManager.GetString("HostEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt", resourceCulture);

        public static string NotificationExpiredLicense => ResourceManager.GetString("NotificationExpiredLicense", resourceCulture);

        public static string NotificationExpiringLicense => ResourceManager.GetString("NotificationExpiringLicense", resourceCulture);

        public static string NotiticationExpiredOffline => ResourceManager.GetString("NotiticationExpiredOffline", resourceCulture);

        public static string NotiticationExpiringOffline => ResourceManager.GetString("NotiticationExpiringOffline", resourceCulture);

        public static string SecurityWeakness_AESForZipEncryption => ResourceManager.GetString("SecurityWeakness_AESForZipEncryption", resourceCulture);

        public static string SecurityWeakness_AllowOffline => ResourceManager.GetString("SecurityWeakness_AllowOffline", resourceCulture);

        public static string SecurityWeakness_ApplicationPasswordEncryption => ResourceManager.GetString("SecurityWeakness_ApplicationPasswordEncryption", resourceCulture);

        public static string SecurityWeakness_CustomUserPasswordExpiration => ResourceManager.GetString("SecurityWeakness_CustomUserPasswordExpiration", resourceCulture);

        public static string SecurityWeakness_EnableHttpsRecommendation => ResourceManager.GetString("SecurityWeakness_EnableHttpsRecommendation", resourceCulture);

        public static string SecurityWeakness_EnableSQTDERecommendation => ResourceManager.GetString("SecurityWeakness_EnableSQTDERecommendation", resourceCulture);

        public static string SecurityWeakness_EnableSSLForSQLServerRecommendation => ResourceManager.GetString("SecurityWeakness_EnableSSLForSQLServerRecommendation", resourceCulture);

        public static string SecurityWeakness_EnforceMfaRecommendation => ResourceManager.GetString("SecurityWeakness_EnforceMfaRecommendation", resourceCulture);

        public static string SecurityWeakness_IgnoreAppCertificateErrors => ResourceManager.GetString("SecurityWeakness_IgnoreAppCertificateErrors", resourceCulture);

        public static string SecurityWeakness_LogUserVaultActivities => ResourceManager.GetString("SecurityWeakness_LogUserVaultActivities", resourceCulture);

        public static string SecurityWeakness_MasterkeyConfigured => ResourceManager.GetString("SecurityWeakness_MasterkeyConfigured", resourceCulture);

        public static string SecurityWeakness_MinimalVersion => ResourceManager.GetString("SecurityWeakness_MinimalVersion", resourceCulture);

        public static string SecurityWeakness_MinimalVersionX => ResourceManager.GetString("SecurityWeakness_MinimalVersionX", resourceCulture);

        public static string SecurityWeakness_RDPAuthenticationLevel => ResourceManager.GetString("SecurityWeakness_RDPAuthenticationLevel", resourceCulture);

        public static string SecurityWeakness_RestrictedVaultCreationRecommendation => ResourceManager.GetString("SecurityWeakness_RestrictedVaultCreationRecommendation", resourceCulture);

        public static string SecurityWeakness_UsingASecurityProviderIsNotRecommendedWithX => ResourceManager.GetString("SecurityWeakness_UsingASecurityProviderIsNotRecommendedWithX", resourceCulture);

        public static string SecurityWeakness_UsingASecurityProviderIsRecommended => ResourceManager.GetString("SecurityWeakness_UsingASecurityProviderIsRecommended", resourceCulture);

        public static string TheKeyIsEitherEmptyOrContainsInvalidCharacters => ResourceManager.GetString("TheKeyIsEitherEmptyOrContainsInvalidCharacters", resourceCulture);

        public static string TheOTPAttachedToThisRecordCouldNotBeFound => ResourceManager.GetString("TheOTPAttachedToThisRecordCouldNotBeFound", resourceCulture);

        public static string ThereWasAnErrorConnectingToTheDatabase => ResourceManager.GetString("ThereWasAnErrorConnectingToTheDatabase", resourceCulture);

        public static string ThereWasAnErrorGeneratingTheCode => ResourceManager.GetString("ThereWasAnErrorGeneratingTheCode", resourceCulture);

        public static string ThereWasAnErrorParsingTheOTPData => ResourceManager.GetString("ThereWasAnErrorParsingTheOTPData", resourceCulture);

        public static string UnableToConnectToDaldevelPasswordServer => ResourceManager.GetString("UnableToConnectToDaldevelPasswordServer", resourceCulture);

        public static string UnableToFindRepositoryPleaseVerifyYourSettings => ResourceManager.GetString("UnableToFindRepositoryPleaseVerifyYourSettings", resourceCulture);

        public static string UnableToFindThePrivateVaultDataSource => ResourceManager.GetString("UnableToFindThePrivateVaultDataSource", resourceCulture);

        public static string UnableToFindThePrivateVaultOTPCredentialEntryXDoYouWantToSelectAnotherOTPCredentialEntry => ResourceManager.GetString("UnableToFindThePrivateVaultOTPCredentialEntryXDoYouWantToSelectAnotherOTPCredentialEntry", resourceCulture);

        public static string UnableToResolveTheOTPMakeSureYouHaveTheXPermission => ResourceManager.GetString("UnableToResolveTheOTPMakeSureYouHaveTheXPermission", resourceCulture);

        public static string UnexpectedIssueOffice365ToAutomaticallyOpenUserX => ResourceManager.GetString("UnexpectedIssueOffice365ToAutomaticallyOpenUserX", resourceCulture);

        public static string YouDoNotHaveThePermissionToAddEntriesInTheRootOrTheCurrentGroup => ResourceManager.GetString("YouDoNotHaveThePermissionToAddEntriesInTheRootOrTheCurrentGroup", resourceCulture);
    }
}
