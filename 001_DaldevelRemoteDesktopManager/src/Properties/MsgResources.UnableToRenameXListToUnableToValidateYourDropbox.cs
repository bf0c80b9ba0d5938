/*
 * Reads localized message strings through a run of read-only static properties on MsgResources.
 * Each getter works in two steps: it calls the A member with the property's own integer, then
 * passes that result and resourceCulture to ResourceManager.GetString. The properties share only
 * those two class members and keep no state of their own. The properties appear in name order, and
 * their integers rise with no value repeated, from 340978 for UnableToRenameXList to 347260 for
 * the last property.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        /// <summary>
        /// Each property in this class looks up one localized message on every read and keeps no
        /// copy, so a change of culture takes effect on the next read. The lookup key is the value
        /// returned by A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c for
        /// the integer shown. resourceCulture is passed as the culture.
        /// </summary>
        public static string UnableToRenameXList {
            get {
                // Arguments are evaluated left to right. The A member runs first with 340978, then
                // resourceCulture is read, and only then does GetString run. If the A call throws,
                // the exception leaves this getter before any resource lookup takes place.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(340978), resourceCulture);
            }
        }

        /// <summary>
        /// Only the integer inside the getter decides which resource this property asks for; the
        /// property name plays no part in the lookup. Renaming a property therefore changes nothing
        /// at run time, but it breaks every caller at compile time.
        /// </summary>
        public static string UnableToRenameXWorkspace {
            get {
                // Here the integer is 341017, where the property above uses 340978. The integer is
                // the only input that tells one getter's lookup from another's. Two properties
                // given the same integer would make identical calls and return the same string.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341017), resourceCulture);
            }
        }

        public static string UnableToRequestDesktopSite {
            get {
                // When resourceCulture is null, GetString uses the calling thread's
                // CurrentUICulture instead. The same property can then return different text on
                // two threads whose UI cultures differ, such as a background worker and the UI
                // thread.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341066), resourceCulture);
            }
        }

        public static string UnableToReset {
            get {
                // When the requested culture has no entry for the name, GetString falls back
                // through the parent cultures and then to the neutral resources. For example, it
                // tries fr-CA, then fr, then neutral, so a partial translation still yields text
                // for the names it lacks.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341119), resourceCulture);
            }
        }

        public static string UnableToReset2FA {
            get {
                // When the name is found in no resource set along the fallback chain, GetString
                // returns null rather than throwing. A caller that formats or displays this value
                // must allow for null.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341146), resourceCulture);
            }
        }

        public static string UnableToResolveHostName {
            get {
                // When no usable resources exist for the requested culture and none exist for the
                // neutral culture either, GetString throws MissingManifestResourceException. That
                // exception comes out of this property getter, so a plain property read can throw.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341179), resourceCulture);
            }
        }

        public static string UnableToResolveTheLogPathPleaseMakeSureTheDriveExists {
            get {
                // When the entry stored under the looked-up name is not a string, GetString throws
                // InvalidOperationException instead of converting it. Each property here declares
                // string and returns the GetString result directly, with no cast of its own.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341226), resourceCulture);
            }
        }

        public static string UnableToResurrectTheSession {
            get {
                // When the value handed to GetString as the name is null, GetString throws
                // ArgumentNullException. The check applies to whatever the A call returns for
                // 341226, so it fires on each read of this property rather than once.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341333), resourceCulture);
            }
        }

        public static string UnableToRetrieveAnyCredentials {
            get {
                // Names are matched case-sensitively unless the IgnoreCase property of the
                // ResourceManager is set to true, and its default is false. Two keys that differ
                // only in letter case reach the same entry only when that setting is on.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341388), resourceCulture);
            }
        }

        public static string UnableToRetrieveDatasourceInformationsFromDropBoxXY {
            get {
                // The ResourceManager keeps the resource sets it has already loaded for each
                // culture. A second read of this property or of any other property here reuses
                // them. After ReleaseAllResources is called, the next read loads them again.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341449), resourceCulture);
            }
        }

        public static string UnableToRetrieveEntries {
            get {
                // Each integer sits inside its own getter, so the order of properties in the class
                // has no effect at run time. Moving a property keeps its lookup the same as long
                // as its integer moves with it.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341552), resourceCulture);
            }
        }

        public static string UnableToRetrieveEventsCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341599), resourceCulture);
            }
        }

        public static string UnableToRetrieveInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341684), resourceCulture);
            }
        }

        public static string UnableToRetrieveKeePassVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341739), resourceCulture);
            }
        }

        public static string UnableToRetrievePrintersCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341800), resourceCulture);
            }
        }

        public static string UnableToRetrieveProcessesCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341889), resourceCulture);
            }
        }

        public static string UnableToRetrieveProgramsCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341980), resourceCulture);
            }
        }

        public static string UnableToRetrieveServicesCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342069), resourceCulture);
            }
        }

        public static string UnableToRetrieveSharesCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342158), resourceCulture);
            }
        }

        public static string UnableToRetrieveTasks {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342243), resourceCulture);
            }
        }

        public static string UnableToRetrieveTasksCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342286), resourceCulture);
            }
        }

        public static string UnableToRetrieveTerminalSessionsCheckYourCredential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342369), resourceCulture);
            }
        }

        public static string UnableToRetrieveTheClients {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342472), resourceCulture);
            }
        }

        public static string UnableToRetrieveTheDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342525), resourceCulture);
            }
        }

        public static string UnableToRetrieveTheEmailofX {
            get {
                // GetString hands back the stored string as it is. Any placeholder text inside the
                // message reaches the caller unformatted, and substitution happens only where a
                // caller does it.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342578), resourceCulture);
            }
        }

        public static string UnableToRetrieveTheGroups {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342633), resourceCulture);
            }
        }

        public static string UnableToRetrieveThePluginInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342684), resourceCulture);
            }
        }

        public static string UnableToRetrieveVirtualMachinesYourCredential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342757), resourceCulture);
            }
        }

        public static string UnableToRetrieveX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342848), resourceCulture);
            }
        }

        public static string UnableToRetrieveXCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342883), resourceCulture);
            }
        }

        public static string UnableToRevertTheDataSourceSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342940), resourceCulture);
            }
        }

        public static string UnableToRevertTheGroupInfo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343011), resourceCulture);
            }
        }

        public static string UnableToRevertTheSession {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343064), resourceCulture);
            }
        }

        public static string UnableToSave {
            get {
                // UnableToSave (343113) comes before UnableToSaveAccessDenied (343138) both by
                // name and by number. Every neighbouring pair of properties here has the same
                // matching order.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343113), resourceCulture);
            }
        }

        public static string UnableToSaveAccessDenied {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343138), resourceCulture);
            }
        }

        public static string UnableToSaveAccessToThePathIsDenied {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343187), resourceCulture);
            }
        }

        public static string UnableToSaveAlreadyExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343258), resourceCulture);
            }
        }

        public static string UnableToSaveBackupInformationPleaseSetTheRepeatTime {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343309), resourceCulture);
            }
        }

        public static string UnableToSaveBackupInformations {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343412), resourceCulture);
            }
        }

        public static string UnableToSaveConnectionOverridesCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343473), resourceCulture);
            }
        }

        public static string UnableToSaveEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343552), resourceCulture);
            }
        }

        public static string UnableToSaveGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343587), resourceCulture);
            }
        }

        public static string UnableToSaveInGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343622), resourceCulture);
            }
        }

        public static string UnableToSaveInvalidData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343661), resourceCulture);
            }
        }

        public static string UnableToSaveLicenseExpired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343708), resourceCulture);
            }
        }

        public static string UnableToSaveLockedByAnotherProcess {
            get {
                // When the NeutralResourcesLanguage attribute places the neutral resources in a
                // satellite assembly and that assembly cannot be found, GetString throws
                // MissingSatelliteAssemblyException. The exception then surfaces from this getter.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343761), resourceCulture);
            }
        }

        public static string UnableToSaveNotFound {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343830), resourceCulture);
            }
        }

        public static string UnableToSaveOnDropbox {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343871), resourceCulture);
            }
        }

        public static string UnableToSavePersonalConnectionsCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343914), resourceCulture);
            }
        }

        public static string UnableToSaveRemoteDesktopServerIsNotSupported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343993), resourceCulture);
            }
        }

        public static string UnableToSaveRespository {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344084), resourceCulture);
            }
        }

        public static string UnableToSaveRole {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344131), resourceCulture);
            }
        }

        public static string UnableToSaveTheDocumentErrorCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344164), resourceCulture);
            }
        }

        public static string UnableToSaveTheDocumentMaximumAttachmentSizeReached {
            get {
                // The A call and the GetString lookup happen again on every read. A caller can
                // read the string once into a local and reuse it, for example inside a loop. In
                // exchange, a culture change made while that local is in use is not reflected in
                // it.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344229), resourceCulture);
            }
        }

        public static string UnableToSaveTheEntryPleaseSelectAVpnType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344332), resourceCulture);
            }
        }

        public static string UnableToSaveTheFileDirectoryDoesNotExistCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344413), resourceCulture);
            }
        }

        public static string UnableToSaveTheGroupCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344510), resourceCulture);
            }
        }

        public static string UnableToSaveTheSerial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344567), resourceCulture);
            }
        }

        public static string UnableToSaveTheSpecifiedPortIsNotValid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344610), resourceCulture);
            }
        }

        public static string UnableToSaveTheUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344687), resourceCulture);
            }
        }

        public static string UnableToSaveTheUserInTheDatabaseCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344726), resourceCulture);
            }
        }

        public static string UnableToSaveThisPortForwardIsAlreadyInUse {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344807), resourceCulture);
            }
        }

        public static string UnableToSaveToDo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344890), resourceCulture);
            }
        }

        public static string UnableToSaveToDoUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344923), resourceCulture);
            }
        }

        public static string UnableToSaveTwoFactor {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344964), resourceCulture);
            }
        }

        public static string UnableToSaveUser {
            get {
                // The property declares only a getter. Any attempt to assign to it fails at
                // compile time, so the text can change only through the resources or the culture
                // used for the lookup.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345007), resourceCulture);
            }
        }

        public static string UnableToSaveUserDuplicateLoginEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345040), resourceCulture);
            }
        }

        public static string UnableToSaveXList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345111), resourceCulture);
            }
        }

        public static string UnableToSaveXWorkspace {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345146), resourceCulture);
            }
        }

        public static string UnableToSaveYourAccountInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345191), resourceCulture);
            }
        }

        public static string UnableToSendInvitationEmailContinue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345260), resourceCulture);
            }
        }

        public static string UnableToSendLoginInformations {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345331), resourceCulture);
            }
        }

        public static string UnableToSendLoginInformationsPleaseContactRemoteDesktopManagerSupport {
            get {
                // The two property names here begin alike, but they carry the integers 345331 and
                // 345390. Each one reaches its own resource, and neither name implies any link
                // between the two lookups.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345390), resourceCulture);
            }
        }

        public static string UnableToSetKeyValue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345530), resourceCulture);
            }
        }

        public static string UnableToSetTheAutomaticRunAtStartupYouMustDoItManually {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345569), resourceCulture);
            }
        }

        public static string UnableToStartANewChannel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345678), resourceCulture);
            }
        }

        public static string UnableToStartLogging {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345727), resourceCulture);
            }
        }

        public static string UnableToStartRecording {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345768), resourceCulture);
            }
        }

        public static string UnableToStartService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345813), resourceCulture);
            }
        }

        public static string UnableToStartTheCopy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345854), resourceCulture);
            }
        }

        public static string UnableToStartTheDownload {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345895), resourceCulture);
            }
        }

        public static string UnableToStartTheTunnel {
            get {
                // The culture argument applies to this one call only. Passing resourceCulture does
                // not change the thread's CurrentUICulture, so other culture-sensitive code that
                // runs while this getter runs is unaffected.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345944), resourceCulture);
            }
        }

        public static string UnableToStartTheUpload {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345989), resourceCulture);
            }
        }

        public static string UnableToStopService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346034), resourceCulture);
            }
        }

        public static string UnableToTerminateProcess {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346073), resourceCulture);
            }
        }

        public static string UnableToUninstallProgram {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346122), resourceCulture);
            }
        }

        public static string UnableToUpdateDatabaseCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346171), resourceCulture);
            }
        }

        public static string UnableToUpdateOtherInstanceRunning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346232), resourceCulture);
            }
        }

        public static string UnableToUpdateSchemaCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346301), resourceCulture);
            }
        }

        public static string UnableToUpdateTheHostInTtheConnectionString {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346358), resourceCulture);
            }
        }

        public static string UnableToUpdateThePasswordInTheConnectionString {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346445), resourceCulture);
            }
        }

        public static string UnableToUpdateTheUserNameInTheConnectionString {
            get {
                // This getter and the two above it differ only in their integers, 346358, 346445
                // and 346538. Copying one of them to add a new property without changing the
                // integer would make the new property return the copied property's text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346538), resourceCulture);
            }
        }

        public static string UnableToUseFontX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346631), resourceCulture);
            }
        }

        public static string UnableToValidateConnectionSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346664), resourceCulture);
            }
        }

        public static string UnableToValidateSerialNumberOnline {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346733), resourceCulture);
            }
        }

        public static string UnableToValidateSerialNumberOnlineBlackListed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346802), resourceCulture);
            }
        }

        public static string UnableToValidateSerialNumberOnlineInvalidEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346893), resourceCulture);
            }
        }

        public static string UnableToValidateSerialNumberOnlineInvalidSerial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346986), resourceCulture);
            }
        }

        public static string UnableToValidateWithDropBox {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347081), resourceCulture);
            }
        }

        public static string UnableToValidateYourAuthAnvilCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347136), resourceCulture);
            }
        }

        public static string UnableToValidateYourAzureMFA {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347203), resourceCulture);
            }
        }

        public static string UnableToValidateYourDropboxAccountPleaseVerifyYourEmailPassword {
            get {
                // The integer 347260 is the largest used here. A property added after this one in
                // name order would break the rising pattern of integers only if it were given a
                // smaller number.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347260), resourceCulture);
            }
        }
    }
}
