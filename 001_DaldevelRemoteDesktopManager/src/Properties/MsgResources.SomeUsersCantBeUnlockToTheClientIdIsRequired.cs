/*
 * Serves a run of user-facing message texts as static, read-only string properties of
 * MsgResources, each resolved only when it is read. Every getter hands its own fixed integer to
 * A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c and passes the result,
 * with resourceCulture, to ResourceManager.GetString. The getters share no state except those two
 * members and never call one another, so they can be read in any order. The one ordering rule is
 * that resourceCulture must already hold the wanted culture when a property is read.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// Every getter here follows one pattern: it passes the fixed number to
        /// A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c, then uses the
        /// returned string as the resource name for ResourceManager.GetString, together with the
        /// resourceCulture culture field. Nothing is cached in these getters, so
        /// each read repeats both calls. A text therefore reflects the culture field as it stands
        /// when the property is read, not when the class was loaded.
        /// </summary>
        public static string SomeUsersCantBeUnlock {
            get {
                // C# evaluates the receiver first and then the arguments left to right. So
                // ResourceManager is read, then the numbered call runs, then resourceCulture is
                // read. If reading ResourceManager throws, the numbered call is never made for
                // that read.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(284857), resourceCulture);
            }
        }
        
        public static string SorryPromptForCredentialsBeforeGoingOfflineFeatureNotYetSupported {
            get {
                // GetString returns null when no resource of the requested name is found for the
                // culture or for any culture it falls back to. This getter passes that null
                // straight to the caller, with no default text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(284900), resourceCulture);
            }
        }
        
        public static string SorrySymbolicLinkIsNotSupported {
            get {
                // When the requested culture has no entry under this name, ResourceManager falls
                // back through parent cultures. With resourceCulture set to fr-CA, it tries fr-CA,
                // then fr, then the neutral resources, and returns the first match.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285032), resourceCulture);
            }
        }
        
        public static string SorryTheApplicationWillShutDown {
            get {
                // If resourceCulture is null, GetString uses the calling thread's
                // CurrentUICulture. Two threads with different UI cultures can then get different
                // texts from this same property at the same moment.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285095), resourceCulture);
            }
        }
        
        public static string SorryThisCredentialDoesNotExist {
            get {
                // GetString throws InvalidOperationException if the entry found under the name
                // holds a value that is not a string, so the resource behind each getter must be
                // stored as text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285158), resourceCulture);
            }
        }
        
        public static string SorryThisEmailIsAlreadyRegisteredYouHaveToChooseAnotherOne {
            get {
                // A null name makes GetString throw ArgumentNullException. The getter has no
                // guard, so that exception reaches whoever read the property.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285221), resourceCulture);
            }
        }
        
        public static string SorryYourLicenseIsOnlyValidForAnOlderVersion {
            get {
                // When no usable resource set is found for the culture and there are no neutral
                // resources to fall back on, GetString throws MissingManifestResourceException
                // instead of returning null. That differs from the case of a single absent entry.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285338), resourceCulture);
            }
        }
        
        public static string SourceFileIsRequired {
            get {
                // The property name itself is never passed to the lookup; only the value built
                // from the number reaches GetString. Renaming this property therefore affects its
                // callers but not which text it returns.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285427), resourceCulture);
            }
        }
        
        public static string SpecificSettingsNotYetImplementForThisCredentialType {
            get {
                // The fixed number is the only thing that differs between these getters. Editing
                // it changes which resource name is requested and therefore which text this
                // property returns.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285468), resourceCulture);
            }
        }
        
        public static string SpecifiedCredentialsDoesntExist {
            get {
                // The numbers rise from each getter to the next throughout this file, and no two
                // are the same. A getter added here needs its own number, and one placed out of
                // order stands out.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285573), resourceCulture);
            }
        }
        
        public static string SQLiteConnectionDataSourceDescriptionFormat {
            get {
                // No getter has a try/catch. An exception thrown by either the numbered call or
                // GetString surfaces where a caller reads the property, not when the class is
                // loaded.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285636), resourceCulture);
            }
        }
        
        public static string SQLServerConnectionDataSourceDescriptionFormat {
            get {
                // There is no setter, so code cannot assign a different text to this property.
                // Changing what it returns means changing the stored resource or resourceCulture.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285723), resourceCulture);
            }
        }
        
        public static string SSHCheckFingerPrintError {
            get {
                // Each read costs the numbered call plus a GetString lookup. A caller that reads
                // the same property many times in a loop can hold it in a local, but that local
                // will not follow a later change of resourceCulture.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285816), resourceCulture);
            }
        }
        
        public static string SSHCheckFingerPrintWarning {
            get {
                // Under the default setting, name matching in GetString is case-sensitive unless
                // the ResourceManager's IgnoreCase flag is set. The returned name must then match
                // the stored entry's case exactly.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285865), resourceCulture);
            }
        }
        
        public static string SshErrorMobile {
            get {
                // An entry stored as an empty string comes back as an empty string, not null. A
                // caller that tests only for null will not notice that no text is present.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285918), resourceCulture);
            }
        }
        
        public static string SSHSessionEstablish {
            get {
                // resourceCulture is static, so it is one value for every thread and every getter.
                // Assigning it on one thread changes the culture used by the next read of any of
                // these properties on all threads.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285947), resourceCulture);
            }
        }
        
        public static string SshTerminalErrorNumberXTypeY {
            get {
                // The getter inserts no values into the text; any filling-in happens after the
                // read, in the caller's code. If the result is null there, string.Format throws
                // ArgumentNullException.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(285986), resourceCulture);
            }
        }
        
        public static string SshTerminalSessionLost {
            get {
                // No getter reads another, and none assigns ResourceManager or resourceCulture.
                // Reading this property does not change what any other property returns.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286043), resourceCulture);
            }
        }
        
        public static string SshTerminalTunnelErrorNumberXTypeY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286088), resourceCulture);
            }
        }
        
        public static string SshTerminalTunnelSessionLost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286157), resourceCulture);
            }
        }
        
        public static string SSLRequiredIISMismatchContinueYesNo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286214), resourceCulture);
            }
        }
        
        public static string StandardEditionNotSupportedAnymore {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286285), resourceCulture);
            }
        }
        
        public static string StartApplicationAtStartUp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286354), resourceCulture);
            }
        }
        
        public static string StartHyperVMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286405), resourceCulture);
            }
        }
        
        public static string StartingSchedulerService {
            get {
                // Setting resourceCulture to CultureInfo.InvariantCulture makes GetString use the
                // neutral resources directly, because the invariant culture has no parent culture
                // to try first.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286442), resourceCulture);
            }
        }
        
        public static string StartingService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286491), resourceCulture);
            }
        }
        
        public static string StartXenServerVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286522), resourceCulture);
            }
        }
        
        public static string StatusUserDeny {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286579), resourceCulture);
            }
        }
        
        public static string StatusX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286608), resourceCulture);
            }
        }
        
        public static string StopNormally {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286623), resourceCulture);
            }
        }
        
        public static string StoppingSchedulerService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286648), resourceCulture);
            }
        }
        
        public static string StoppingService {
            get {
                // Because these are properties, a debugger watch window that shows this member
                // runs the full lookup each time it refreshes, using the culture current at that
                // moment.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286697), resourceCulture);
            }
        }
        
        public static string StoragePermissionMustBeEnabledInSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286728), resourceCulture);
            }
        }
        
        public static string StoreFilesOnYourComputer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286809), resourceCulture);
            }
        }
        
        public static string SubjectXIssuerYFingerprintZ {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286858), resourceCulture);
            }
        }
        
        public static string Success {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286913), resourceCulture);
            }
        }
        
        public static string SuccessfullyFilledOutTheInformationForXEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(286928), resourceCulture);
            }
        }
        
        public static string SuccessfullyLinkedToDropboxWithX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287017), resourceCulture);
            }
        }
        
        public static string SuccessHostnameXMillisecondsY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287082), resourceCulture);
            }
        }
        
        public static string SuccessHostnameXMillisecondsYPortStatusZ {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287141), resourceCulture);
            }
        }
        
        public static string SupportMessageCannotBeSentNoInternetConnectionFound {
            get {
                // If GetString returned null, string interpolation turns it into empty text:
                // $"[{MsgResources.SupportMessageCannotBeSentNoInternetConnectionFound}]" gives
                // "[]". Calling a member such as Length on the null result throws
                // NullReferenceException instead.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287222), resourceCulture);
            }
        }
        
        public static string SuspendVMwareVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287325), resourceCulture);
            }
        }
        
        public static string SuspendXenServerVirtualMachine {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287380), resourceCulture);
            }
        }
        
        public static string SynchronizationCanOnlyBeStartedByAnAdministrator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287441), resourceCulture);
            }
        }
        
        public static string SynchronizationIsOnlySupportedInTheEnterpriseEdition {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287538), resourceCulture);
            }
        }
        
        public static string Synchronizing {
            get {
                // ResourceManager is read anew on every call rather than kept by the getter. If
                // that member ever returned a different manager, the next read of this property
                // would use it.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287643), resourceCulture);
            }
        }
        
        public static string TeamConnectionDataSourceDescriptionFormat {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287670), resourceCulture);
            }
        }
        
        public static string TeamViewerManagerFilenameRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287753), resourceCulture);
            }
        }
        
        public static string TelnetTerminalErrorNumberXTypeY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287820), resourceCulture);
            }
        }
        
        public static string TelnetTerminalSessionLost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287883), resourceCulture);
            }
        }
        
        public static string TemplateDeletedSuccessfully {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287934), resourceCulture);
            }
        }
        
        public static string TerminateProcess {
            get {
                // Compare results with string equality, not reference identity. Nothing in this
                // getter promises that two reads return the same string object.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(287989), resourceCulture);
            }
        }
        
        public static string TerminatingProcessX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288022), resourceCulture);
            }
        }
        
        public static string TestingConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288061), resourceCulture);
            }
        }
        
        public static string TestingCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288096), resourceCulture);
            }
        }
        
        public static string TestingDatabase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288133), resourceCulture);
            }
        }
        
        public static string TestingSchema {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288164), resourceCulture);
            }
        }
        
        public static string TestingServer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288191), resourceCulture);
            }
        }
        
        public static string TestServerIsNotSupportedForSqlAzure {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288218), resourceCulture);
            }
        }
        
        public static string TestSuccessful {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288289), resourceCulture);
            }
        }
        
        public static string ThankYouYourFreeUpgradePeriodWillEndOnX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288318), resourceCulture);
            }
        }
        
        public static string ThankYouYourFreeUpgradePeriodWillEndWithYourSubscription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288397), resourceCulture);
            }
        }
        
        public static string The_site_s_security_certificate_is_not_trusted_ {
            get {
                // resourceCulture is passed only to GetString, never to the numbered call, whose
                // one argument is the number. The culture therefore picks which set of resources
                // is searched, not the name that is searched for.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288510), resourceCulture);
            }
        }
        
        public static string TheAccessKeyIDIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288605), resourceCulture);
            }
        }
        
        public static string TheAccesTokenIsMissingForThisWorkstation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288654), resourceCulture);
            }
        }
        
        public static string TheAccountHasBeenValidatedShouldWorkProperly {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288735), resourceCulture);
            }
        }
        
        public static string TheAccountIDIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288824), resourceCulture);
            }
        }
        
        public static string TheAccountNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288867), resourceCulture);
            }
        }
        
        public static string TheAccountNotValidatedYet {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288916), resourceCulture);
            }
        }
        
        public static string TheAccountSharedKeyIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(288967), resourceCulture);
            }
        }
        
        public static string TheAddAndEditRightsAreRequiredWhenAddingATodoToAVirtualFolder {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289026), resourceCulture);
            }
        }
        
        public static string TheAddAndEditRightsAreRequiredWhenViewingAVirtualFoldersTodoList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289149), resourceCulture);
            }
        }
        
        public static string TheAddressCannotBeEmpty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289279), resourceCulture);
            }
        }
        
        public static string TheAddressIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289326), resourceCulture);
            }
        }
        
        public static string TheAddressIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289365), resourceCulture);
            }
        }
        
        public static string TheAdminPasswordIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289406), resourceCulture);
            }
        }
        
        public static string TheAdminUsernameIsRequired {
            get {
                // GetString searches only the resources this ResourceManager was set up to read. A
                // name that exists only in some other resource file yields null here rather than
                // that file's text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289459), resourceCulture);
            }
        }
        
        public static string TheAlarmCodeIsRequiredInAlarmDataEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289512), resourceCulture);
            }
        }
        
        public static string TheAllowedMaskedIPsIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289589), resourceCulture);
            }
        }
        
        public static string TheAllowedSingleIPsIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289646), resourceCulture);
            }
        }
        
        public static string TheAlternateBackupCodesListConfigurationMustGenerate1Code {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289703), resourceCulture);
            }
        }
        
        public static string TheApplicationAPIKeyIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289818), resourceCulture);
            }
        }
        
        public static string TheApplicationCannotBeStartedDeviceLocaleXNotSupported {
            get {
                // The property is static, so it is read through the class name, as in
                // MsgResources.TheApplicationCannotBeStartedDeviceLocaleXNotSupported, without
                // creating a MsgResources instance.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289879), resourceCulture);
            }
        }
        
        public static string TheApplicationEncounteredAnErrorWhileLoadingDoYouReallyWantToSaveTheOptions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(289988), resourceCulture);
            }
        }
        
        public static string TheApplicationMasterPasswordDoesNotMatch {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290140), resourceCulture);
            }
        }
        
        public static string TheApplicationMasterPasswordIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290221), resourceCulture);
            }
        }
        
        public static string TheApplicationNeedToRestartToApplyChanges {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290298), resourceCulture);
            }
        }
        
        public static string TheAttachmentIsEmptyAndCannotBeViewed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290381), resourceCulture);
            }
        }
        
        public static string TheAuthenticationPassphraseIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290456), resourceCulture);
            }
        }
        
        public static string TheAuthenticationTypeIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290531), resourceCulture);
            }
        }
        
        public static string TheAuthorizationTokenIsMissingForThisWorkstationPleaseProvideIt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290594), resourceCulture);
            }
        }
        
        public static string TheBackupFileIsRequired {
            get {
                // A culture with no localized resources for this name raises no error, because
                // GetString quietly falls back to a parent or neutral culture. A wrong
                // resourceCulture therefore shows up as text in the fallback language, not as an
                // exception.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290721), resourceCulture);
            }
        }
        
        public static string TheBackupInformationWasSavedSuccessfully {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290768), resourceCulture);
            }
        }
        
        public static string TheBackupWasSuccessfullyDeleted {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290849), resourceCulture);
            }
        }
        
        public static string TheBucketNameIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290912), resourceCulture);
            }
        }
        
        public static string TheCALSerialNumberIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(290959), resourceCulture);
            }
        }
        
        public static string TheCertificateFilePathIsRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(291014), resourceCulture);
            }
        }
        
        public static string TheCertificateSecurityProviderEequiresElevatedPrivileges {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(291079), resourceCulture);
            }
        }
        
        public static string TheCertificateThumbprintIsInvalid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(291192), resourceCulture);
            }
        }
        
        public static string TheCitrixConfigFilenameIsEmptyOrNotExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(291259), resourceCulture);
            }
        }
        
        public static string TheClientIdIsRequired {
            get {
                // This getter has the largest number in the file. A getter added after it uses the
                // same single return statement and differs only in its name and its number.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(291342), resourceCulture);
            }
        }
    }
}
