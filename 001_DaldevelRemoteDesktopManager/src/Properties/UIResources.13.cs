namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class UIResources
    {
        /// <summary>
        /// Each property in this class reads one string from ResourceManager on every access, so a
        /// culture change shows up on the next read without restarting. The key passed to GetString
        /// must match the resource entry name exactly, because lookup is case-sensitive by default.
        /// Renaming a property without renaming its key, or the reverse, makes the lookup return
        /// null instead of failing at build time.
        /// </summary>
        public static string lblShowFavicon
        {
            get
            {
                // The second argument is passed as the culture for this lookup. When
                // ceca07e7ac59101e2796a1d8092a7cd7d is null, ResourceManager uses the current UI
                // culture. If a key is missing for that culture, it falls back through parent
                // cultures to the neutral resources, and returns null if no level has the key.
                return ResourceManager.GetString("lblShowFavicon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This key and lblShowFavoriteInConnectionList differ only by the word Icon, so they are
        /// separate entries. Keep both in step with their resource names when editing.
        /// </summary>
        public static string lblShowFavoriteIconInConnectionList
        {
            get
            {
                // If this key is missing from every culture, callers receive null. Any code that
                // concatenates or measures this text must tolerate that.
                return ResourceManager.GetString("lblShowFavoriteIconInConnectionList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowFavoriteInConnectionList
        {
            get
            {
                return ResourceManager.GetString("lblShowFavoriteInConnectionList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowFilesInTreeView
        {
            get
            {
                return ResourceManager.GetString("lblShowFilesInTreeView", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowFilterDialogOnDoubleClick
        {
            get
            {
                return ResourceManager.GetString("lblShowFilterDialogOnDoubleClick", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowFooterEmbedded
        {
            get
            {
                return ResourceManager.GetString("lblShowFooterEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowGroupDetails
        {
            get
            {
                return ResourceManager.GetString("lblShowGroupDetails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowGroupInTabTitle
        {
            get
            {
                return ResourceManager.GetString("lblShowGroupInTabTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowGroupsInTheFavoritesList
        {
            get
            {
                return ResourceManager.GetString("lblShowGroupsInTheFavoritesList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowGroupsOnDashboard
        {
            get
            {
                return ResourceManager.GetString("lblShowGroupsOnDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowGroupSubConnections
        {
            get
            {
                return ResourceManager.GetString("lblShowGroupSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The key keeps the all-caps GUI spelling. Resource lookup is case-sensitive by default,
        /// so a key written as lblShowGui would not find this entry.
        /// </summary>
        public static string lblShowGUI
        {
            get
            {
                return ResourceManager.GetString("lblShowGUI", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowHiddenFiles
        {
            get
            {
                return ResourceManager.GetString("lblShowHiddenFiles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowIconInMenuBar
        {
            get
            {
                return ResourceManager.GetString("lblShowIconInMenuBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowImageInTabPage
        {
            get
            {
                return ResourceManager.GetString("lblShowImageInTabPage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowInformationPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowInformationPanel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowInTaskbar
        {
            get
            {
                return ResourceManager.GetString("lblShowInTaskbar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// lblShowInTray, lblShowInTrayicon and lblShowTrayicon are three distinct keys. Each needs
        /// its own entry in every localized resource file, or that culture falls back to the
        /// neutral text for the missing one.
        /// </summary>
        public static string lblShowInTray
        {
            get
            {
                return ResourceManager.GetString("lblShowInTray", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// Trayicon is lower-case here but capitalised in lblShowOnlyFavoriteInTrayIcon. Both
        /// spellings must stay exactly as the resource entries name them.
        /// </summary>
        public static string lblShowInTrayicon
        {
            get
            {
                return ResourceManager.GetString("lblShowInTrayicon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowLiveSession
        {
            get
            {
                return ResourceManager.GetString("lblShowLiveSession", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowLocalAccounts
        {
            get
            {
                return ResourceManager.GetString("lblShowLocalAccounts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowLocalFiles
        {
            get
            {
                return ResourceManager.GetString("lblShowLocalFiles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowLogicalDrives
        {
            get
            {
                return ResourceManager.GetString("lblShowLogicalDrives", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowLoginScreen
        {
            get
            {
                return ResourceManager.GetString("lblShowLoginScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// lblShowLogs and lblShowLogsPanel are separate keys with separate texts. Removing one
        /// entry does not fall back to the other.
        /// </summary>
        public static string lblShowLogs
        {
            get
            {
                return ResourceManager.GetString("lblShowLogs", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowLogsPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowLogsPanel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowMacroScriptToolPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowMacroScriptToolPanel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowMatchingSessionsWithNewCredentialEntry
        {
            get
            {
                return ResourceManager.GetString("lblShowMatchingSessionsWithNewCredentialEntry", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowMaximized
        {
            get
            {
                return ResourceManager.GetString("lblShowMaximized", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowMessageWhenDisconnectedFromRemoteHost
        {
            get
            {
                return ResourceManager.GetString("lblShowMessageWhenDisconnectedFromRemoteHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowMinimized
        {
            get
            {
                return ResourceManager.GetString("lblShowMinimized", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowMultimonitorMenu
        {
            get
            {
                return ResourceManager.GetString("lblShowMultimonitorMenu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowNetworkAdapters
        {
            get
            {
                return ResourceManager.GetString("lblShowNetworkAdapters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowNotificationConsole
        {
            get
            {
                return ResourceManager.GetString("lblShowNotificationConsole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowOnlyFavoriteInIconMenu
        {
            get
            {
                return ResourceManager.GetString("lblShowOnlyFavoriteInIconMenu", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This key spells TrayIcon with a capital I, unlike lblShowInTrayicon and lblShowTrayicon.
        /// A case-insensitive search across keys would find all three, but GetString as called here
        /// does not ignore case.
        /// </summary>
        public static string lblShowOnlyFavoriteInTrayIcon
        {
            get
            {
                return ResourceManager.GetString("lblShowOnlyFavoriteInTrayIcon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowOverviewPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowOverviewPanel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowParametersInReportHeader
        {
            get
            {
                return ResourceManager.GetString("lblShowParametersInReportHeader", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowParentNameInConnectionName
        {
            get
            {
                return ResourceManager.GetString("lblShowParentNameInConnectionName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowPassphrase
        {
            get
            {
                return ResourceManager.GetString("lblShowPassphrase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowPingTimeStamps
        {
            get
            {
                return ResourceManager.GetString("lblShowPingTimeStamps", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowPrinters
        {
            get
            {
                return ResourceManager.GetString("lblShowPrinters", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowPrintersOnDashboard
        {
            get
            {
                return ResourceManager.GetString("lblShowPrintersOnDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowPrivateVault
        {
            get
            {
                return ResourceManager.GetString("lblShowPrivateVault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowProducts
        {
            get
            {
                return ResourceManager.GetString("lblShowProducts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowRemoteManagementPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowRemoteManagementPanel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowResultingCommand
        {
            get
            {
                return ResourceManager.GetString("lblShowResultingCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowRibbonGalleries
        {
            get
            {
                return ResourceManager.GetString("lblShowRibbonGalleries", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowRibbonRecordingButton
        {
            get
            {
                return ResourceManager.GetString("lblShowRibbonRecordingButton", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowRootLines
        {
            get
            {
                return ResourceManager.GetString("lblShowRootLines", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSelectHostButton
        {
            get
            {
                return ResourceManager.GetString("lblShowSelectHostButton", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowServerBackup
        {
            get
            {
                return ResourceManager.GetString("lblShowServerBackup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowServices
        {
            get
            {
                return ResourceManager.GetString("lblShowServices", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSessionListAtStartup
        {
            get
            {
                return ResourceManager.GetString("lblShowSessionListAtStartup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowShares
        {
            get
            {
                return ResourceManager.GetString("lblShowShares", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSpecificBucket
        {
            get
            {
                return ResourceManager.GetString("lblShowSpecificBucket", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSplashscreen
        {
            get
            {
                return ResourceManager.GetString("lblShowSplashscreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// StartUp is spelled with a capital U in this key, while lblShowSessionListAtStartup uses
        /// Startup. The property name and the key must keep the same casing.
        /// </summary>
        public static string lblShowStartUp
        {
            get
            {
                return ResourceManager.GetString("lblShowStartUp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowStatusBarSessions
        {
            get
            {
                return ResourceManager.GetString("lblShowStatusBarSessions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowStatusWindow
        {
            get
            {
                return ResourceManager.GetString("lblShowStatusWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSubConnectionPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowSubConnectionPanel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSubConnections
        {
            get
            {
                return ResourceManager.GetString("lblShowSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSubTypes
        {
            get
            {
                return ResourceManager.GetString("lblShowSubTypes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSyncSubConnections
        {
            get
            {
                return ResourceManager.GetString("lblShowSyncSubConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowSystemInformation
        {
            get
            {
                return ResourceManager.GetString("lblShowSystemInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabBarUndockedWindows
        {
            get
            {
                return ResourceManager.GetString("lblShowTabBarUndockedWindows", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabbedGroupSectionBarAlways
        {
            get
            {
                return ResourceManager.GetString("lblShowTabbedGroupSectionBarAlways", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabFavorites
        {
            get
            {
                return ResourceManager.GetString("lblShowTabFavorites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabHeader
        {
            get
            {
                return ResourceManager.GetString("lblShowTabHeader", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The key keeps MRU in capitals. Lookup uses the exact spelling shown, not the property's
        /// display text.
        /// </summary>
        public static string lblShowTabMRU
        {
            get
            {
                return ResourceManager.GetString("lblShowTabMRU", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabOpenedConnections
        {
            get
            {
                return ResourceManager.GetString("lblShowTabOpenedConnections", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabPersonalConnectionsIfAvailable
        {
            get
            {
                return ResourceManager.GetString("lblShowTabPersonalConnectionsIfAvailable", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabTitle
        {
            get
            {
                return ResourceManager.GetString("lblShowTabTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This key is distinct from lblShowGroupInTabTitle, even though both names mention group
        /// and tab title. Each needs its own translated entry.
        /// </summary>
        public static string lblShowTabTitleGroup
        {
            get
            {
                return ResourceManager.GetString("lblShowTabTitleGroup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabTitleInApplicationBar
        {
            get
            {
                return ResourceManager.GetString("lblShowTabTitleInApplicationBar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTabTools
        {
            get
            {
                return ResourceManager.GetString("lblShowTabTools", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This key is a prefix of the longer key
        /// lblShowTheAndroidStatusBarAtTheTopOfTheScreenTheStatusBarWillAlwaysShow. Resource lookup
        /// matches whole keys only, so the two entries never share text.
        /// </summary>
        public static string lblShowTheAndroidStatusBarAtTheTopOfTheScreen
        {
            get
            {
                return ResourceManager.GetString("lblShowTheAndroidStatusBarAtTheTopOfTheScreen", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The long key is kept verbatim. Shortening the property name alone still compiles, but
        /// the key string must continue to equal the resource entry name.
        /// </summary>
        public static string lblShowTheAndroidStatusBarAtTheTopOfTheScreenTheStatusBarWillAlwaysShow
        {
            get
            {
                return ResourceManager.GetString("lblShowTheAndroidStatusBarAtTheTopOfTheScreenTheStatusBarWillAlwaysShow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTheMasterConsoleWindow
        {
            get
            {
                return ResourceManager.GetString("lblShowTheMasterConsoleWindow", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowToolbar
        {
            get
            {
                return ResourceManager.GetString("lblShowToolbar", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This is the same label family as lblShowInTrayicon, with the same lower-case icon
        /// spelling. Keep it distinct from the TrayIcon form.
        /// </summary>
        public static string lblShowTrayicon
        {
            get
            {
                return ResourceManager.GetString("lblShowTrayicon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTreeViewGroupLast
        {
            get
            {
                return ResourceManager.GetString("lblShowTreeViewGroupLast", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowTreeViewLines
        {
            get
            {
                return ResourceManager.GetString("lblShowTreeViewLines", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowUrl
        {
            get
            {
                return ResourceManager.GetString("lblShowUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowUsersOnDashboard
        {
            get
            {
                return ResourceManager.GetString("lblShowUsersOnDashboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowVpnAnalysis
        {
            get
            {
                return ResourceManager.GetString("lblShowVpnAnalysis", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The key embeds Rdm in mixed case. It must match the resource entry exactly for the
        /// lookup to succeed.
        /// </summary>
        public static string lblShowWaitForRdmAgentDialog
        {
            get
            {
                return ResourceManager.GetString("lblShowWaitForRdmAgentDialog", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowWelcomePage
        {
            get
            {
                return ResourceManager.GetString("lblShowWelcomePage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShowWindowsHotFixes
        {
            get
            {
                return ResourceManager.GetString("lblShowWindowsHotFixes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// lblShutdown and lblShutDownGuest differ in the casing of Down as well as in the suffix.
        /// Each key must match its own resource entry's casing.
        /// </summary>
        public static string lblShutdown
        {
            get
            {
                return ResourceManager.GetString("lblShutdown", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblShutDownGuest
        {
            get
            {
                return ResourceManager.GetString("lblShutDownGuest", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// lblSID is matched case-sensitively against the resource name, so lblSid would not
        /// resolve to this entry.
        /// </summary>
        public static string lblSID
        {
            get
            {
                return ResourceManager.GetString("lblSID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This entry is separate from lblSID. A culture missing only this key falls back to the
        /// neutral text for it alone, while lblSID can still come from the localized file.
        /// </summary>
        public static string lblSIDType
        {
            get
            {
                return ResourceManager.GetString("lblSIDType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSingleUnderline
        {
            get
            {
                return ResourceManager.GetString("lblSingleUnderline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// lblSite, lblSites, lblSiteName, lblSiteId and lblSiteServerName are independent keys. A
        /// singular and a plural label are two entries, not one text with a computed suffix.
        /// </summary>
        public static string lblSite
        {
            get
            {
                return ResourceManager.GetString("lblSite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// Id is in mixed case here. The key string must stay lblSiteId to find its entry.
        /// </summary>
        public static string lblSiteId
        {
            get
            {
                return ResourceManager.GetString("lblSiteId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSiteName
        {
            get
            {
                return ResourceManager.GetString("lblSiteName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The plural is its own resource string, so any culture with different plural rules needs
        /// the translated form stored under this key.
        /// </summary>
        public static string lblSites
        {
            get
            {
                return ResourceManager.GetString("lblSites", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSiteServerName
        {
            get
            {
                return ResourceManager.GetString("lblSiteServerName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSiteVariables
        {
            get
            {
                return ResourceManager.GetString("lblSiteVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSixMonths
        {
            get
            {
                return ResourceManager.GetString("lblSixMonths", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSize
        {
            get
            {
                return ResourceManager.GetString("lblSize", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The returned text comes straight from resources. Any size units or numbers shown next to
        /// it are formatted by the caller, not by this property.
        /// </summary>
        public static string lblSizeStoredInPagingFiles
        {
            get
            {
                return ResourceManager.GetString("lblSizeStoredInPagingFiles", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// lblSkip and lblSkipAll are separate entries. Translating one leaves the other at its
        /// neutral or fallback text until it is added too.
        /// </summary>
        public static string lblSkip
        {
            get
            {
                return ResourceManager.GetString("lblSkip", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblSkipAll
        {
            get
            {
                return ResourceManager.GetString("lblSkipAll", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// As with every property here, a null result means the key exists in no culture on the
        /// fallback chain, not that the text is empty. An empty stored value comes back as an empty
        /// string.
        /// </summary>
        public static string lblSkipEmptyFields
        {
            get
            {
                return ResourceManager.GetString("lblSkipEmptyFields", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
