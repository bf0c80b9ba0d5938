/*
 * Serves a set of message texts as static read-only properties of the partial MsgResources class.
 * The text is looked up on every read and never stored here. Each getter passes a key string that
 * matches its own property name, letter for letter, to ResourceManager.GetString together with the
 * shared resourceCulture value, and returns whatever comes back without changing it. This part of
 * the class keeps no state of its own and needs no call order: the properties do not depend on one
 * another and can be read in any sequence.
 */
namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The messages that the Android client's code reads and that the other pieces do not hold; each
    /// is looked up under its own name.
    /// </summary>
    public partial class MsgResources
    {
        /// <summary>
        /// Every getter below has the same shape as this one: no backing field, a fresh lookup on
        /// each read, and a key string equal to the property name. Because the text is fetched each
        /// time, a change to resourceCulture takes effect on the next read without any reset. So
        /// does a change to the thread's UI culture while resourceCulture is null.
        /// </summary>
        public static string All
        {
            // Only a getter is declared, so callers cannot assign these messages. The text they
            // see can change only through the resource entries or the culture used for the lookup.
            get
            {
                // With System.Resources.ResourceManager, a null culture argument makes GetString
                // use CultureInfo.CurrentUICulture. The search then falls back from the specific
                // culture to the neutral one. For a UI culture of fr-CA it tries fr-CA, then fr,
                // then the neutral resources, and returns the first match it finds.
                return ResourceManager.GetString("All", resourceCulture);
            }
        }

        /// <summary>
        /// The text comes back exactly as stored. If it holds markers for values, the caller fills
        /// them, for example through string.Format, and any mismatch between markers and arguments
        /// shows up only at that call.
        /// </summary>
        public static string AnErrorOccuredX
        {
            get
            {
                // The key here is the bare string "AnErrorOccuredX", kept exactly as spelled. A
                // lookup matches on the whole string, so altering even one letter, in this code or
                // in the resource entry, stops the two from matching.
                return ResourceManager.GetString("AnErrorOccuredX", resourceCulture);
            }
        }

        /// <summary>
        /// When no resource set the search reaches holds this key, GetString returns null instead
        /// of throwing. Callers that concatenate or format the result must therefore cope with a
        /// null string. If no resource set can be found at all, the manager throws
        /// MissingManifestResourceException instead.
        /// </summary>
        public static string ApplicationRemoteDesktopManager
        {
            get
            {
                return ResourceManager.GetString("ApplicationRemoteDesktopManager", resourceCulture);
            }
        }

        /// <summary>
        /// Keys are compared case-sensitively unless the resource manager's IgnoreCase flag is set.
        /// By default, then, "ApplicationVersion" and an entry named "applicationversion" would not
        /// match, and the read would return null.
        /// </summary>
        public static string ApplicationVersion
        {
            get
            {
                return ResourceManager.GetString("ApplicationVersion", resourceCulture);
            }
        }

        /// <summary>
        /// If the entry stored under this key holds something other than a string, GetString throws
        /// InvalidOperationException rather than converting the value. The entry has to stay a
        /// string resource for this getter to work.
        /// </summary>
        public static string AuthenticationTimedOut
        {
            get
            {
                return ResourceManager.GetString("AuthenticationTimedOut", resourceCulture);
            }
        }

        /// <summary>
        /// The upper-case run at the start of this key belongs to the key. Under case-sensitive
        /// matching, the resource entry must carry exactly the same capitals.
        /// </summary>
        public static string BRAROVANIsUnreachableCheckYourConnectionAndMakeSureTheServerIsntOffline
        {
            get
            {
                return ResourceManager.GetString("BRAROVANIsUnreachableCheckYourConnectionAndMakeSureTheServerIsntOffline", resourceCulture);
            }
        }

        /// <summary>
        /// Since MsgResources is partial, a name added among these properties must not already be a
        /// member in another part of the class. A duplicate name is a compile-time error, not a
        /// runtime clash.
        /// </summary>
        public static string CannotEditSomethingServerVersion
        {
            get
            {
                return ResourceManager.GetString("CannotEditSomethingServerVersion", resourceCulture);
            }
        }

        public static string ClientIDWasCopiedInTheClipboard
        {
            get
            {
                return ResourceManager.GetString("ClientIDWasCopiedInTheClipboard", resourceCulture);
            }
        }

        public static string ClientSecretWasCopiedInTheClipboard
        {
            get
            {
                return ResourceManager.GetString("ClientSecretWasCopiedInTheClipboard", resourceCulture);
            }
        }

        /// <summary>
        /// GetString places no practical limit on key length, so long keys like this one behave the
        /// same as short ones. The only requirement is an exact match with the resource entry.
        /// </summary>
        public static string ConnectionFailedDueToMismatchOfUsersDuringTheAuthenticationProcess
        {
            get
            {
                return ResourceManager.GetString("ConnectionFailedDueToMismatchOfUsersDuringTheAuthenticationProcess", resourceCulture);
            }
        }

        public static string ConnectionIsNotAvailableNewHost
        {
            get
            {
                return ResourceManager.GetString("ConnectionIsNotAvailableNewHost", resourceCulture);
            }
        }

        public static string ConnectionSourceAlreadyMigrated
        {
            get
            {
                return ResourceManager.GetString("ConnectionSourceAlreadyMigrated", resourceCulture);
            }
        }

        /// <summary>
        /// Renaming a property while leaving its string alone keeps the lookup working but breaks
        /// code that uses the old name. Changing the string without changing the resource entry
        /// leaves the name intact, but the property then returns null.
        /// </summary>
        public static string CouldNotConnectCurrentUserToBRAROVAN
        {
            get
            {
                return ResourceManager.GetString("CouldNotConnectCurrentUserToBRAROVAN", resourceCulture);
            }
        }

        public static string CouldNotUnprotectContentUsingMasterKey
        {
            get
            {
                return ResourceManager.GetString("CouldNotUnprotectContentUsingMasterKey", resourceCulture);
            }
        }

        /// <summary>
        /// Apart from the order of the members, "CouldntFindOTPCredentialEntry" has no link to the
        /// "CouldNotUnprotect..." key above it. Every getter resolves its key on its own.
        /// </summary>
        public static string CouldntFindOTPCredentialEntry
        {
            get
            {
                return ResourceManager.GetString("CouldntFindOTPCredentialEntry", resourceCulture);
            }
        }

        public static string CurrentlyUsingUnlicensedDaldevelGatewayRegistrationWillBeRequired
        {
            get
            {
                return ResourceManager.GetString("CurrentlyUsingUnlicensedDaldevelGatewayRegistrationWillBeRequired", resourceCulture);
            }
        }

        /// <summary>
        /// Members follow ordinal string order, which puts upper-case letters before lower-case
        /// ones. That is why DNSError and the two DPS keys come before DaldevelServer and the
        /// Dashlane keys: 'N' and 'P' sort before 'a'.
        /// </summary>
        public static string DNSErrorUnableToResolveTheHostName
        {
            get
            {
                return ResourceManager.GetString("DNSErrorUnableToResolveTheHostName", resourceCulture);
            }
        }

        public static string DPSBackupCompleted
        {
            get
            {
                return ResourceManager.GetString("DPSBackupCompleted", resourceCulture);
            }
        }

        /// <summary>
        /// Both DPS keys share a prefix, but a lookup never matches on a prefix. Reading
        /// DPSBackupCompleted can never return this entry's text, or the other way round.
        /// </summary>
        public static string DPSClientAuthNoMatchingCertificateFound
        {
            get
            {
                return ResourceManager.GetString("DPSClientAuthNoMatchingCertificateFound", resourceCulture);
            }
        }

        public static string DaldevelServerCouldNotGenerateATokenTowardsHostX
        {
            get
            {
                return ResourceManager.GetString("DaldevelServerCouldNotGenerateATokenTowardsHostX", resourceCulture);
            }
        }

        public static string DashlaneEmailSecurityTokenInvalid
        {
            get
            {
                return ResourceManager.GetString("DashlaneEmailSecurityTokenInvalid", resourceCulture);
            }
        }

        public static string DashlaneGoogleAuthCodeInvalid
        {
            get
            {
                return ResourceManager.GetString("DashlaneGoogleAuthCodeInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// DataSourceEqual comes before DatabaseBackupCompleted for the same ordinal reason. At the
        /// fifth character, 'S' (83) has a lower value than 'b' (98).
        /// </summary>
        public static string DataSourceEqual
        {
            get
            {
                return ResourceManager.GetString("DataSourceEqual", resourceCulture);
            }
        }

        public static string DatabaseBackupCompleted
        {
            get
            {
                return ResourceManager.GetString("DatabaseBackupCompleted", resourceCulture);
            }
        }

        public static string DevelopmentStorageIsNoLongerSupported
        {
            get
            {
                return ResourceManager.GetString("DevelopmentStorageIsNoLongerSupported", resourceCulture);
            }
        }

        /// <summary>
        /// ErrorDetailsMessage and ExtraDetailsMessage are separate lookups. Reading both means two
        /// calls to GetString, each going through its own culture fallback.
        /// </summary>
        public static string ErrorDetailsMessage
        {
            get
            {
                return ResourceManager.GetString("ErrorDetailsMessage", resourceCulture);
            }
        }

        public static string ExtraDetailsMessage
        {
            get
            {
                return ResourceManager.GetString("ExtraDetailsMessage", resourceCulture);
            }
        }

        public static string FailedToGenerateTheOneTimePassword
        {
            get
            {
                return ResourceManager.GetString("FailedToGenerateTheOneTimePassword", resourceCulture);
            }
        }

        public static string FailedToMigrateDataSource
        {
            get
            {
                return ResourceManager.GetString("FailedToMigrateDataSource", resourceCulture);
            }
        }

        public static string GettingCredentialsFromDaldevelPasswordServer
        {
            get
            {
                return ResourceManager.GetString("GettingCredentialsFromDaldevelPasswordServer", resourceCulture);
            }
        }

        public static string HostCouldNotBePingedContinueOpeningSession
        {
            get
            {
                return ResourceManager.GetString("HostCouldNotBePingedContinueOpeningSession", resourceCulture);
            }
        }

        public static string HttpConnectionsAreInsecureConsiderConfiguringTls
        {
            get
            {
                return ResourceManager.GetString("HttpConnectionsAreInsecureConsiderConfiguringTls", resourceCulture);
            }
        }

        /// <summary>
        /// The lower-case 'm' and 'i' inside this key are part of it. Under case-sensitive
        /// matching, changing them only in the property's string or only in the resource entry
        /// breaks the lookup, and the getter then returns null.
        /// </summary>
        public static string ImportUnprotectmasterKeyisEmpty
        {
            get
            {
                return ResourceManager.GetString("ImportUnprotectmasterKeyisEmpty", resourceCulture);
            }
        }

        /// <summary>
        /// This static string property shares only its name with Exception.InnerException. Reading
        /// MsgResources.InnerException gives message text, not an exception object.
        /// </summary>
        public static string InnerException
        {
            get
            {
                return ResourceManager.GetString("InnerException", resourceCulture);
            }
        }

        public static string InvalidApplicationPassword
        {
            get
            {
                return ResourceManager.GetString("InvalidApplicationPassword", resourceCulture);
            }
        }

        public static string InvalidBackupPath
        {
            get
            {
                return ResourceManager.GetString("InvalidBackupPath", resourceCulture);
            }
        }

        public static string InvalidLicense
        {
            get
            {
                return ResourceManager.GetString("InvalidLicense", resourceCulture);
            }
        }

        public static string InvitationStateInvalidPleaseContactYourAdministratorToRequestAnInvitation
        {
            get
            {
                return ResourceManager.GetString("InvitationStateInvalidPleaseContactYourAdministratorToRequestAnInvitation", resourceCulture);
            }
        }

        public static string KeePassPluginUnavailableOnMacOs
        {
            get
            {
                return ResourceManager.GetString("KeePassPluginUnavailableOnMacOs", resourceCulture);
            }
        }

        /// <summary>
        /// KeepConfiguredPermissions and RemovePermissionsFromImportedEntries further down are
        /// independent keys. Nothing in this class ties their values together or picks one over the
        /// other.
        /// </summary>
        public static string KeepConfiguredPermissions
        {
            get
            {
                return ResourceManager.GetString("KeepConfiguredPermissions", resourceCulture);
            }
        }

        public static string LastPassFailedToLoadAccounts
        {
            get
            {
                return ResourceManager.GetString("LastPassFailedToLoadAccounts", resourceCulture);
            }
        }

        public static string LastPassUnableToLoadLastPassEntryHasItBeenDeleted
        {
            get
            {
                return ResourceManager.GetString("LastPassUnableToLoadLastPassEntryHasItBeenDeleted", resourceCulture);
            }
        }

        /// <summary>
        /// The three License keys sit next to each other only because of the ordinal order. Each
        /// one still costs a separate lookup when read.
        /// </summary>
        public static string LicenseExpiration
        {
            get
            {
                return ResourceManager.GetString("LicenseExpiration", resourceCulture);
            }
        }

        public static string LicenseSerial
        {
            get
            {
                return ResourceManager.GetString("LicenseSerial", resourceCulture);
            }
        }

        public static string LicenseType
        {
            get
            {
                return ResourceManager.GetString("LicenseType", resourceCulture);
            }
        }

        public static string LoadingSessionsFromDataSourceX
        {
            get
            {
                return ResourceManager.GetString("LoadingSessionsFromDataSourceX", resourceCulture);
            }
        }

        public static string LoginForUserWillNotBeDeleted
        {
            get
            {
                return ResourceManager.GetString("LoginForUserWillNotBeDeleted", resourceCulture);
            }
        }

        public static string MessageBody
        {
            get
            {
                return ResourceManager.GetString("MessageBody", resourceCulture);
            }
        }

        public static string MessageReportErrorContent
        {
            get
            {
                return ResourceManager.GetString("MessageReportErrorContent", resourceCulture);
            }
        }

        /// <summary>
        /// MessageTechnicalSupport and TechnicalSupport further down are distinct keys. The shorter
        /// one is not a fallback for the longer one, and a missing entry under either key gives
        /// null for that key alone.
        /// </summary>
        public static string MessageTechnicalSupport
        {
            get
            {
                return ResourceManager.GetString("MessageTechnicalSupport", resourceCulture);
            }
        }

        public static string Migrating
        {
            get
            {
                return ResourceManager.GetString("Migrating", resourceCulture);
            }
        }

        /// <summary>
        /// The text is returned raw. Anything the key's X might stand for is supplied, if at all,
        /// by the caller that formats the string.
        /// </summary>
        public static string MigratingDataContentToVersionX
        {
            get
            {
                return ResourceManager.GetString("MigratingDataContentToVersionX", resourceCulture);
            }
        }

        public static string NoApplicationAvailableForX
        {
            get
            {
                return ResourceManager.GetString("NoApplicationAvailableForX", resourceCulture);
            }
        }

        public static string NoApproversWereFoundForThisPrivilegedAccount
        {
            get
            {
                return ResourceManager.GetString("NoApproversWereFoundForThisPrivilegedAccount", resourceCulture);
            }
        }

        public static string NoPasswordsFound
        {
            get
            {
                return ResourceManager.GetString("NoPasswordsFound", resourceCulture);
            }
        }

        /// <summary>
        /// The key is kept exactly as spelled, "OnePasswordLockedWornInvalid". The resource entry
        /// has to use the same spelling for the lookup to find it.
        /// </summary>
        public static string OnePasswordLockedWornInvalid
        {
            get
            {
                return ResourceManager.GetString("OnePasswordLockedWornInvalid", resourceCulture);
            }
        }

        public static string OnlyRDXFileSupported
        {
            get
            {
                return ResourceManager.GetString("OnlyRDXFileSupported", resourceCulture);
            }
        }

        /// <summary>
        /// The three Pam keys begin with a capital P followed by lower-case letters. Under ordinal
        /// order they therefore sort after "OnlyRDXFileSupported" and before "PleaseContact...".
        /// </summary>
        public static string PamAlreadyCheckedOut
        {
            get
            {
                return ResourceManager.GetString("PamAlreadyCheckedOut", resourceCulture);
            }
        }

        public static string PamInvalidDataWereProvided
        {
            get
            {
                return ResourceManager.GetString("PamInvalidDataWereProvided", resourceCulture);
            }
        }

        public static string PamModuleIsNotAvailableOrLicenseIsExpired
        {
            get
            {
                return ResourceManager.GetString("PamModuleIsNotAvailableOrLicenseIsExpired", resourceCulture);
            }
        }

        public static string PleaseContactYourRDMAdministrator
        {
            get
            {
                return ResourceManager.GetString("PleaseContactYourRDMAdministrator", resourceCulture);
            }
        }

        public static string PleaseMakeSureUserHasRequiredPrivileges
        {
            get
            {
                return ResourceManager.GetString("PleaseMakeSureUserHasRequiredPrivileges", resourceCulture);
            }
        }

        public static string PleaseSelectARepositoryForThisPrivateDataSource
        {
            get
            {
                return ResourceManager.GetString("PleaseSelectARepositoryForThisPrivateDataSource", resourceCulture);
            }
        }

        public static string PleaseVisitHubPersonalWebsiteToInitializeYourVault
        {
            get
            {
                return ResourceManager.GetString("PleaseVisitHubPersonalWebsiteToInitializeYourVault", resourceCulture);
            }
        }

        public static string PotentiallyCorruptedConnection
        {
            get
            {
                return ResourceManager.GetString("PotentiallyCorruptedConnection", resourceCulture);
            }
        }

        public static string PrivilegedAccountIsntAccessibleOrDoesntExist
        {
            get
            {
                return ResourceManager.GetString("PrivilegedAccountIsntAccessibleOrDoesntExist", resourceCulture);
            }
        }

        public static string PromptFailingCantPromptFromCurrentThread
        {
            get
            {
                return ResourceManager.GetString("PromptFailingCantPromptFromCurrentThread", resourceCulture);
            }
        }

        /// <summary>
        /// PwDbExtErrGeneralMessage and PwDbExtErrParsingMessage share a long prefix but resolve
        /// independently. If one entry is missing, only that getter returns null.
        /// </summary>
        public static string PwDbExtErrGeneralMessage
        {
            get
            {
                return ResourceManager.GetString("PwDbExtErrGeneralMessage", resourceCulture);
            }
        }

        public static string PwDbExtErrParsingMessage
        {
            get
            {
                return ResourceManager.GetString("PwDbExtErrParsingMessage", resourceCulture);
            }
        }

        public static string RdmSourceFile
        {
            get
            {
                return ResourceManager.GetString("RdmSourceFile", resourceCulture);
            }
        }

        public static string RegularSerial
        {
            get
            {
                return ResourceManager.GetString("RegularSerial", resourceCulture);
            }
        }

        public static string RemovePermissionsFromImportedEntries
        {
            get
            {
                return ResourceManager.GetString("RemovePermissionsFromImportedEntries", resourceCulture);
            }
        }

        public static string Request
        {
            get
            {
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }

        public static string SaveSuccessfulButCommandsFailed
        {
            get
            {
                return ResourceManager.GetString("SaveSuccessfulButCommandsFailed", resourceCulture);
            }
        }

        public static string SelectUsers
        {
            get
            {
                return ResourceManager.GetString("SelectUsers", resourceCulture);
            }
        }

        public static string TechnicalSupport
        {
            get
            {
                return ResourceManager.GetString("TechnicalSupport", resourceCulture);
            }
        }

        /// <summary>
        /// TenantIDWasCopiedInTheClipboard follows the same key pattern as the two ClientID and
        /// ClientSecret keys earlier in the list. The position of the members has no runtime
        /// meaning, only the key strings do.
        /// </summary>
        public static string TenantIDWasCopiedInTheClipboard
        {
            get
            {
                return ResourceManager.GetString("TenantIDWasCopiedInTheClipboard", resourceCulture);
            }
        }

        public static string TheAAMCredentialIsRequired
        {
            get
            {
                return ResourceManager.GetString("TheAAMCredentialIsRequired", resourceCulture);
            }
        }

        public static string TheApplicationLockMustBeConfigured
        {
            get
            {
                return ResourceManager.GetString("TheApplicationLockMustBeConfigured", resourceCulture);
            }
        }

        public static string TheCheckInFailedMakeSureYouHaveSufficientPermissions
        {
            get
            {
                return ResourceManager.GetString("TheCheckInFailedMakeSureYouHaveSufficientPermissions", resourceCulture);
            }
        }

        public static string TheCheckOutRequestFailed
        {
            get
            {
                return ResourceManager.GetString("TheCheckOutRequestFailed", resourceCulture);
            }
        }

        public static string TheConnectionToURLTimedOut
        {
            get
            {
                return ResourceManager.GetString("TheConnectionToURLTimedOut", resourceCulture);
            }
        }

        /// <summary>
        /// Strings are immutable, so a caller that gets this text cannot change the stored message
        /// through the returned reference. Every read hands back text drawn from the same resource
        /// entry.
        /// </summary>
        public static string TheCredentialEntryXIsCheckedOutByAnotherUseDoYouStillWantToProceed
        {
            get
            {
                return ResourceManager.GetString("TheCredentialEntryXIsCheckedOutByAnotherUseDoYouStillWantToProceed", resourceCulture);
            }
        }

        public static string TheCredentialEntryXRequiresACheckOutDoYouWantToProceedByCheckingItOut
        {
            get
            {
                return ResourceManager.GetString("TheCredentialEntryXRequiresACheckOutDoYouWantToProceedByCheckingItOut", resourceCulture);
            }
        }

        public static string TheDataYouArePastingIsFromADifferentDatabase
        {
            get
            {
                return ResourceManager.GetString("TheDataYouArePastingIsFromADifferentDatabase", resourceCulture);
            }
        }

        public static string TheFileXYouAreImportingIsFromADifferentDatabase
        {
            get
            {
                return ResourceManager.GetString("TheFileXYouAreImportingIsFromADifferentDatabase", resourceCulture);
            }
        }

        public static string TheOnePasswordVaultDoesntExist
        {
            get
            {
                return ResourceManager.GetString("TheOnePasswordVaultDoesntExist", resourceCulture);
            }
        }

        public static string TheRSASecurIDCredentialIsRequired
        {
            get
            {
                return ResourceManager.GetString("TheRSASecurIDCredentialIsRequired", resourceCulture);
            }
        }

        public static string TheRequestWasUnableToBeCheckedIn
        {
            get
            {
                return ResourceManager.GetString("TheRequestWasUnableToBeCheckedIn", resourceCulture);
            }
        }

        /// <summary>
        /// Each read calls GetString again. Code that shows this message several times in a row
        /// asks the resource manager for it each time rather than reusing an earlier result.
        /// </summary>
        public static string TheSessionXIsCheckedOutByAnotherUseDoYouStillWantToProceed
        {
            get
            {
                return ResourceManager.GetString("TheSessionXIsCheckedOutByAnotherUseDoYouStillWantToProceed", resourceCulture);
            }
        }

        public static string TheSessionXRequiresACheckOutDoYouWantToProceedByCheckingItOut
        {
            get
            {
                return ResourceManager.GetString("TheSessionXRequiresACheckOutDoYouWantToProceedByCheckingItOut", resourceCulture);
            }
        }

        public static string TheStoredDocumentIsOverXMbAndWillNotBeSyncedAskAdministratorToUpgradeMax
        {
            get
            {
                return ResourceManager.GetString("TheStoredDocumentIsOverXMbAndWillNotBeSyncedAskAdministratorToUpgradeMax", resourceCulture);
            }
        }

        public static string TheWaykDataSourceWasNotRegistered
        {
            get
            {
                return ResourceManager.GetString("TheWaykDataSourceWasNotRegistered", resourceCulture);
            }
        }

        public static string TheWaykDenDataSourceDoesNotSupportStoringCredentials
        {
            get
            {
                return ResourceManager.GetString("TheWaykDenDataSourceDoesNotSupportStoringCredentials", resourceCulture);
            }
        }

        public static string TheWaykDenDataSourceDoesNotSupportThatConnectionTypeOutsideAResourceGroup
        {
            get
            {
                return ResourceManager.GetString("TheWaykDenDataSourceDoesNotSupportThatConnectionTypeOutsideAResourceGroup", resourceCulture);
            }
        }

        public static string TheWaykDenDataSourceDoesNotSupportThatOperationOnThisConnectionType
        {
            get
            {
                return ResourceManager.GetString("TheWaykDenDataSourceDoesNotSupportThatOperationOnThisConnectionType", resourceCulture);
            }
        }

        public static string ThereWasAProblemCancelingYourCheckoutRequest
        {
            get
            {
                return ResourceManager.GetString("ThereWasAProblemCancelingYourCheckoutRequest", resourceCulture);
            }
        }

        public static string ThereWasAnErrorParsingTheResponse
        {
            get
            {
                return ResourceManager.GetString("ThereWasAnErrorParsingTheResponse", resourceCulture);
            }
        }

        /// <summary>
        /// All these getters pass the same resourceCulture. Setting it to one culture switches
        /// every message in the class at once, and the properties cannot ask for different cultures
        /// from one another.
        /// </summary>
        public static string ThereWasAnInternalErrorInYourSecretServerApplication
        {
            get
            {
                return ResourceManager.GetString("ThereWasAnInternalErrorInYourSecretServerApplication", resourceCulture);
            }
        }

        public static string ThisEntryTypeDoesNotSupportPamAccount
        {
            get
            {
                return ResourceManager.GetString("ThisEntryTypeDoesNotSupportPamAccount", resourceCulture);
            }
        }

        public static string ThisSecretRequiresApprovalToAccess
        {
            get
            {
                return ResourceManager.GetString("ThisSecretRequiresApprovalToAccess", resourceCulture);
            }
        }

        public static string ThisSecretServerCredentialIsCurrentlyCheckedOutByXForYDoYouWishToCheckInTheCredential
        {
            get
            {
                return ResourceManager.GetString("ThisSecretServerCredentialIsCurrentlyCheckedOutByXForYDoYouWishToCheckInTheCredential", resourceCulture);
            }
        }

        /// <summary>
        /// The key is long but is compared as a single string. Splitting or shortening it on either
        /// side would make GetString return null for this property.
        /// </summary>
        public static string ThisSecretServerRequiresRadiusToAuthenticateCurrentlyRDMDoesntSupportTheRadiusPromptPleaseDisableRadiusOnTheServer
        {
            get
            {
                return ResourceManager.GetString("ThisSecretServerRequiresRadiusToAuthenticateCurrentlyRDMDoesntSupportTheRadiusPromptPleaseDisableRadiusOnTheServer", resourceCulture);
            }
        }

        public static string ThisSessionRequiresSessionRecordingItCannotBeOpenedFromThisApplication
        {
            get
            {
                return ResourceManager.GetString("ThisSessionRequiresSessionRecordingItCannotBeOpenedFromThisApplication", resourceCulture);
            }
        }

        public static string UnableToAddDocumentsPleaseMakeSureTheFileSizesAreUnderTheLimitX
        {
            get
            {
                return ResourceManager.GetString("UnableToAddDocumentsPleaseMakeSureTheFileSizesAreUnderTheLimitX", resourceCulture);
            }
        }

        public static string UnableToChangePassword
        {
            get
            {
                return ResourceManager.GetString("UnableToChangePassword", resourceCulture);
            }
        }

        public static string UnableToCopyToTheDeviceClipboardTheDataExceedsOneMb
        {
            get
            {
                return ResourceManager.GetString("UnableToCopyToTheDeviceClipboardTheDataExceedsOneMb", resourceCulture);
            }
        }

        public static string UnableToDecryptTheDataPleaseMakeSureYouAreUsingTheRightMasterkey
        {
            get
            {
                return ResourceManager.GetString("UnableToDecryptTheDataPleaseMakeSureYouAreUsingTheRightMasterkey", resourceCulture);
            }
        }

        /// <summary>
        /// Names with X and Y keep those letters as part of the key. This getter does no
        /// substitution, so the caller must supply the values in the order the stored text expects.
        /// </summary>
        public static string UnableToFindSecretSlugXWithValueY
        {
            get
            {
                return ResourceManager.GetString("UnableToFindSecretSlugXWithValueY", resourceCulture);
            }
        }

        public static string UnableToFindTheEntryInDPSPleaseMakeSureYourSettingsAreValid
        {
            get
            {
                return ResourceManager.GetString("UnableToFindTheEntryInDPSPleaseMakeSureYourSettingsAreValid", resourceCulture);
            }
        }

        public static string UnableToFindThePrivateKeyXDoYouWantToSelectAnotherPrivateKey
        {
            get
            {
                return ResourceManager.GetString("UnableToFindThePrivateKeyXDoYouWantToSelectAnotherPrivateKey", resourceCulture);
            }
        }

        public static string UnableToGetSecretForTheFollowingReason
        {
            get
            {
                return ResourceManager.GetString("UnableToGetSecretForTheFollowingReason", resourceCulture);
            }
        }

        public static string UnableToGetUserInformation
        {
            get
            {
                return ResourceManager.GetString("UnableToGetUserInformation", resourceCulture);
            }
        }

        public static string UnableToImportTheDataMoreRecentVersionOfRDM
        {
            get
            {
                return ResourceManager.GetString("UnableToImportTheDataMoreRecentVersionOfRDM", resourceCulture);
            }
        }

        public static string UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDXFile
        {
            get
            {
                return ResourceManager.GetString("UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDXFile", resourceCulture);
            }
        }

        /// <summary>
        /// The returned string holds the text for the chosen culture only. Turning a count into the
        /// right wording is left to whatever code formats the result.
        /// </summary>
        public static string UnableToMigrateXEntries
        {
            get
            {
                return ResourceManager.GetString("UnableToMigrateXEntries", resourceCulture);
            }
        }

        public static string UnableToOpenAnErrorHasOccured
        {
            get
            {
                return ResourceManager.GetString("UnableToOpenAnErrorHasOccured", resourceCulture);
            }
        }

        public static string UnableToReachServer
        {
            get
            {
                return ResourceManager.GetString("UnableToReachServer", resourceCulture);
            }
        }

        public static string UnableToResolveCredentialYouDoNotHaveTheRequiredRights
        {
            get
            {
                return ResourceManager.GetString("UnableToResolveCredentialYouDoNotHaveTheRequiredRights", resourceCulture);
            }
        }

        public static string UnableToRetrieveBackupFileNameInformation
        {
            get
            {
                return ResourceManager.GetString("UnableToRetrieveBackupFileNameInformation", resourceCulture);
            }
        }

        public static string UnableToRetrieveCredentialsPleaseCheckTheApplicationLogsForMoreInformation
        {
            get
            {
                return ResourceManager.GetString("UnableToRetrieveCredentialsPleaseCheckTheApplicationLogsForMoreInformation", resourceCulture);
            }
        }

        public static string UnableToRetrieveWebApplicationPhysicalPath
        {
            get
            {
                return ResourceManager.GetString("UnableToRetrieveWebApplicationPhysicalPath", resourceCulture);
            }
        }

        public static string UnableToSaveSessionRecordingPleaseCheckTheApplicationLogs
        {
            get
            {
                return ResourceManager.GetString("UnableToSaveSessionRecordingPleaseCheckTheApplicationLogs", resourceCulture);
            }
        }

        public static string UnableToSaveTheDocumentAnUnknownErrorOccurred
        {
            get
            {
                return ResourceManager.GetString("UnableToSaveTheDocumentAnUnknownErrorOccurred", resourceCulture);
            }
        }

        public static string UserIsDisabledPleaseContactYourAdministratorToEnableYourAccount
        {
            get
            {
                return ResourceManager.GetString("UserIsDisabledPleaseContactYourAdministratorToEnableYourAccount", resourceCulture);
            }
        }

        public static string UsingSQLiteOverANetworkDriveIsNotRecommended
        {
            get
            {
                return ResourceManager.GetString("UsingSQLiteOverANetworkDriveIsNotRecommended", resourceCulture);
            }
        }

        public static string VerificationCodeFailed
        {
            get
            {
                return ResourceManager.GetString("VerificationCodeFailed", resourceCulture);
            }
        }

        public static string VerificationCodeNeeded
        {
            get
            {
                return ResourceManager.GetString("VerificationCodeNeeded", resourceCulture);
            }
        }

        /// <summary>
        /// WebRegistration and WebRegistrationStandard are separate keys. Reading WebRegistration
        /// never returns the Standard text, even though one key is a prefix of the other.
        /// </summary>
        public static string WebRegistration
        {
            get
            {
                return ResourceManager.GetString("WebRegistration", resourceCulture);
            }
        }

        public static string WebRegistrationStandard
        {
            get
            {
                return ResourceManager.GetString("WebRegistrationStandard", resourceCulture);
            }
        }

        public static string WebUrlRegistrationTrial
        {
            get
            {
                return ResourceManager.GetString("WebUrlRegistrationTrial", resourceCulture);
            }
        }

        public static string XIsNotAvailableInOfflineModeDueToTheTimeBasedUsageConfiguration
        {
            get
            {
                return ResourceManager.GetString("XIsNotAvailableInOfflineModeDueToTheTimeBasedUsageConfiguration", resourceCulture);
            }
        }

        /// <summary>
        /// A short key like "XofY" works the same way as the long ones. The stored text comes back
        /// unformatted for the caller to fill.
        /// </summary>
        public static string XofY
        {
            get
            {
                return ResourceManager.GetString("XofY", resourceCulture);
            }
        }

        public static string YouCannotAccessThisSecretServerCredentialAsItIsCurrentlyCheckedOutByXForY
        {
            get
            {
                return ResourceManager.GetString("YouCannotAccessThisSecretServerCredentialAsItIsCurrentlyCheckedOutByXForY", resourceCulture);
            }
        }

        public static string YouDoNotHaveCheckOutPermissionsOnThisPrivilegedAccount
        {
            get
            {
                return ResourceManager.GetString("YouDoNotHaveCheckOutPermissionsOnThisPrivilegedAccount", resourceCulture);
            }
        }

        public static string YouDontHaveTheRightToAddAGroupWithThisName
        {
            get
            {
                return ResourceManager.GetString("YouDontHaveTheRightToAddAGroupWithThisName", resourceCulture);
            }
        }

        public static string YouMustDoTheInitialSetupViaTheWeb
        {
            get
            {
                return ResourceManager.GetString("YouMustDoTheInitialSetupViaTheWeb", resourceCulture);
            }
        }

        public static string YouNeedAnAdministratorApprobationToAccessThisHub
        {
            get
            {
                return ResourceManager.GetString("YouNeedAnAdministratorApprobationToAccessThisHub", resourceCulture);
            }
        }

        public static string YourCheckOutRequestHasBeenSent
        {
            get
            {
                return ResourceManager.GetString("YourCheckOutRequestHasBeenSent", resourceCulture);
            }
        }

        public static string YourCheckOutRequestIsStillWaitingForApproval
        {
            get
            {
                return ResourceManager.GetString("YourCheckOutRequestIsStillWaitingForApproval", resourceCulture);
            }
        }

        /// <summary>
        /// "Checkout" with a lower-case 'o' sorts after the two "CheckOut" keys above, because 'O'
        /// (79) comes before 'o' (111) in ordinal order. Case-sensitive matching also keeps these
        /// keys apart from each other.
        /// </summary>
        public static string YourCheckoutRequestHasBeenCanceled
        {
            get
            {
                return ResourceManager.GetString("YourCheckoutRequestHasBeenCanceled", resourceCulture);
            }
        }

        public static string YourCompanyHasBeenTemporarilyDisabled
        {
            get
            {
                return ResourceManager.GetString("YourCompanyHasBeenTemporarilyDisabled", resourceCulture);
            }
        }

        public static string YourDaldevelPasswordHubVersionIsOutdatedPleaseUseMigratorToUpgrade
        {
            get
            {
                return ResourceManager.GetString("YourDaldevelPasswordHubVersionIsOutdatedPleaseUseMigratorToUpgrade", resourceCulture);
            }
        }

        public static string YourIPAddressIsNotAllowed
        {
            get
            {
                return ResourceManager.GetString("YourIPAddressIsNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        /// Only text comes from here. Computing the number of days and placing it into the message
        /// is done by the code that reads this property.
        /// </summary>
        public static string YourLicenseHasBeenExpiredForXDays
        {
            get
            {
                return ResourceManager.GetString("YourLicenseHasBeenExpiredForXDays", resourceCulture);
            }
        }

        public static string YourOfflineDataHasExpired
        {
            get
            {
                return ResourceManager.GetString("YourOfflineDataHasExpired", resourceCulture);
            }
        }

        /// <summary>
        /// YourOfflineDataWillExpireInX and YourOfflineDataWillExpireInXDays, just below, are two
        /// keys that read two entries. Neither lookup falls back to the other when its own entry is
        /// missing.
        /// </summary>
        public static string YourOfflineDataWillExpireInX
        {
            get
            {
                return ResourceManager.GetString("YourOfflineDataWillExpireInX", resourceCulture);
            }
        }

        public static string YourOfflineDataWillExpireInXDays
        {
            get
            {
                return ResourceManager.GetString("YourOfflineDataWillExpireInXDays", resourceCulture);
            }
        }

        public static string YourUnderlyingDatabaseHasInconsistencyIssues
        {
            get
            {
                return ResourceManager.GetString("YourUnderlyingDatabaseHasInconsistencyIssues", resourceCulture);
            }
        }

        /// <summary>
        /// The trailing "IT" in capitals is part of the key. This getter and the one above are
        /// separate lookups and can return different text for the same culture.
        /// </summary>
        public static string YourUnderlyingDatabaseHasInconsistencyIssuesFixIT
        {
            get
            {
                return ResourceManager.GetString("YourUnderlyingDatabaseHasInconsistencyIssuesFixIT", resourceCulture);
            }
        }

        /// <summary>
        /// This member and the two after it sit outside the ordinal order kept by the members
        /// above. Placement has no effect at runtime, because each property is resolved only
        /// through its own key string.
        /// </summary>
        public static string FailureToSaveSessionRecording
        {
            get
            {
                return ResourceManager.GetString("FailureToSaveSessionRecording", resourceCulture);
            }
        }

        public static string UnableToLocateTheCurrentSessionRecordingDestination
        {
            get
            {
                return ResourceManager.GetString("UnableToLocateTheCurrentSessionRecordingDestination", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter in this class, this one returns null when neither resourceCulture nor
        /// any culture it falls back to holds an entry for this key. Callers that show the text
        /// directly must allow for that.
        /// </summary>
        public static string ConnectionCancelledByTheUser
        {
            get
            {
                return ResourceManager.GetString("ConnectionCancelledByTheUser", resourceCulture);
            }
        }
    }
}
