namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class MsgResources
    {
        public static string DoYouReallyWantToCloseTheGroupX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToCloseTheGroupX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToCloseTheSessionX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToCloseTheSessionX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteAll_TheSelectedSessionsAndGroups
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteAll_TheSelectedSessionsAndGroups", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteFileX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteFileX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteFolderX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteFolderX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteFolderXAndAllItsConnections
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteFolderXAndAllItsConnections", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteSelectedLogs
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteSelectedLogs", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheBackupX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheBackupX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheDataSourceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheDataSourceX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheGroupX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheGroupX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheRemoteApp
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRemoteApp", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheRepositoryX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRepositoryX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheRepositoryXAndAllOfItsSessions
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRepositoryXAndAllOfItsSessions", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheRepositoryXAndTransferTheSessionsToY
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRepositoryXAndTransferTheSessionsToY", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheRoleX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRoleX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedAttachments
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedAttachments", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedBackups
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedBackups", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedCustomVariables
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedCustomVariables", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedForbiddenPasswords
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedForbiddenPasswords", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedLocalSpecificSettings
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedLocalSpecificSettings", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedPasswordComplexities
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedPasswordComplexities", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedSettings
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedSettings", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedUserSpecificSettings
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedUserSpecificSettings", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheSessionX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSessionX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheTaskX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheTaskX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheTemplateX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheTemplateX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheUserX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheUserX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteTheWebSiteInstalledInX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheWebSiteInstalledInX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteThisAttachmentX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteThisAttachmentX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteThisTemplate
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteThisTemplate", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteXY
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteXY", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDeleteXYAndAB
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteXYAndAB", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDisableTheSelectedUsers
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDisableTheSelectedUsers", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDisconnectTheUserX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDisconnectTheUserX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToDoIt
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDoIt", resourceCulture);
            }
        }

        public static string DoYouReallyWantToEnableTheSelectedUsers
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToEnableTheSelectedUsers", resourceCulture);
            }
        }

        public static string DoYouReallyWantToEndProcesses
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToEndProcesses", resourceCulture);
            }
        }

        public static string DoYouReallyWantToImportIt
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToImportIt", resourceCulture);
            }
        }

        public static string DoYouReallyWantToMoveThisSelection
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToMoveThisSelection", resourceCulture);
            }
        }

        public static string DoYouReallyWantToRebootTheServer
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRebootTheServer", resourceCulture);
            }
        }

        public static string DoYouReallyWantToRebootTheServerX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRebootTheServerX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToRemoveThisCertificateX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRemoveThisCertificateX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToRemoveThisItem
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRemoveThisItem", resourceCulture);
            }
        }

        public static string DoYouReallyWantToRestartTheServiceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRestartTheServiceX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToRestoreThisVersion
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRestoreThisVersion", resourceCulture);
            }
        }

        public static string DoYouReallyWantToShutdownTheServer
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToShutdownTheServer", resourceCulture);
            }
        }

        public static string DoYouReallyWantToShutdownTheServerX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToShutdownTheServerX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToStartTheServiceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToStartTheServiceX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToStopTheServiceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToStopTheServiceX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToStopTheShareX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToStopTheShareX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToTerminateTheProcessX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToTerminateTheProcessX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToUninstallTheSchedulerService
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUninstallTheSchedulerService", resourceCulture);
            }
        }

        public static string DoYouReallyWantToUninstallX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUninstallX", resourceCulture);
            }
        }

        public static string DoYouReallyWantToUnlockTheSelectedUsers
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUnlockTheSelectedUsers", resourceCulture);
            }
        }

        public static string DoYouReallyWantToUnParentTheSelectedEntries
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUnParentTheSelectedEntries", resourceCulture);
            }
        }

        public static string DoYouReallyWantToXYToZ
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToXYToZ", resourceCulture);
            }
        }

        public static string DoYouReallyWantToXYZAndABToC
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToXYZAndABToC", resourceCulture);
            }
        }

        public static string DoYouReallyWishToResetYour2FAMesageCurrentUser
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWishToResetYour2FAMesageCurrentUser", resourceCulture);
            }
        }

        public static string DoYouReallyWishToResetYour2FAMesageNotCurrentUser
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWishToResetYour2FAMesageNotCurrentUser", resourceCulture);
            }
        }

        public static string DoYourReallyWantToXYZToA
        {
            get
            {
                return ResourceManager.GetString("DoYourReallyWantToXYZToA", resourceCulture);
            }
        }

        public static string DoYouWantToChangeTheCredentialType
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToChangeTheCredentialType", resourceCulture);
            }
        }

        public static string DoYouWantToConnectInOfflineMode
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToConnectInOfflineMode", resourceCulture);
            }
        }

        public static string DoYouWantToCreateASharedOrLocalTemplate
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToCreateASharedOrLocalTemplate", resourceCulture);
            }
        }

        public static string DoYouWantToCreateASharedOrLocalTemplate_Info
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToCreateASharedOrLocalTemplate_Info", resourceCulture);
            }
        }

        public static string DoYouWantToDeallocateTheVM
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeallocateTheVM", resourceCulture);
            }
        }

        public static string DoYouWantToDeletePrivateKeyInformations
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeletePrivateKeyInformations", resourceCulture);
            }
        }

        public static string DoYouWantToDeleteSelectedTemplates
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeleteSelectedTemplates", resourceCulture);
            }
        }

        public static string DoYouWantToDeleteThisPackage
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeleteThisPackage", resourceCulture);
            }
        }

        public static string DoYouWantToDisconnectOrLogOffAllSessions
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDisconnectOrLogOffAllSessions", resourceCulture);
            }
        }

        public static string DoYouWantToDownloadThisAsAFileOrAFolder
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDownloadThisAsAFileOrAFolder", resourceCulture);
            }
        }

        public static string DoYouWantToDuplicateTheSubConnections
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDuplicateTheSubConnections", resourceCulture);
            }
        }

        public static string DoYouWantToExecuteOrSaveX
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToExecuteOrSaveX", resourceCulture);
            }
        }

        public static string DoYouWantToExitAndLooseYourChanges
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToExitAndLooseYourChanges", resourceCulture);
            }
        }

        public static string DoYouWantToExportThisPlaylListLocally
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToExportThisPlaylListLocally", resourceCulture);
            }
        }

        public static string DoYouWantToImportTemplateAsSharedTemplates
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTemplateAsSharedTemplates", resourceCulture);
            }
        }

        public static string DoYouWantToImportTheNewRemoteDesktopManagerOnlineDataSourceConfiguration
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTheNewRemoteDesktopManagerOnlineDataSourceConfiguration", resourceCulture);
            }
        }

        public static string DoYouWantToImportTheSessionInTheCurrentGroup
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTheSessionInTheCurrentGroup", resourceCulture);
            }
        }

        public static string DoYouWantToImportTheTagsAsGroups
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTheTagsAsGroups", resourceCulture);
            }
        }

        public static string DoYouWantToImportYourSettingsFromFreeEdition
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportYourSettingsFromFreeEdition", resourceCulture);
            }
        }

        public static string DoYouWantToIncludeTheDetailsInTheExportFile
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToIncludeTheDetailsInTheExportFile", resourceCulture);
            }
        }

        public static string DoYouWantToInstallTheUpdateImmediatelyOrWhenClosingTheApplication
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToInstallTheUpdateImmediatelyOrWhenClosingTheApplication", resourceCulture);
            }
        }

        public static string DoYouWantToLaunchTheWorkspaceInANewWindowOrInTheMainWindow
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToLaunchTheWorkspaceInANewWindowOrInTheMainWindow", resourceCulture);
            }
        }

        public static string DoYouWantToOpenTheVPN
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToOpenTheVPN", resourceCulture);
            }
        }

        public static string DoYouWantToOverridePrivateKeyInformations
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToOverridePrivateKeyInformations", resourceCulture);
            }
        }

        public static string DoYouWantToQuit
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToQuit", resourceCulture);
            }
        }

        public static string DoYouWantToSaveYourChanges
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToSaveYourChanges", resourceCulture);
            }
        }

        public static string DoYouWantToShareThisTemplate
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToShareThisTemplate", resourceCulture);
            }
        }

        public static string DoYouWantToUpdateItNow
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToUpdateItNow", resourceCulture);
            }
        }

        public static string DoYouWantToUpdateTheInformationInXY
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToUpdateTheInformationInXY", resourceCulture);
            }
        }

        public static string DoYouWantToUseTouchID
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToUseTouchID", resourceCulture);
            }
        }

        public static string DoYouWishToLinkThisNewCssFileToTheReport
        {
            get
            {
                return ResourceManager.GetString("DoYouWishToLinkThisNewCssFileToTheReport", resourceCulture);
            }
        }

        public static string DropBoxServiceUnavailable
        {
            get
            {
                return ResourceManager.GetString("DropBoxServiceUnavailable", resourceCulture);
            }
        }

        public static string DuoSettingsInvalid
        {
            get
            {
                return ResourceManager.GetString("DuoSettingsInvalid", resourceCulture);
            }
        }

        public static string DuoUsernameIsRequired
        {
            get
            {
                return ResourceManager.GetString("DuoUsernameIsRequired", resourceCulture);
            }
        }

        public static string DuplicateAddOnID
        {
            get
            {
                return ResourceManager.GetString("DuplicateAddOnID", resourceCulture);
            }
        }

        public static string DuplicateGroupExists
        {
            get
            {
                return ResourceManager.GetString("DuplicateGroupExists", resourceCulture);
            }
        }

        public static string DuplicateLoginEmail
        {
            get
            {
                return ResourceManager.GetString("DuplicateLoginEmail", resourceCulture);
            }
        }

        public static string DuplicateShare
        {
            get
            {
                return ResourceManager.GetString("DuplicateShare", resourceCulture);
            }
        }
    }
}
