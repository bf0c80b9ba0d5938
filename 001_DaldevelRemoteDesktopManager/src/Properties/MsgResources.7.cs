namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        /// <summary>
        /// Each property in this class looks up one localized message on every read and keeps no
        /// copy, so a change of culture takes effect on the next read. The lookup key is the value
        /// returned by A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c for
        /// the integer shown. ceca07e7ac59101e2796a1d8092a7cd7d is passed as the culture.
        /// </summary>
        public static string UnableToRenameXList {
            get {
                // ResourceManager.GetString returns null when no resource of that name exists for
                // the culture or any culture it falls back to. Callers that format or display the
                // result must allow for null.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(340978), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The integer arguments rise through the class in declaration order and none of them
        /// repeats. Keep each property's argument distinct when adding or reordering entries, so
        /// that two properties never resolve to the same key.
        /// </summary>
        public static string UnableToRenameXWorkspace {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341017), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// As with every property here, if no resource set can be found at all, GetString throws
        /// rather than returning null. That exception reaches the caller from a plain property
        /// read.
        /// </summary>
        public static string UnableToRequestDesktopSite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341066), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToReset {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341119), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToReset2FA {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341146), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToResolveHostName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341179), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The property name states the remedy, but the text shown is whatever the resources hold
        /// for the current culture. Go by the resource entry, not the name.
        /// </summary>
        public static string UnableToResolveTheLogPathPleaseMakeSureTheDriveExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341226), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToResurrectTheSession {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341333), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveAnyCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341388), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The name ends in XY. If the stored text contains placeholders, the caller must supply
        /// both values when formatting it, otherwise string.Format throws a FormatException.
        /// </summary>
        public static string UnableToRetrieveDatasourceInformationsFromDropBoxXY {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341449), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341552), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveEventsCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341599), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341684), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveKeePassVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341739), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrievePrintersCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341800), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveProcessesCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341889), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveProgramsCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(341980), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveServicesCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342069), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveSharesCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342158), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveTasks {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342243), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveTasksCheckYourCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342286), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveTerminalSessionsCheckYourCredential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342369), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveTheClients {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342472), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveTheDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342525), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The name suggests one placeholder. Format the result only with the argument count the
        /// resource text actually expects.
        /// </summary>
        public static string UnableToRetrieveTheEmailofX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342578), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveTheGroups {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342633), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveThePluginInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342684), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveVirtualMachinesYourCredential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342757), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This is a general fallback message. The more specific UnableToRetrieve properties above
        /// are separate keys, and changing this one does not affect them.
        /// </summary>
        public static string UnableToRetrieveX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342848), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRetrieveXCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342883), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRevertTheDataSourceSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(342940), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRevertTheGroupInfo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343011), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToRevertTheSession {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343064), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSave {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343113), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveAccessDenied {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343138), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveAccessToThePathIsDenied {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343187), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveAlreadyExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343258), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveBackupInformationPleaseSetTheRepeatTime {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343309), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveBackupInformations {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343412), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// Properties whose names end in CrLfCrLf are separate keys from the similar messages
        /// without that suffix. Callers may append more detail after the returned text, so edit the
        /// resource value with that in mind.
        /// </summary>
        public static string UnableToSaveConnectionOverridesCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343473), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343552), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343587), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveInGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343622), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveInvalidData {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343661), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveLicenseExpired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343708), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveLockedByAnotherProcess {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343761), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveNotFound {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343830), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveOnDropbox {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343871), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSavePersonalConnectionsCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343914), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveRemoteDesktopServerIsNotSupported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(343993), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveRespository {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344084), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveRole {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344131), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The name refers to an error code. Any code value is supplied by the caller, since the
        /// property itself takes no argument.
        /// </summary>
        public static string UnableToSaveTheDocumentErrorCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344164), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheDocumentMaximumAttachmentSizeReached {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344229), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheEntryPleaseSelectAVpnType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344332), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheFileDirectoryDoesNotExistCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344413), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheGroupCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344510), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheSerial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344567), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheSpecifiedPortIsNotValid {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344610), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344687), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTheUserInTheDatabaseCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344726), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveThisPortForwardIsAlreadyInUse {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344807), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveToDo {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344890), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveToDoUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344923), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveTwoFactor {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(344964), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveUser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345007), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This key differs from UnableToSaveUser and UnableToSaveTheUser. Each property returns
        /// only its own resource entry.
        /// </summary>
        public static string UnableToSaveUserDuplicateLoginEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345040), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveXList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345111), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveXWorkspace {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345146), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSaveYourAccountInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345191), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSendInvitationEmailContinue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345260), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSendLoginInformations {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345331), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The returned text comes from the resource file, so editing a contact name or wording
        /// means changing the resources, not this getter.
        /// </summary>
        public static string UnableToSendLoginInformationsPleaseContactRemoteDesktopManagerSupport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345390), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSetKeyValue {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345530), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToSetTheAutomaticRunAtStartupYouMustDoItManually {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345569), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartANewChannel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345678), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartLogging {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345727), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartRecording {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345768), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345813), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartTheCopy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345854), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartTheDownload {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345895), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartTheTunnel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345944), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStartTheUpload {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(345989), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToStopService {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346034), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToTerminateProcess {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346073), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToUninstallProgram {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346122), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToUpdateDatabaseCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346171), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToUpdateOtherInstanceRunning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346232), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToUpdateSchemaCrLfCrLf {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346301), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToUpdateTheHostInTtheConnectionString {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346358), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToUpdateThePasswordInTheConnectionString {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346445), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToUpdateTheUserNameInTheConnectionString {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346538), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The name implies the font name is inserted by the caller. This getter returns the text
        /// without any substitution.
        /// </summary>
        public static string UnableToUseFontX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346631), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToValidateConnectionSettings {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346664), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToValidateSerialNumberOnline {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346733), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The serial-validation messages differ only in their keys. The caller chooses which one
        /// to show, and nothing here maps a validation result to a message.
        /// </summary>
        public static string UnableToValidateSerialNumberOnlineBlackListed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346802), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToValidateSerialNumberOnlineInvalidEmail {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346893), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToValidateSerialNumberOnlineInvalidSerial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(346986), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToValidateWithDropBox {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347081), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToValidateYourAuthAnvilCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347136), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string UnableToValidateYourAzureMFA {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347203), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This is the last property in this part of the class and carries the highest argument in
        /// the sequence. A new entry placed after it keeps the ascending order.
        /// </summary>
        public static string UnableToValidateYourDropboxAccountPleaseVerifyYourEmailPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(347260), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
