/*
 * Exposes a run of localized label strings as static read-only properties on the partial
 * UIResources class. Each property returns the text stored under a key that is spelled the same as
 * the property name. Every getter forwards to the class's shared ResourceManager and passes the
 * shared resourceCulture, so all of these properties follow one set of culture and fallback rules.
 * No property keeps its own copy of the text. No call order is needed: any property can be read at
 * any time, and each read performs a new lookup.
 */
namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class UIResources
    {
        /// <summary>
        /// Has only a getter, so code can't assign label text here. The text shown can change only
        /// by editing the resource entries or by changing resourceCulture, which every property
        /// below reads.
        /// </summary>
        public static string lblShowFavicon
        {
            get
            {
                // The second argument is passed as the culture for this lookup. When
                // resourceCulture is null, ResourceManager uses the current UI
                // culture. If a key is missing for that culture, it falls back through parent
                // cultures to the neutral resources, and returns null if no level has the key.
                return ResourceManager.GetString("lblShowFavicon", resourceCulture);
            }
        }

        /// <summary>
        /// Differs from lblShowFavoriteInConnectionList below only by the word Icon. The two keys
        /// are separate entries, so a translation added for one leaves the other untranslated.
        /// </summary>
        public static string lblShowFavoriteIconInConnectionList
        {
            get
            {
                return ResourceManager.GetString("lblShowFavoriteIconInConnectionList", resourceCulture);
            }
        }

        public static string lblShowFavoriteInConnectionList
        {
            get
            {
                // Nothing checks this literal against the resource data at build time, so a
                // misspelled key shows up only at run time, as a null from this property.
                return ResourceManager.GetString("lblShowFavoriteInConnectionList", resourceCulture);
            }
        }

        public static string lblShowFilesInTreeView
        {
            get
            {
                // Every read makes a new GetString call instead of caching a value in the
                // property, so a change to resourceCulture between two reads is picked up by the
                // second one.
                return ResourceManager.GetString("lblShowFilesInTreeView", resourceCulture);
            }
        }

        public static string lblShowFilterDialogOnDoubleClick
        {
            get
            {
                // The string literal, not the property name, selects the entry. Renaming this
                // property leaves the key unchanged, and changing only the literal makes it point
                // at a different entry.
                return ResourceManager.GetString("lblShowFilterDialogOnDoubleClick", resourceCulture);
            }
        }

        public static string lblShowFooterEmbedded
        {
            get
            {
                // Key matching is exact. ResourceManager.IgnoreCase is false by default, so a
                // differently cased key would miss this entry unless that flag is set on the
                // shared manager.
                return ResourceManager.GetString("lblShowFooterEmbedded", resourceCulture);
            }
        }

        public static string lblShowGroupDetails
        {
            get
            {
                // Worked case: with resourceCulture null and the current UI culture fr-CA, the
                // lookup tries fr-CA, then fr, then the neutral set, and returns the first text it
                // finds for this key.
                return ResourceManager.GetString("lblShowGroupDetails", resourceCulture);
            }
        }

        /// <summary>
        /// Uses the same words as lblShowTabTitleGroup further down, in a different order. They are
        /// distinct keys, and reading the wrong one gives a wrong caption, not an error.
        /// </summary>
        public static string lblShowGroupInTabTitle
        {
            get
            {
                return ResourceManager.GetString("lblShowGroupInTabTitle", resourceCulture);
            }
        }

        public static string lblShowGroupsInTheFavoritesList
        {
            get
            {
                // lblShowGroupsInTheFavoritesList and lblShowGroupsOnDashboard share the
                // lblShowGroups start. The lookup never matches on a common prefix, only on the
                // whole key.
                return ResourceManager.GetString("lblShowGroupsInTheFavoritesList", resourceCulture);
            }
        }

        public static string lblShowGroupsOnDashboard
        {
            get
            {
                return ResourceManager.GetString("lblShowGroupsOnDashboard", resourceCulture);
            }
        }

        public static string lblShowGroupSubConnections
        {
            get
            {
                // This is one of several keys here that contain SubConnection. Each resolves on
                // its own and may be translated in some cultures and not in others.
                return ResourceManager.GetString("lblShowGroupSubConnections", resourceCulture);
            }
        }

        public static string lblShowGUI
        {
            get
            {
                // The abbreviation in this key is used as it stands; only the exact spelling
                // lblShowGUI, with its capital letters, finds this entry.
                return ResourceManager.GetString("lblShowGUI", resourceCulture);
            }
        }

        public static string lblShowHiddenFiles
        {
            get
            {
                // A null result is passed straight to the caller. Calling a member such as Length
                // or Trim on it without a check would throw NullReferenceException.
                return ResourceManager.GetString("lblShowHiddenFiles", resourceCulture);
            }
        }

        public static string lblShowIconInMenuBar
        {
            get
            {
                // If no resource set can be found for the requested culture or any parent,
                // including the neutral one, GetString throws MissingManifestResourceException
                // instead of returning null.
                return ResourceManager.GetString("lblShowIconInMenuBar", resourceCulture);
            }
        }

        public static string lblShowImageInTabPage
        {
            get
            {
                // If an entry under this key exists but holds an object that is not a string,
                // GetString throws InvalidOperationException rather than converting it.
                return ResourceManager.GetString("lblShowImageInTabPage", resourceCulture);
            }
        }

        public static string lblShowInformationPanel
        {
            get
            {
                // An entry saved with empty text comes back as an empty string, not null, so a
                // null check alone cannot tell a blank caption from a present one.
                return ResourceManager.GetString("lblShowInformationPanel", resourceCulture);
            }
        }

        public static string lblShowInTaskbar
        {
            get
            {
                // Static with no instance state: every form and thread that reads this sees the
                // same resourceCulture. Setting it for one window changes the text that all later
                // readers get.
                return ResourceManager.GetString("lblShowInTaskbar", resourceCulture);
            }
        }

        public static string lblShowInTray
        {
            get
            {
                return ResourceManager.GetString("lblShowInTray", resourceCulture);
            }
        }

        /// <summary>
        /// lblShowInTray, lblShowInTrayicon and lblShowTrayicon are three separate keys. The
        /// lowercase i in Trayicon must match the entry name, while lblShowOnlyFavoriteInTrayIcon
        /// uses a capital I.
        /// </summary>
        public static string lblShowInTrayicon
        {
            get
            {
                return ResourceManager.GetString("lblShowInTrayicon", resourceCulture);
            }
        }

        public static string lblShowLiveSession
        {
            get
            {
                // Returns whatever text the resolved culture holds. Formatting placeholders, if
                // the entry has any, are not filled in here and stay in the returned string.
                return ResourceManager.GetString("lblShowLiveSession", resourceCulture);
            }
        }

        public static string lblShowLocalAccounts
        {
            get
            {
                return ResourceManager.GetString("lblShowLocalAccounts", resourceCulture);
            }
        }

        public static string lblShowLocalFiles
        {
            get
            {
                return ResourceManager.GetString("lblShowLocalFiles", resourceCulture);
            }
        }

        public static string lblShowLogicalDrives
        {
            get
            {
                // Example: if the de satellite lacks this key and the neutral set has it, a de-DE
                // reader gets the neutral text. A screen in mixed languages therefore points to
                // untranslated entries.
                return ResourceManager.GetString("lblShowLogicalDrives", resourceCulture);
            }
        }

        public static string lblShowLoginScreen
        {
            get
            {
                return ResourceManager.GetString("lblShowLoginScreen", resourceCulture);
            }
        }

        public static string lblShowLogs
        {
            get
            {
                return ResourceManager.GetString("lblShowLogs", resourceCulture);
            }
        }

        public static string lblShowLogsPanel
        {
            get
            {
                // lblShowLogs and lblShowLogsPanel are distinct. The shorter key is not a fallback
                // for the longer one, so an absent lblShowLogsPanel entry does not borrow
                // lblShowLogs text.
                return ResourceManager.GetString("lblShowLogsPanel", resourceCulture);
            }
        }

        public static string lblShowMacroScriptToolPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowMacroScriptToolPanel", resourceCulture);
            }
        }

        public static string lblShowMatchingSessionsWithNewCredentialEntry
        {
            get
            {
                // Long keys like this one are matched character for character; the lookup does not
                // shorten, split or normalise the name before searching.
                return ResourceManager.GetString("lblShowMatchingSessionsWithNewCredentialEntry", resourceCulture);
            }
        }

        public static string lblShowMaximized
        {
            get
            {
                return ResourceManager.GetString("lblShowMaximized", resourceCulture);
            }
        }

        public static string lblShowMessageWhenDisconnectedFromRemoteHost
        {
            get
            {
                return ResourceManager.GetString("lblShowMessageWhenDisconnectedFromRemoteHost", resourceCulture);
            }
        }

        public static string lblShowMinimized
        {
            get
            {
                // lblShowMaximized and lblShowMinimized differ in one word. Swapping the two
                // literals would compile and run, showing each caption in the other's place.
                return ResourceManager.GetString("lblShowMinimized", resourceCulture);
            }
        }

        public static string lblShowMultimonitorMenu
        {
            get
            {
                // The lowercase m in Multimonitor is part of the key, so a literal spelled
                // MultiMonitor would find no entry and yield null.
                return ResourceManager.GetString("lblShowMultimonitorMenu", resourceCulture);
            }
        }

        public static string lblShowNetworkAdapters
        {
            get
            {
                return ResourceManager.GetString("lblShowNetworkAdapters", resourceCulture);
            }
        }

        public static string lblShowNotificationConsole
        {
            get
            {
                return ResourceManager.GetString("lblShowNotificationConsole", resourceCulture);
            }
        }

        public static string lblShowOnlyFavoriteInIconMenu
        {
            get
            {
                return ResourceManager.GetString("lblShowOnlyFavoriteInIconMenu", resourceCulture);
            }
        }

        public static string lblShowOnlyFavoriteInTrayIcon
        {
            get
            {
                // lblShowOnlyFavoriteInIconMenu and lblShowOnlyFavoriteInTrayIcon differ only in
                // their last words. Each getter reads its own entry, and the two do not share
                // text.
                return ResourceManager.GetString("lblShowOnlyFavoriteInTrayIcon", resourceCulture);
            }
        }

        public static string lblShowOverviewPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowOverviewPanel", resourceCulture);
            }
        }

        public static string lblShowParametersInReportHeader
        {
            get
            {
                return ResourceManager.GetString("lblShowParametersInReportHeader", resourceCulture);
            }
        }

        public static string lblShowParentNameInConnectionName
        {
            get
            {
                // This getter only passes resourceCulture along and never assigns it, so the
                // culture used is whatever value was last assigned to that shared field.
                return ResourceManager.GetString("lblShowParentNameInConnectionName", resourceCulture);
            }
        }

        public static string lblShowPassphrase
        {
            get
            {
                return ResourceManager.GetString("lblShowPassphrase", resourceCulture);
            }
        }

        public static string lblShowPingTimeStamps
        {
            get
            {
                return ResourceManager.GetString("lblShowPingTimeStamps", resourceCulture);
            }
        }

        public static string lblShowPrinters
        {
            get
            {
                return ResourceManager.GetString("lblShowPrinters", resourceCulture);
            }
        }

        public static string lblShowPrintersOnDashboard
        {
            get
            {
                // lblShowPrinters and lblShowPrintersOnDashboard are separate entries, as are
                // lblShowGroupsOnDashboard and lblShowUsersOnDashboard; a shared suffix means
                // nothing to the lookup.
                return ResourceManager.GetString("lblShowPrintersOnDashboard", resourceCulture);
            }
        }

        public static string lblShowPrivateVault
        {
            get
            {
                return ResourceManager.GetString("lblShowPrivateVault", resourceCulture);
            }
        }

        public static string lblShowProducts
        {
            get
            {
                return ResourceManager.GetString("lblShowProducts", resourceCulture);
            }
        }

        public static string lblShowRemoteManagementPanel
        {
            get
            {
                return ResourceManager.GetString("lblShowRemoteManagementPanel", resourceCulture);
            }
        }

        public static string lblShowResultingCommand
        {
            get
            {
                return ResourceManager.GetString("lblShowResultingCommand", resourceCulture);
            }
        }

        public static string lblShowRibbonGalleries
        {
            get
            {
                return ResourceManager.GetString("lblShowRibbonGalleries", resourceCulture);
            }
        }

        public static string lblShowRibbonRecordingButton
        {
            get
            {
                // lblShowRibbonGalleries and lblShowRibbonRecordingButton are looked up one at a
                // time, so reading both costs two GetString calls.
                return ResourceManager.GetString("lblShowRibbonRecordingButton", resourceCulture);
            }
        }

        public static string lblShowRootLines
        {
            get
            {
                // lblShowRootLines and lblShowTreeViewLines further down are separate keys;
                // neither falls back to the other when one entry is absent.
                return ResourceManager.GetString("lblShowRootLines", resourceCulture);
            }
        }

        public static string lblShowSelectHostButton
        {
            get
            {
                return ResourceManager.GetString("lblShowSelectHostButton", resourceCulture);
            }
        }

        public static string lblShowServerBackup
        {
            get
            {
                return ResourceManager.GetString("lblShowServerBackup", resourceCulture);
            }
        }

        public static string lblShowServices
        {
            get
            {
                return ResourceManager.GetString("lblShowServices", resourceCulture);
            }
        }

        public static string lblShowSessionListAtStartup
        {
            get
            {
                return ResourceManager.GetString("lblShowSessionListAtStartup", resourceCulture);
            }
        }

        public static string lblShowShares
        {
            get
            {
                return ResourceManager.GetString("lblShowShares", resourceCulture);
            }
        }

        public static string lblShowSpecificBucket
        {
            get
            {
                return ResourceManager.GetString("lblShowSpecificBucket", resourceCulture);
            }
        }

        public static string lblShowSplashscreen
        {
            get
            {
                // Splashscreen is spelled as one word with a lowercase s in this key, and the
                // entry name in the resource data must use the same spelling.
                return ResourceManager.GetString("lblShowSplashscreen", resourceCulture);
            }
        }

        public static string lblShowStartUp
        {
            get
            {
                // lblShowStartUp has a capital U, unlike lblShowSessionListAtStartup above; both
                // literals have to match their entries exactly.
                return ResourceManager.GetString("lblShowStartUp", resourceCulture);
            }
        }

        public static string lblShowStatusBarSessions
        {
            get
            {
                return ResourceManager.GetString("lblShowStatusBarSessions", resourceCulture);
            }
        }

        public static string lblShowStatusWindow
        {
            get
            {
                return ResourceManager.GetString("lblShowStatusWindow", resourceCulture);
            }
        }

        public static string lblShowSubConnectionPanel
        {
            get
            {
                // lblShowSubConnectionPanel and lblShowSubConnections are two entries; the
                // singular Connection in the first key is part of its name.
                return ResourceManager.GetString("lblShowSubConnectionPanel", resourceCulture);
            }
        }

        public static string lblShowSubConnections
        {
            get
            {
                return ResourceManager.GetString("lblShowSubConnections", resourceCulture);
            }
        }

        public static string lblShowSubTypes
        {
            get
            {
                return ResourceManager.GetString("lblShowSubTypes", resourceCulture);
            }
        }

        public static string lblShowSyncSubConnections
        {
            get
            {
                return ResourceManager.GetString("lblShowSyncSubConnections", resourceCulture);
            }
        }

        public static string lblShowSystemInformation
        {
            get
            {
                return ResourceManager.GetString("lblShowSystemInformation", resourceCulture);
            }
        }

        public static string lblShowTabBarUndockedWindows
        {
            get
            {
                return ResourceManager.GetString("lblShowTabBarUndockedWindows", resourceCulture);
            }
        }

        public static string lblShowTabbedGroupSectionBarAlways
        {
            get
            {
                return ResourceManager.GetString("lblShowTabbedGroupSectionBarAlways", resourceCulture);
            }
        }

        public static string lblShowTabFavorites
        {
            get
            {
                return ResourceManager.GetString("lblShowTabFavorites", resourceCulture);
            }
        }

        public static string lblShowTabHeader
        {
            get
            {
                return ResourceManager.GetString("lblShowTabHeader", resourceCulture);
            }
        }

        public static string lblShowTabMRU
        {
            get
            {
                // The MRU part of this key is kept in capitals; a lookup with different casing
                // misses under the default case-sensitive matching.
                return ResourceManager.GetString("lblShowTabMRU", resourceCulture);
            }
        }

        public static string lblShowTabOpenedConnections
        {
            get
            {
                return ResourceManager.GetString("lblShowTabOpenedConnections", resourceCulture);
            }
        }

        public static string lblShowTabPersonalConnectionsIfAvailable
        {
            get
            {
                return ResourceManager.GetString("lblShowTabPersonalConnectionsIfAvailable", resourceCulture);
            }
        }

        public static string lblShowTabTitle
        {
            get
            {
                // lblShowTabTitle is a full key of its own, not a prefix of lblShowTabTitleGroup
                // or lblShowTabTitleInApplicationBar, and each of the three needs its own entry.
                return ResourceManager.GetString("lblShowTabTitle", resourceCulture);
            }
        }

        public static string lblShowTabTitleGroup
        {
            get
            {
                return ResourceManager.GetString("lblShowTabTitleGroup", resourceCulture);
            }
        }

        public static string lblShowTabTitleInApplicationBar
        {
            get
            {
                return ResourceManager.GetString("lblShowTabTitleInApplicationBar", resourceCulture);
            }
        }

        public static string lblShowTabTools
        {
            get
            {
                return ResourceManager.GetString("lblShowTabTools", resourceCulture);
            }
        }

        public static string lblShowTheAndroidStatusBarAtTheTopOfTheScreen
        {
            get
            {
                return ResourceManager.GetString("lblShowTheAndroidStatusBarAtTheTopOfTheScreen", resourceCulture);
            }
        }

        public static string lblShowTheAndroidStatusBarAtTheTopOfTheScreenTheStatusBarWillAlwaysShow
        {
            get
            {
                // This key begins with the whole of the previous Android key, but GetString treats
                // them as unrelated names, so the longer entry never falls back to the shorter
                // one's text.
                return ResourceManager.GetString("lblShowTheAndroidStatusBarAtTheTopOfTheScreenTheStatusBarWillAlwaysShow", resourceCulture);
            }
        }

        public static string lblShowTheMasterConsoleWindow
        {
            get
            {
                return ResourceManager.GetString("lblShowTheMasterConsoleWindow", resourceCulture);
            }
        }

        public static string lblShowToolbar
        {
            get
            {
                return ResourceManager.GetString("lblShowToolbar", resourceCulture);
            }
        }

        public static string lblShowTrayicon
        {
            get
            {
                return ResourceManager.GetString("lblShowTrayicon", resourceCulture);
            }
        }

        public static string lblShowTreeViewGroupLast
        {
            get
            {
                return ResourceManager.GetString("lblShowTreeViewGroupLast", resourceCulture);
            }
        }

        public static string lblShowTreeViewLines
        {
            get
            {
                return ResourceManager.GetString("lblShowTreeViewLines", resourceCulture);
            }
        }

        public static string lblShowUrl
        {
            get
            {
                return ResourceManager.GetString("lblShowUrl", resourceCulture);
            }
        }

        public static string lblShowUsersOnDashboard
        {
            get
            {
                return ResourceManager.GetString("lblShowUsersOnDashboard", resourceCulture);
            }
        }

        public static string lblShowVpnAnalysis
        {
            get
            {
                return ResourceManager.GetString("lblShowVpnAnalysis", resourceCulture);
            }
        }

        public static string lblShowWaitForRdmAgentDialog
        {
            get
            {
                return ResourceManager.GetString("lblShowWaitForRdmAgentDialog", resourceCulture);
            }
        }

        public static string lblShowWelcomePage
        {
            get
            {
                return ResourceManager.GetString("lblShowWelcomePage", resourceCulture);
            }
        }

        public static string lblShowWindowsHotFixes
        {
            get
            {
                return ResourceManager.GetString("lblShowWindowsHotFixes", resourceCulture);
            }
        }

        public static string lblShutdown
        {
            get
            {
                // lblShutdown has a lowercase d while lblShutDownGuest has a capital D, so each
                // literal matches only an entry with its own casing.
                return ResourceManager.GetString("lblShutdown", resourceCulture);
            }
        }

        public static string lblShutDownGuest
        {
            get
            {
                return ResourceManager.GetString("lblShutDownGuest", resourceCulture);
            }
        }

        public static string lblSID
        {
            get
            {
                // lblSID and lblSIDType are two keys; the lookup for lblSID does not match
                // lblSIDType, since names are compared whole.
                return ResourceManager.GetString("lblSID", resourceCulture);
            }
        }

        public static string lblSIDType
        {
            get
            {
                return ResourceManager.GetString("lblSIDType", resourceCulture);
            }
        }

        public static string lblSingleUnderline
        {
            get
            {
                return ResourceManager.GetString("lblSingleUnderline", resourceCulture);
            }
        }

        public static string lblSite
        {
            get
            {
                // lblSite and lblSites differ only by the trailing s. They are separate entries,
                // and a culture may translate one while falling back to neutral text for the
                // other.
                return ResourceManager.GetString("lblSite", resourceCulture);
            }
        }

        public static string lblSiteId
        {
            get
            {
                return ResourceManager.GetString("lblSiteId", resourceCulture);
            }
        }

        public static string lblSiteName
        {
            get
            {
                return ResourceManager.GetString("lblSiteName", resourceCulture);
            }
        }

        public static string lblSites
        {
            get
            {
                return ResourceManager.GetString("lblSites", resourceCulture);
            }
        }

        public static string lblSiteServerName
        {
            get
            {
                return ResourceManager.GetString("lblSiteServerName", resourceCulture);
            }
        }

        public static string lblSiteVariables
        {
            get
            {
                return ResourceManager.GetString("lblSiteVariables", resourceCulture);
            }
        }

        public static string lblSixMonths
        {
            get
            {
                return ResourceManager.GetString("lblSixMonths", resourceCulture);
            }
        }

        public static string lblSize
        {
            get
            {
                return ResourceManager.GetString("lblSize", resourceCulture);
            }
        }

        public static string lblSizeStoredInPagingFiles
        {
            get
            {
                return ResourceManager.GetString("lblSizeStoredInPagingFiles", resourceCulture);
            }
        }

        public static string lblSkip
        {
            get
            {
                // lblSkip, lblSkipAll and lblSkipEmptyFields are resolved independently. A
                // translation present for lblSkip says nothing about whether the other two are
                // translated for the same culture.
                return ResourceManager.GetString("lblSkip", resourceCulture);
            }
        }

        public static string lblSkipAll
        {
            get
            {
                return ResourceManager.GetString("lblSkipAll", resourceCulture);
            }
        }

        public static string lblSkipEmptyFields
        {
            get
            {
                return ResourceManager.GetString("lblSkipEmptyFields", resourceCulture);
            }
        }
    }
}
