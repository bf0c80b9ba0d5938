namespace Daldevel.RemoteDesktopManager.Properties {
    using System;


    // The entries that the business rules (001 Business D to Z) read and the other pieces lack.
    public partial class MsgResources {
        
        public static string BackupFileNotCreated {
            get {
                return ResourceManager.GetString("BackupFileNotCreated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FailedToGetOffice365TokenForUserX {
            get {
                return ResourceManager.GetString("FailedToGetOffice365TokenForUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt {
            get {
                return ResourceManager.GetString("HostEntryHasBeenCreatedSuccesfullyAndSessionHasBeenLinkedToIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string HostEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt {
            get {
                return ResourceManager.GetString("HostEntryHasBeenCreatedSuccesfullyAndXsessionsHaveBeenLinkedToIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationExpiredLicense {
            get {
                return ResourceManager.GetString("NotificationExpiredLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotificationExpiringLicense {
            get {
                return ResourceManager.GetString("NotificationExpiringLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiredOffline {
            get {
                return ResourceManager.GetString("NotiticationExpiredOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string NotiticationExpiringOffline {
            get {
                return ResourceManager.GetString("NotiticationExpiringOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_AESForZipEncryption {
            get {
                return ResourceManager.GetString("SecurityWeakness_AESForZipEncryption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_AllowOffline {
            get {
                return ResourceManager.GetString("SecurityWeakness_AllowOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_ApplicationPasswordEncryption {
            get {
                return ResourceManager.GetString("SecurityWeakness_ApplicationPasswordEncryption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_CustomUserPasswordExpiration {
            get {
                return ResourceManager.GetString("SecurityWeakness_CustomUserPasswordExpiration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_EnableHttpsRecommendation {
            get {
                return ResourceManager.GetString("SecurityWeakness_EnableHttpsRecommendation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_EnableSQTDERecommendation {
            get {
                return ResourceManager.GetString("SecurityWeakness_EnableSQTDERecommendation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_EnableSSLForSQLServerRecommendation {
            get {
                return ResourceManager.GetString("SecurityWeakness_EnableSSLForSQLServerRecommendation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_EnforceMfaRecommendation {
            get {
                return ResourceManager.GetString("SecurityWeakness_EnforceMfaRecommendation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_IgnoreAppCertificateErrors {
            get {
                return ResourceManager.GetString("SecurityWeakness_IgnoreAppCertificateErrors", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_LogUserVaultActivities {
            get {
                return ResourceManager.GetString("SecurityWeakness_LogUserVaultActivities", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_MasterkeyConfigured {
            get {
                return ResourceManager.GetString("SecurityWeakness_MasterkeyConfigured", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_MinimalVersion {
            get {
                return ResourceManager.GetString("SecurityWeakness_MinimalVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_MinimalVersionX {
            get {
                return ResourceManager.GetString("SecurityWeakness_MinimalVersionX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_RDPAuthenticationLevel {
            get {
                return ResourceManager.GetString("SecurityWeakness_RDPAuthenticationLevel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_RestrictedVaultCreationRecommendation {
            get {
                return ResourceManager.GetString("SecurityWeakness_RestrictedVaultCreationRecommendation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_UsingASecurityProviderIsNotRecommendedWithX {
            get {
                return ResourceManager.GetString("SecurityWeakness_UsingASecurityProviderIsNotRecommendedWithX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SecurityWeakness_UsingASecurityProviderIsRecommended {
            get {
                return ResourceManager.GetString("SecurityWeakness_UsingASecurityProviderIsRecommended", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheKeyIsEitherEmptyOrContainsInvalidCharacters {
            get {
                return ResourceManager.GetString("TheKeyIsEitherEmptyOrContainsInvalidCharacters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheOTPAttachedToThisRecordCouldNotBeFound {
            get {
                return ResourceManager.GetString("TheOTPAttachedToThisRecordCouldNotBeFound", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThereWasAnErrorConnectingToTheDatabase {
            get {
                return ResourceManager.GetString("ThereWasAnErrorConnectingToTheDatabase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThereWasAnErrorGeneratingTheCode {
            get {
                return ResourceManager.GetString("ThereWasAnErrorGeneratingTheCode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ThereWasAnErrorParsingTheOTPData {
            get {
                return ResourceManager.GetString("ThereWasAnErrorParsingTheOTPData", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToConnectToDaldevelPasswordServer {
            get {
                return ResourceManager.GetString("UnableToConnectToDaldevelPasswordServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindRepositoryPleaseVerifyYourSettings {
            get {
                return ResourceManager.GetString("UnableToFindRepositoryPleaseVerifyYourSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePrivateVaultDataSource {
            get {
                return ResourceManager.GetString("UnableToFindThePrivateVaultDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToFindThePrivateVaultOTPCredentialEntryXDoYouWantToSelectAnotherOTPCredentialEntry {
            get {
                return ResourceManager.GetString("UnableToFindThePrivateVaultOTPCredentialEntryXDoYouWantToSelectAnotherOTPCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnableToResolveTheOTPMakeSureYouHaveTheXPermission {
            get {
                return ResourceManager.GetString("UnableToResolveTheOTPMakeSureYouHaveTheXPermission", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UnexpectedIssueOffice365ToAutomaticallyOpenUserX {
            get {
                return ResourceManager.GetString("UnexpectedIssueOffice365ToAutomaticallyOpenUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string YouDoNotHaveThePermissionToAddEntriesInTheRootOrTheCurrentGroup {
            get {
                return ResourceManager.GetString("YouDoNotHaveThePermissionToAddEntriesInTheRootOrTheCurrentGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
