using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    public partial class Option : IOption, IAppConfigOptions
    {
        /// <summary>
        /// Serializer-facing view of the excludedTypes list. The getter returns a new array on each
        /// call, so editing the returned array leaves the list untouched.
        /// </summary>
        public string[] ExcludedTypes
        {
            get => excludedTypes.ToArray();

            set
            {
                // Clearing first makes a repeated assignment, such as a second load, replace the
                // entries instead of adding duplicates. A null value then leaves the list empty
                // and never reaches AddRange.
                excludedTypes.Clear();
                if (value == null)
                    return;

                excludedTypes.AddRange(value);
            }
        }

        /// <summary>
        /// XmlSerializer writes this bool only when it is true, since false equals the
        /// DefaultValue. The attribute does not assign false itself; it only tells the serializer
        /// and designers what the default is. The same holds for every DefaultValue in this class.
        /// </summary>
        [DefaultValue(false)]
        public bool ExcludeDisabledAndExpired { get; set; }

        /// <summary>
        /// Same copy-out, clear-and-refill pattern as ExcludedTypes, applied to
        /// ExecutableOverrideList. XML goes through this array because the list is XmlIgnore.
        /// Assigning null or an empty array removes every override.
        /// </summary>
        public CustomInstallationPath[] ExecutableOverrideArray
        {
            get => ExecutableOverrideList.ToArray();

            set
            {
                ExecutableOverrideList.Clear();
                if (value == null)
                    return;

                ExecutableOverrideList.AddRange(value);
            }
        }

        /// <summary>
        /// Live list that code edits in place. It is excluded from XML so the overrides are written
        /// once, through ExecutableOverrideArray.
        /// </summary>
        [XmlIgnore]
        public List<CustomInstallationPath> ExecutableOverrideList => executableOverrideList;

        [DefaultValue(false)]
        public bool ExpandSelectionTreeView { get; set; }

        [DefaultValue(false)]
        public bool FavoriteApplyFilter { get; set; }

        [DefaultValue(false)]
        public bool FavoriteListViewShowGroups { get; set; }


        [DefaultValue(false)]
        public bool FavoriteShowSubConnections { get; set; }

        [DefaultValue("")]
        public string FilezillaInstallationPath { get; set; }

        /// <summary>
        /// Serializer-facing view of Filters that saves only entries with visible text.
        /// </summary>
        public string[] FilterArray
        {
            get
            {
                var kept = new List<string>();
                foreach (string filter in Filters)
                {
                    // An entry is skipped when it is blank after NullToEmpty and Trim. For
                    // example, Filters holding "web", "  ", null and "db" gives {"web", "db"}.
                    // Kept entries keep their original spacing, because the untrimmed string is
                    // added.
                    if (string.IsNullOrEmpty(StringUtils.NullToEmpty(filter).Trim()))
                        continue;
                    kept.Add(filter);
                }

                return kept.ToArray();
            }
            // The setter does no filtering, so blank entries read from XML reach Filters and are
            // dropped only on the next read of FilterArray.
            set
            {
                Filters.Clear();
                if (value == null)
                    return;
                foreach (string str in value)
                    Filters.Add(str);
            }
        }

        [DefaultValue(false)]
        public bool FilterIgnoreDiacriticalMarks { get; set; }

        /// <summary>
        /// Same rule for numbers: a value that differs from the default of 1000 is written out.
        /// </summary>
        [DefaultValue(1000)]
        public int FilterInterval { get; set; }

        /// <summary>
        /// default(FilterLocation) is the enum's zero value, so the element is omitted whenever the
        /// setting equals that zero member.
        /// </summary>
        [DefaultValue(default(FilterLocation))]
        public FilterLocation FilterLocation { get; set; }

        /// <summary>
        /// Integer defaults work the same way: 10 is left out of the file, and any other count is
        /// written.
        /// </summary>
        [DefaultValue(10)]
        public int FilterMaxItem { get; set; }

        [DefaultValue(NavigationFilterMode.Default)]
        public NavigationFilterMode FilterMode { get; set; }

        /// <summary>
        /// Bound list that the filter UI can edit directly. Persistence goes only through
        /// FilterArray, which is why this property is XmlIgnore.
        /// </summary>
        [XmlIgnore]
        public SortableBindingList<string> Filters => filters;

        [DefaultValue(false)]
        public bool FilterTreeListOnlyOnEnterKey { get; set; }

        [DefaultValue(false)]
        public bool FilterTreeListOnlyOnEnterKeySearchOption { get; set; }

        [DefaultValue(false)]
        public bool FindRDPGatewayInWindowsVault { get; set; }

        [DefaultValue("")]
        public string FirefoxInstallationPath { get; set; }

        [DefaultValue(false)]
        public bool FocusListByDefault { get; set; }

        [DefaultValue(false)]
        public bool ForceFullReconnectWithRDPGateway { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean ForceLocalhostWithDynamicPort { get; set; }

        [DefaultValue(false)]
        public bool ForceRestoreWithDesktopShortcut { get; set; }

        [DefaultValue(false)]
        public bool ForceShowSessionListAtStartup { get; set; }

        [DefaultValue(false)]
        public bool ForceUpdate { get; set; }

        [DefaultValue(ConnectionLogGridDateKind.OriginalTime)]
        public ConnectionLogGridDateKind FreConnectionLogListGridDateKind { get; set; }

        [DefaultValue(FreeRDPCodecLevel.Default)]
        public FreeRDPCodecLevel FreeRDPCodecLevel { get; set; }

        [DefaultValue(FreeRDPGatewayTransport.Auto)]
        public FreeRDPGatewayTransport FreeRDPGatewayTransport { get; set; }

        [DefaultValue("")]
        public string GoogleAuthenticatorAccountNameOverride { get; set; }

        /// <summary>The mail link template (with {address}, {subject} and {body}) used in place of mailto:.</summary>
        [DefaultValue("")]
        public string CustomEmailProtocolHandler { get; set; } = string.Empty;

        [DefaultValue(SecurityDashboardSortOrder.Severity)]
        public SecurityDashboardSortOrder SecurityDashboardSortOrder { get; set; }


        [DefaultValue("")]
        public string GoogleChromeInstallationPath { get; set; }

        [DefaultValue(false)]
        public bool GrabInput { get; set; }

        /// <summary>
        /// 25 is the value the serializer treats as unchanged. A different maximum is saved even
        /// when it is smaller.
        /// </summary>
        [DefaultValue(25)]
        public int GroupDashboardDisplayMax { get; set; }

        [DefaultValue(GroupDashboardDisplayMode.All)]
        public GroupDashboardDisplayMode GroupDashboardDisplayMode { get; set; }

        /// <summary>
        /// The Hide* switches from here on all default to false, so a saved file lists only the
        /// ones set to true.
        /// </summary>
        [DefaultValue(false)]
        public bool HDPIForceScaleToolStrip { get; set; }

        [DefaultValue(false)]
        public bool HideConnectionInformationPanel { get; set; }

        [DefaultValue(false)]
        public bool HideConnectionMacroScriptPanel { get; set; }

        [DefaultValue(false)]
        public bool HideConnectionOverviewPanel { get; set; }

        [DefaultValue(false)]
        public bool HideConnectionRemoteManagementPanel { get; set; }

        [DefaultValue(false)]
        public bool HideDetailsPanel { get; set; }

        [DefaultValue(false)]
        public bool HideEntryCountLabel { get; set; }

        [DefaultValue(false)]
        public bool HideFollowUs { get; set; }

        [DefaultValue(false)]
        public bool HideLastOpenedPlayListInPlayListManagement { get; set; }

        [DefaultValue(false)]
        public bool HideMacroScriptToolNode { get; set; }

        [DefaultValue(false)]
        public bool HideMdiOverflow { get; set; }

        [DefaultValue(false)]
        public bool HideTabStripPageIcons { get; set; }

        [DefaultValue(false)]
        public bool HideVersionLabel { get; set; }

        [DefaultValue(false)]
        public bool HighlightActiveTab { get; set; }

        [DefaultValue("")]
        public string HpRGSInstallationPath { get; set; }

        /// <summary>
        /// The port is written only when it differs from 8040. A saved file without this element
        /// keeps whatever value the property already holds.
        /// </summary>
        [DefaultValue(8040)]
        public int HttpBrowserLinkerRDMPort { get; set; }

        [DefaultValue("")]
        public string HyperVInstallationPath { get; set; }

        [DefaultValue(false)]
        public bool IgnoreApplicationCertificateErrors { get; set; }

        /// <summary>
        /// Each Include*InFilter flag is its own bool defaulting to false, so the XML carries only
        /// the flags switched on. A new flag added to this group needs its own DefaultValue(false)
        /// to keep an unchanged value out of the file the same way.
        /// </summary>
        [DefaultValue(false)]
        public bool IncludeAddressInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeCellInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeCityInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeCompanyInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeContactNameInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeContactReferenceInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeContactsInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeCountryInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeCredentialsInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeCustomerNumberInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeCustomInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeDataEntryInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeDescriptionInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeDocumentsInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeDomainInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeEmailInFilter { get; set; }

        /// <summary>
        /// The report inclusion flags follow the same false default, so an untouched report setup
        /// writes none of them.
        /// </summary>
        [DefaultValue(false)]
        public bool IncludeExpiredEntryInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeExpiredPassportInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeExpiredSoftwareRenewalInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeExpiredWarrantyInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeExpiringEntryInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeExpiringPassportInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeExpiringSoftwareRenewalInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeExpiringWarrantyInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeFaxInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeGroupContentInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeGroupInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeHostInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeInformationDomainInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeInformationIPInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeInformationNotesInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeInformationSiteInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeKeywordInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeOnlyFavoriteOnlyInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludePhoneInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeSerialInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeServiceTagInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeSessionsInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeSessionToolsInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeShortcutsInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeStateInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeAlternateHostInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeStatusMessageInReport { get; set; }

        [DefaultValue(false)]
        public bool IncludeSubConnectionsInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeSyncInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeTypeInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeUrlInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeUserNameInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeVPNInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeWorkPhoneInFilter { get; set; }

        [DefaultValue(false)]
        public bool IncludeZipCodeInFilter { get; set; }


        /// <summary>
        /// This array has no DefaultValue, so it is written whenever it is non-null. A null array
        /// produces no element.
        /// </summary>
        public string[] InstalledAddOns { get; set; }

        [DefaultValue(IntelAMTKVMRedirectionType.TCPRedirection)]
        public IntelAMTKVMRedirectionType IntelAMTKVMRedirectionType { get; set; }

        /// <summary>
        /// Nested option object serialized as its own element. Without a DefaultValue, it is
        /// written whenever it is set.
        /// </summary>
        public InventoryOption Inventory { get; set; }

        [DefaultValue(2)]
        public int IsOnlineVPNPacketCount { get; set; }

        [DefaultValue(JumpDisplayClue.All)]
        public JumpDisplayClue JumpDisplayClue { get; set; }

        [DefaultValue(60)]
        public int KeePassDelay { get; set; }

        [DefaultValue(TriStateBoolean.Default)]
        public TriStateBoolean KeePassFileChecking { get; set; }

        [DefaultValue("")]
        public string KeePassInstallationPath { get; set; }

        [DefaultValue(KeePassListPromptBehavior.Legacy)]
        public KeePassListPromptBehavior KeePassListPromptBehavior { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean KeePassNameFilteringCaseSensitive { get; set; }

        [DefaultValue(KeePassNameFilteringMode.ExactMatch)]
        public KeePassNameFilteringMode KeePassNameFilteringMode { get; set; }

        [DefaultValue(TriStateBoolean.Default)]
        public TriStateBoolean KeePassOnlyFilterOnEnter { get; set; }

        [DefaultValue(false)]
        public bool KeePassUseCustomCredentials { get; set; }

        [DefaultValue(15)]
        public int KeepOpenedOnDisconnectPingWait { get; set; }

        [DefaultValue(false)]
        public bool KeepSelectionOnClearFilter { get; set; }

        [DefaultValue(false)]
        public bool LargeFont { get; set; }

        [DefaultValue("")]
        public string LastOpenedPlayList { get; set; }

        [DefaultValue(false)]
        public bool LastPassIsDesktopMode { get; set; }

        [DefaultValue(LastPassTwoFactorAuthenticationTrustMode.None)]
        public LastPassTwoFactorAuthenticationTrustMode LastPassTwoFactorTrustMode { get; set; }

        /// <summary>
        /// DefaultValue(0) matches an int's starting value, so a zero count is never written.
        /// </summary>
        [DefaultValue(0)]
        public int LastSizeOfAddOnInfos { get; set; }

        [DefaultValue(false)]
        public bool LoadCredentialsInSessions { get; set; }

        [DefaultValue(false)]
        public bool LoadSessionToolInSessions { get; set; }

        [DefaultValue(false)]
        public bool LoadSubConnectionInTreeView { get; set; }

        [XmlIgnore]
        public SerialToken LocalLicenseToken
        {
            get
            {
                // With no stored string, a new SerialToken is built from the registration
                // properties on every call. It is not cached, so later changes to those properties
                // show up on the next read.
                if (string.IsNullOrEmpty(SafeLocalLicenseToken))
                    return new SerialToken
                    {
                        Name = RegistrationName,
                        Email = RegistrationEmail,
                        Serial = RegistrationSerial
                    };
                 // The string is deserialized only while the flag is set. That is true at first
                 // use, because the flag starts true, and after each assignment through the
                 // setter. Every other read returns the cached object, so callers that modify it
                 // modify the shared cached instance.
                 if (LocalLicenseTokenValueChanged)
                    {
                    LocalLicenseTokenCache = SerializationUtils.LoadObjectFromString<SerialToken>(
                        UnsafeEncryptionManager.Deobfuscate(SafeLocalLicenseToken, ApplicationEntropySingleton.GetEntropy().ToString()));
                    LocalLicenseTokenValueChanged = false;
                }

                return LocalLicenseTokenCache;
            }
            set
            {
                // The flag is raised before the null check so that both branches make the next
                // read rebuild its result.
                LocalLicenseTokenValueChanged = true;
                if (value == null)
                {
                    // The string is set to empty rather than null. The getter's IsNullOrEmpty
                    // check then falls back to the registration fields.
                    SafeLocalLicenseToken = string.Empty;
                    return;
                }
                SafeLocalLicenseToken =
                 UnsafeEncryptionManager.Obfuscate(SerializationUtils.SaveObjectToString(value),
                        ApplicationEntropySingleton.GetEntropy().ToString());
            }
        }

        /// <summary>
        /// Holds the last deserialized token and is refreshed only when
        /// LocalLicenseTokenValueChanged is true. Assigning SafeLocalLicenseToken without using the
        /// setter does not raise that flag, so refresh by going through LocalLicenseToken or by
        /// setting the flag.
        /// </summary>
        [XmlIgnore]
        public SerialToken LocalLicenseTokenCache { get; set; }

        /// <summary>
        /// Starts true so that the first read after construction or XML loading deserializes
        /// whatever string was loaded.
        /// </summary>
        [XmlIgnore]
        public bool LocalLicenseTokenValueChanged { get; set; } = true;

        /// <summary>
        /// The LocalLog* settings default to Today, false, the empty string or Both. Each is
        /// persisted only when changed, so untouched settings leave nothing in the file.
        /// </summary>
        [DefaultValue(DateFilter.Today)]
        public DateFilter LocalLogDateFilter { get; set; }

        [DefaultValue(false)]
        public bool LocalLogDateUsed { get; set; }

        [DefaultValue(false)]
        public bool LocalLogErrorSilentUsed { get; set; }

        [DefaultValue(false)]
        public bool LocalLogErrorUsed { get; set; }

        [DefaultValue(false)]
        public bool LocalLogFatalErrorUsed { get; set; }

        [DefaultValue(false)]
        public bool LocalLogInfoUsed { get; set; }

        [DefaultValue("")]
        public string LocalLogMessage { get; set; }

        [DefaultValue(false)]
        public bool LocalLogMessageUsed { get; set; }

        [DefaultValue(LocalLogRecordType.Both)]
        public LocalLogRecordType LocalLogRecord { get; set; }

        [DefaultValue("")]
        public string LocalLogVersion { get; set; }

        [DefaultValue(false)]
        public bool LocalLogVersionUsed { get; set; }

        [DefaultValue(false)]
        public bool LockIntegratedSecurityForceCurrentlyLoggedOnUser { get; set; }

        [DefaultValue(LogConnectionType.None)]
        public LogConnectionType LogConnection { get; set; }

        /// <summary>
        /// The LogGlobal* settings follow the same rule. Their strings default to the empty string,
        /// and XmlSerializer also writes no element for a null string.
        /// </summary>
        [DefaultValue(DateFilter.Today)]
        public DateFilter LogGlobalDateFilter { get; set; }

        [DefaultValue(ConnectionLogGridDateKind.OriginalTime)]
        public ConnectionLogGridDateKind LogGlobalDateKind { get; set; }

        [DefaultValue(false)]
        public bool LogGlobalDateUsed { get; set; }

        [DefaultValue("")]
        public string LogGlobalGroupName { get; set; }

        [DefaultValue("")]
        public string LogGlobalMachineName { get; set; }

        [DefaultValue("")]
        public string LogGlobalMessage { get; set; }
        [DefaultValue("")]
        public string LogGlobalOnCloseComments { get; set; }
        [DefaultValue("")]
        public string LogGlobalOnOpenComments { get; set; }

        [DefaultValue("")]
        public string LogGlobalUserName { get; set; }

        /// <summary>
        /// The LoginAttempt* settings share that pattern: a DateFilter defaulting to Today, a bool
        /// defaulting to false, and strings defaulting to empty. Only values that differ are saved.
        /// </summary>
        [DefaultValue(DateFilter.Today)]
        public DateFilter LoginAttemptDateFilter { get; set; }

        [DefaultValue(false)]
        public bool LoginAttemptDateUsed { get; set; }

        [DefaultValue("")]
        public string LoginAttemptFailType { get; set; }

        [DefaultValue("")]
        public string LoginAttemptIP { get; set; }

        [DefaultValue("")]
        public string LoginAttemptPlatform { get; set; }

        [DefaultValue("")]
        public string LoginAttemptSource { get; set; }

        [DefaultValue("")]
        public string LoginAttemptUserName { get; set; }
    }
}
