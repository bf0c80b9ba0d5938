namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class MsgResources
    {
        public static string DoYouReallyWantToCloseTheGroupX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToCloseTheGroupX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToCloseTheSessionX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToCloseTheSessionX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteAll_TheSelectedSessionsAndGroups
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteAll_TheSelectedSessionsAndGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteFileX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteFileX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteFolderX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteFolderX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteFolderXAndAllItsConnections
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteFolderXAndAllItsConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteSelectedLogs
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteSelectedLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheBackupX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheBackupX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheDataSourceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheDataSourceX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheGroupX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheGroupX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheRemoteApp
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRemoteApp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheRepositoryX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRepositoryX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheRepositoryXAndAllOfItsSessions
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRepositoryXAndAllOfItsSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheRepositoryXAndTransferTheSessionsToY
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRepositoryXAndTransferTheSessionsToY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheRoleX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheRoleX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedAttachments
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedAttachments", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedBackups
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedBackups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedCustomVariables
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedCustomVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedForbiddenPasswords
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedForbiddenPasswords", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedLocalSpecificSettings
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedLocalSpecificSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedPasswordComplexities
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedPasswordComplexities", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedSettings
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSelectedUserSpecificSettings
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSelectedUserSpecificSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheSessionX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheSessionX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheTaskX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheTaskX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheTemplateX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheTemplateX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheUserX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteTheWebSiteInstalledInX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteTheWebSiteInstalledInX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteThisAttachmentX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteThisAttachmentX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteThisTemplate
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteThisTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteXY
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteXY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDeleteXYAndAB
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDeleteXYAndAB", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDisableTheSelectedUsers
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDisableTheSelectedUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDisconnectTheUserX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDisconnectTheUserX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToDoIt
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToDoIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToEnableTheSelectedUsers
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToEnableTheSelectedUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToEndProcesses
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToEndProcesses", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToImportIt
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToImportIt", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToMoveThisSelection
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToMoveThisSelection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToRebootTheServer
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRebootTheServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToRebootTheServerX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRebootTheServerX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToRemoveThisCertificateX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRemoveThisCertificateX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToRemoveThisItem
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRemoveThisItem", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToRestartTheServiceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRestartTheServiceX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToRestoreThisVersion
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToRestoreThisVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToShutdownTheServer
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToShutdownTheServer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToShutdownTheServerX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToShutdownTheServerX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToStartTheServiceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToStartTheServiceX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToStopTheServiceX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToStopTheServiceX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToStopTheShareX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToStopTheShareX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToTerminateTheProcessX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToTerminateTheProcessX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToUninstallTheSchedulerService
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUninstallTheSchedulerService", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToUninstallX
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUninstallX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToUnlockTheSelectedUsers
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUnlockTheSelectedUsers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToUnParentTheSelectedEntries
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToUnParentTheSelectedEntries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToXYToZ
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToXYToZ", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWantToXYZAndABToC
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWantToXYZAndABToC", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWishToResetYour2FAMesageCurrentUser
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWishToResetYour2FAMesageCurrentUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouReallyWishToResetYour2FAMesageNotCurrentUser
        {
            get
            {
                return ResourceManager.GetString("DoYouReallyWishToResetYour2FAMesageNotCurrentUser", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYourReallyWantToXYZToA
        {
            get
            {
                return ResourceManager.GetString("DoYourReallyWantToXYZToA", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToChangeTheCredentialType
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToChangeTheCredentialType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToConnectInOfflineMode
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToConnectInOfflineMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToCreateASharedOrLocalTemplate
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToCreateASharedOrLocalTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToCreateASharedOrLocalTemplate_Info
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToCreateASharedOrLocalTemplate_Info", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToDeallocateTheVM
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeallocateTheVM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToDeletePrivateKeyInformations
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeletePrivateKeyInformations", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToDeleteSelectedTemplates
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeleteSelectedTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToDeleteThisPackage
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDeleteThisPackage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToDisconnectOrLogOffAllSessions
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDisconnectOrLogOffAllSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToDownloadThisAsAFileOrAFolder
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDownloadThisAsAFileOrAFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToDuplicateTheSubConnections
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToDuplicateTheSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToExecuteOrSaveX
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToExecuteOrSaveX", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToExitAndLooseYourChanges
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToExitAndLooseYourChanges", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToExportThisPlaylListLocally
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToExportThisPlaylListLocally", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToImportTemplateAsSharedTemplates
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTemplateAsSharedTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToImportTheNewRemoteDesktopManagerOnlineDataSourceConfiguration
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTheNewRemoteDesktopManagerOnlineDataSourceConfiguration", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToImportTheSessionInTheCurrentGroup
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTheSessionInTheCurrentGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToImportTheTagsAsGroups
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportTheTagsAsGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToImportYourSettingsFromFreeEdition
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToImportYourSettingsFromFreeEdition", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToIncludeTheDetailsInTheExportFile
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToIncludeTheDetailsInTheExportFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToInstallTheUpdateImmediatelyOrWhenClosingTheApplication
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToInstallTheUpdateImmediatelyOrWhenClosingTheApplication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToLaunchTheWorkspaceInANewWindowOrInTheMainWindow
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToLaunchTheWorkspaceInANewWindowOrInTheMainWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToOpenTheVPN
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToOpenTheVPN", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToOverridePrivateKeyInformations
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToOverridePrivateKeyInformations", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToQuit
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToQuit", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToSaveYourChanges
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToSaveYourChanges", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToShareThisTemplate
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToShareThisTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToUpdateItNow
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToUpdateItNow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToUpdateTheInformationInXY
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToUpdateTheInformationInXY", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWantToUseTouchID
        {
            get
            {
                return ResourceManager.GetString("DoYouWantToUseTouchID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DoYouWishToLinkThisNewCssFileToTheReport
        {
            get
            {
                return ResourceManager.GetString("DoYouWishToLinkThisNewCssFileToTheReport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DropBoxServiceUnavailable
        {
            get
            {
                return ResourceManager.GetString("DropBoxServiceUnavailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DuoSettingsInvalid
        {
            get
            {
                return ResourceManager.GetString("DuoSettingsInvalid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DuoUsernameIsRequired
        {
            get
            {
                return ResourceManager.GetString("DuoUsernameIsRequired", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DuplicateAddOnID
        {
            get
            {
                return ResourceManager.GetString("DuplicateAddOnID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DuplicateGroupExists
        {
            get
            {
                return ResourceManager.GetString("DuplicateGroupExists", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DuplicateLoginEmail
        {
            get
            {
                return ResourceManager.GetString("DuplicateLoginEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string DuplicateShare
        {
            get
            {
                return ResourceManager.GetString("DuplicateShare", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
