/*
 * Holds one share of the application-wide options as public properties that XmlSerializer writes
 * and reads back. Most are plain auto-properties whose DefaultValue attribute only decides whether
 * they are written. Each collection has two faces: a list property marked XmlIgnore that the
 * application works with, and an array property for XmlSerializer whose getter hands out a copy
 * and whose setter clears and refills the same backing list. Two setters do more than store:
 * ConnectionConstructorType also updates a static on Connection, and
 * DaldevelAccountApplicationPassword converts to and from SafeDaldevelAccountApplicationPassword
 * according to the options held by OptionManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Utils.Extensions;
using JetBrains.Annotations;
using RemoteDesktopManager.Business.Shared.Managers;
using Array = System.Array;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    public partial class Option : IOption, Daldevel.RemoteDesktopManager.Business.IAppConfigOptions
    {
        /// <summary>
        /// The DefaultValue attributes in this class do not set starting values. XmlSerializer only
        /// uses them to leave out any property whose value equals the attribute. Anything not
        /// written falls back to the constructor or field initialiser when the options are read
        /// back.
        /// </summary>
        /// <summary>
        /// The application-wide password template settings, read where the data source's own
        /// settings forbid local or shared templates.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowLocalPasswordTemplates { get; set; }

        [DefaultValue(false)]
        public bool AllowSharedPasswordTemplates { get; set; }

        /// <summary>
        /// Error prompts are no longer shown when this is set; the errors are still logged.
        /// </summary>
        [DefaultValue(false)]
        public bool ErrorStopAnnoyingMessage { get; set; }

        /// <summary>
        /// The entries marked as local favourites before favourites had folders.
        /// </summary>
        public List<Guid> UserFavorites { get; set; } = new List<Guid>();



        [DefaultValue(false)]
        public bool AutoLockOnWindowsLock { get; set; }

        /// <summary>
        /// XmlSerializer compares the getter's result with 15, not the raw field, so a stored 15 is
        /// left out of the XML while a stored 0 shows up as 5.
        /// </summary>
        [DefaultValue(15)]
        public int AutoLockTimeOut
        {
            get
            {
                // Zero and negative values read back as 5, while the raw value stays in the field.
                // For example, a stored 0 or -3 reports 5, and 5 is what XmlSerializer writes.
                if (this.autoLockTimeOut < 1)
                    return 5;
                return this.autoLockTimeOut;
            }
            // Any value is accepted as is, including zero or negatives; the replacement with 5
            // happens only on read. A stored 0 that is saved and loaded again therefore comes back
            // as a real 5, because the setter then receives 5.
            set => this.autoLockTimeOut = value;
        }

        [DefaultValue(false)]
        public bool AutomaticallyOpenFileLocationAfterSessionRecording { get; set; }

        [DefaultValue(false)]
        public bool AutoRefreshAwsVirtualMachines { get; set; }

        [DefaultValue(false)]
        public bool AutoRefreshHyperVVirtualMachines { get; set; }

        [DefaultValue(600)]
        public int AutoRefreshStateInterval { get; set; }

        [DefaultValue(false)]
        public bool AutoRefreshTerminalSessions { get; set; }

        [DefaultValue(false)]
        public bool AutoRefreshTodo { get; set; }

        [DefaultValue(false)]
        public bool AutoRefreshVMwareHostSystem { get; set; }

        [DefaultValue(false)]
        public bool AutoRefreshXenServerVirtualMachines { get; set; }

        [DefaultValue(false)]
        public bool AutoRegisterSSHFingerprint { get; set; }

        [DefaultValue(false)]
        public bool AutoSelectQuickConnectText { get; set; }

        /// <summary>
        /// An empty string equals the attribute and is left out, so after reading it comes back as
        /// whatever the instance starts with rather than as an empty string. The same holds for
        /// every string option below marked DefaultValue("").
        /// </summary>
        [DefaultValue("")]
        public string AutoUpdateSuffix { get; set; }

        [DefaultValue(100)]
        public int BatchOpenWaitInterval { get; set; }

        [DefaultValue(EventMessagePromptMode.AskUser)]
        public EventMessagePromptMode BeforeConnectionEventMessagePromptMode { get; set; }

        [DefaultValue(false)]
        public bool BroadcastCopyMessage { get; set; }

        [DefaultValue(false)]
        public bool CapitalizeRibbonTitles { get; set; }

        [DefaultValue(false)]
        public bool CaseSensitiveFilter { get; set; }

        [DefaultValue(false)]
        public bool CheckCheckedOutConnectionOnClose { get; set; }

        [DefaultValue(false)]
        public bool CheckForServerAvailability { get; set; }

        [DefaultValue(false)]
        public bool CheckForServerAvailabilityForceAutomaticRefresh { get; set; }

        [DefaultValue(60)]
        public int CheckForServerAvailabilityRefreshTimer { get; set; }

        [DefaultValue(false)]
        public bool CheckForUpdateAtStartup { get; set; }

        [DefaultValue(false)]
        public bool CheckForUpdateIncludeBeta { get; set; }

        [DefaultValue(AutoUpdateType.Default)]
        public AutoUpdateType CheckForUpdateType { get; set; }

        [DefaultValue("")]
        public string CheckForUpdateVersionToSkip { get; set; }

        [DefaultValue(false)]
        public bool CheckOpenedConnectionOnClose { get; set; }

        [DefaultValue("")]
        public string ChocolateyInstallationPath { get; set; }

        [DefaultValue("")]
        public string CiscoVPNClientInstallationPath { get; set; }

        [DefaultValue("")]
        public string CitrixInstallationPath { get; set; }

        [DefaultValue(300)]
        public int ClearClipboardDelay { get; set; }

        [DefaultValue(false)]
        public bool ClearFilterOnOpenConnection { get; set; }

        [DefaultValue(false)]
        public bool ClearFilterWhenOpeningPrivateVault { get; set; }

        [DefaultValue(false)]
        public bool ClearQuickConnectOnExit { get; set; }

        [DefaultValue(false)]
        public bool ClearRDPPasswordOnDisconnect { get; set; }

        [DefaultValue(ClipboardCopyMethod.Default)]
        public ClipboardCopyMethod ClipboardCopy { get; set; }

        [DefaultValue(30)]
        public int ClipboardSecureCopyDelay { get; set; }

        [DefaultValue(CloseAllConnectionAction.None)]
        public CloseAllConnectionAction CloseAllConnectionAction { get; set; }

        [DefaultValue(false)]
        public bool CollapseOnClearFilter { get; set; }

        [DefaultValue(false)]
        public bool CollapseOnClose { get; set; }

        [DefaultValue(false)]
        public bool CollapseOnOpenEmbedded { get; set; }

        [DefaultValue(false)]
        public bool CollapseRoot { get; set; }

        [DefaultValue(false)]
        public bool CollapseSubConnectionsOnFilter { get; set; }

        /// <summary>
        /// The value is a Windows code page number; 65001 identifies UTF-8, so only another code
        /// page is written.
        /// </summary>
        [DefaultValue(65001)]
        public int CommandLineCodePage { get; set; }

        [DefaultValue(false)]
        public bool CompatibleConsoleMode { get; set; }

        [DefaultValue(false)]
        public bool ConfirmExit { get; set; }

        [DefaultValue(false)]
        public bool ConfirmOnDragAndDropMove { get; set; }

        /// <summary>
        /// The property is kept in step with Connection.ConnectionConstructorType, which lets
        /// connection code read the choice without an options instance.
        /// </summary>
        [DefaultValue(ConnectionConstructorType.Default)]
        public ConnectionConstructorType ConnectionConstructorType
        {
            get => this.connectionConstructorType;
            set
            {
                this.connectionConstructorType = value;
                // Because XmlSerializer goes through this setter, loading options also updates the
                // static. A value equal to Default is not written, so loading it does not call the
                // setter and the static keeps its earlier value.
                Daldevel.RemoteDesktopManager.Business.Connection.ConnectionConstructorType = value;
            }
        }

        [DefaultValue(ConnectionDetailMode.Description)]
        public ConnectionDetailMode ConnectionDetailMode { get; set; }

        /// <summary>
        /// No DefaultValue applies, so the array is written every time, even when it is empty.
        /// </summary>
        public string[] ConnectionStatusReportSelectedStatusIDs
        {
            // Each read returns a new array, so changing its elements does not touch the stored
            // IDs.
            get => connectionStatusReportSelectedStatusIDs.ToArray();
            set
            {
                // The backing list is cleared first, so an assignment replaces the IDs instead of
                // adding to them; assigning null leaves the list empty.
                connectionStatusReportSelectedStatusIDs.Clear();

                if (value != null)
                {
                    connectionStatusReportSelectedStatusIDs.AddRange(value);
                }
            }
        }

        [DefaultValue(false)]
        public bool ContextMenuIncludeFavorite { get; set; }

        [DefaultValue(false)]
        public bool ContextMenuIncludeImportExport { get; set; }

        [DefaultValue(false)]
        public bool ContextMenuIncludePlayList { get; set; }

        [DefaultValue(false)]
        public bool ContextMenuIncludeProperties { get; set; }

        [DefaultValue(false)]
        public bool ContextMenuIncludeTreeView { get; set; }

        public ConnectionCopyParameters CopyOptionParameters { get; set; }

        [DefaultValue(false)]
        public bool CopyOptionResolveVariables { get; set; }

        public DateTime CreationDate { get; set; }

        [DefaultValue(CredentialCopyOptionMode.Default)]
        public CredentialCopyOptionMode CredentialCopyOption { get; set; }

        [DefaultValue("")]
        public string CurrentLanguage { get; set; }

        /// <summary>
        /// Deserialization fills the backing list through this setter, and the list property below
        /// exposes that same list.
        /// </summary>
        public CustomInstallationPath[] CustomInstallationPathArray
        {
            get => customInstallationPathList.ToArray();
            set
            {
                customInstallationPathList.Clear();

                // Null clears the list and stops here, so assigning null removes every custom
                // path.
                if (value == null)
                {
                    return;
                }

                for (var i = 0; i < value.Length; i++)
                {
                    CustomInstallationPath customInstallationPath = value[i];

                    // Entries with a null or empty Path are dropped. For example, three entries
                    // where one has an empty Path leave two in the list, and only those two are
                    // written next time.
                    if (string.IsNullOrEmpty(customInstallationPath.Path))
                        continue;

                    this.customInstallationPathList.Add(customInstallationPath);
                }
            }
        }

        /// <summary>
        /// This returns the live list behind CustomInstallationPathArray, so items added or removed
        /// here appear in the next serialization.
        /// </summary>
        [XmlIgnore]
        public List<CustomInstallationPath> CustomInstallationPathList => customInstallationPathList;

        [DefaultValue("")]
        public string CustomSettings { get; set; }

        [XmlIgnore]
        public SortableBindingList<ApplicationToolCustom> CustomToolList => this.customToolList;

        /// <summary>
        /// XmlSerializer works through this array, while the rest of the code binds to
        /// CustomToolList.
        /// </summary>
        public ApplicationToolCustom[] CustomTools
        {
            // The copy goes through a new List before becoming an array, so the result is a
            // snapshot and later edits to it do not reach CustomToolList.
            get => new List<ApplicationToolCustom>(this.CustomToolList).ToArray();
            set
            {
                // The existing SortableBindingList is cleared and refilled rather than replaced,
                // so anything holding a reference to CustomToolList sees the loaded tools.
                this.CustomToolList.Clear();

                foreach (var tool in value)
                {
                    this.CustomToolList.Add(tool);
                }
            }
        }

        [DefaultValue("")]
        public string DamewareInstallationPath { get; set; }

        /// <summary>
        /// This list is marked XmlIgnore, so it is not written through this property.
        /// </summary>
        [XmlIgnore]
        public SortableBindingList<BaseConnectionDataSource> DataSourceList => dataSourceList;

        [DefaultValue(DataSourceLocation.Default)]
        public DataSourceLocation DataSourceLocation { get; set; }

        /// <summary>
        /// Only a non-zero level is written.
        /// </summary>
        [DefaultValue(0)]
        public int DebugLevel { get; set; }

        [DefaultValue(AmazonRegionEndpoint.USEastVirginia)]
        public AmazonRegionEndpoint DefaultAWSConsoleRegion { get; set; }

        [DefaultValue("")]
        public string DefaultCertificateCommonName { get; set; }

        [DefaultValue(CertificateKeySize.K2048)]
        public CertificateKeySize DefaultCertificateKeySize { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean DefaultConnectionTabVisibility { get; set; }

        [DefaultValue(CredentialEntryAction.Default)]
        public CredentialEntryAction DefaultCredentialEntryAction { get; set; }

        [DefaultValue(DataEntryAction.Default)]
        public DataEntryAction DefaultDataEntryAction { get; set; }

        [DefaultValue(ConnectionDisplayMode.Embedded)]
        public ConnectionDisplayMode DefaultDataEntryDisplayMode { get; set; }

        [DefaultValue(DisplayMonitor.Primary)]
        public DisplayMonitor DefaultDisplayMonitor { get; set; }

        [DefaultValue(FtpApplication.Default)]
        public FtpApplication DefaultFtpApplication { get; set; }

        [DefaultValue(GroupEntryAction.Default)]
        public GroupEntryAction DefaultGroupEntryAction { get; set; }

        [DefaultValue("")]
        public string DefaultImagePath { get; set; }

        [DefaultValue(WebBrowserApplication.Default)]
        public WebBrowserApplication DefaultLogMeInApplication { get; set; }

        [DefaultValue("")]
        public string DefaultMailToBody { get; set; }

        [DefaultValue("")]
        public string DefaultMailToSubject { get; set; }

        [DefaultValue("")]
        public string DefaultMD5Hash { get; set; }

        [DefaultValue(false)]
        public bool DefaultOpenEmbedded { get; set; }

        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean DefaultPinEmbeddedMode { get; set; }

        [DefaultValue("")]
        public string DefaultPlayList { get; set; }

        /// <summary>
        /// Like CopyOptionParameters, this has no DefaultValue, so XmlSerializer writes it whenever
        /// it is not null.
        /// </summary>
        public ProxySettings DefaultProxy { get; set; }

        [DefaultValue(PuttyApplication.Putty)]
        public PuttyApplication DefaultPuttyApplication { get; set; }

        [DefaultValue(RDPClientSpec.Default)]
        public RDPClientSpec DefaultRDPClientSpec { get; set; }

        [DefaultValue("")]
        public string DefaultSaveAsDocumentPath { get; set; }

        [DefaultValue("")]
        public string DefaultScreenShotFolder { get; set; }

        [DefaultValue(RibbonTabType.Default)]
        public RibbonTabType DefaultTabSelectedOnConnection { get; set; }

        [DefaultValue(RibbonTabType.Default)]
        public RibbonTabType DefaultTabSelectedOnItemSelect { get; set; }

        [DefaultValue("")]
        public string DefaultTemplatePath { get; set; }

        [DefaultValue(VaultRootLabel.UseVaultName)]
        public VaultRootLabel DefaultVaultRootLabel { get; set; }

        [DefaultValue(VNCType.RealVNC)]
        public VNCType DefaultVNCApplication { get; set; }

        [DefaultValue(VNCSelectDisplayMode.Default)]
        public VNCSelectDisplayMode DefaultVNCSelectDisplayMode { get; set; }

        [DefaultValue(WebBrowserApplication.Default)]
        public WebBrowserApplication DefaultWebBrowserApplication { get; set; }

        /// <summary>
        /// Unlike the array properties above, the getter returns the live list, so callers that
        /// change it change the options directly.
        /// </summary>
        public List<string> DeleteOnStartUp
        {
            get => deleteOnStartUp;
            set
            {
                // The setter copies the items into the existing list instead of storing the one
                // passed in, so references already handed out by the getter stay valid.
                this.deleteOnStartUp.Clear();
                this.deleteOnStartUp.AddRange(value);
            }
        }

        [DefaultValue(120)]
        public int DetailsRefreshDelay { get; set; }

        /// <summary>
        /// Only SafeDaldevelAccountApplicationPassword is saved. This property turns that stored
        /// text into clear text and back on every access.
        /// </summary>
        [XmlIgnore]
        public string DaldevelAccountApplicationPassword
        {
            get
            {
                // Empty or whitespace-only stored text reads as an empty password without any
                // decoding.
                if (!string.IsNullOrWhiteSpace(SafeDaldevelAccountApplicationPassword))
                {
                    string password = string.Empty;

                    // The choice comes from the options held by OptionManager.Options, not from
                    // this instance's own fields. If either ApplicationPasswordEncrypt is set or
                    // EncryptionInfo exists, the stored text is treated as encrypted.
                    if (Managers.OptionManager.Options.ApplicationPasswordEncrypt ||
                        Managers.OptionManager.Options.EncryptionInfo != null)
                    {
                        try
                        {
                            // If decryption throws, the exception is only logged and the empty
                            // string set above is returned.
                            password = LocalEncryptionManager.DecryptBase64StringAsUtf8String(SafeDaldevelAccountApplicationPassword);
                        }
                        catch (Exception ex)
                        {
                            LogManager.LogDebug(ex, false, false);
                        }
                    }
                    else
                    {
                        // Without encryption, the stored text is plain Base64 of the UTF-8 bytes.
                        // For example, "YWJj" decodes to the bytes 61 62 63, which read as "abc".
                        password = System.Text.Encoding.UTF8.GetString(Daldevel.Utils.StringUtils.DecodeBase64(SafeDaldevelAccountApplicationPassword));
                    }

                    return password;
                }
                else
                {
                    return string.Empty;
                }
            }

            set
            {
                // Null and empty both store an empty string, which the getter then reports as an
                // empty password.
                if (string.IsNullOrEmpty(value))
                {
                    SafeDaldevelAccountApplicationPassword = string.Empty;
                }
                else
                {
                    // This test matches the getter's, so a password is read back the way it was
                    // written as long as these settings are the same at both times.
                    if (Managers.OptionManager.Options.ApplicationPasswordEncrypt ||
                        Managers.OptionManager.Options.EncryptionInfo != null)
                    {
                        try
                        {
                            // The result is encrypted Base64 text, which the getter decrypts back
                            // to the same string.
                            SafeDaldevelAccountApplicationPassword = LocalEncryptionManager.EncryptUtf8StringAsBase64String(value);
                        }
                        catch (Exception ex)
                        {
                            // If encryption throws, the exception is logged and the previously
                            // stored text is kept unchanged.
                            LogManager.LogDebug(ex, false, false);
                        }
                    }
                    else
                    {
                        // For example, "abc" becomes the UTF-8 bytes 61 62 63 and is stored as
                        // "YWJj".
                        SafeDaldevelAccountApplicationPassword = Daldevel.Utils.StringUtils.EncodeBase64(System.Text.Encoding.UTF8.GetBytes(value));
                    }
                }
            }
        }

        /// <summary>
        /// A new instance starts at 15000, the attribute's value, so only another value is
        /// written to the XML.
        /// </summary>
        [DefaultValue(15000)]
        public int DaldevelAccountConnectionTimeout { get; set; } = 15000;

        /// <summary>
        /// Only the user name is stored here; the password is stored separately as
        /// SafeDaldevelAccountApplicationPassword.
        /// </summary>
        [DefaultValue("")]
        public string DaldevelAccountUsername { get; set; }

        /// <summary>
        /// Every option from here to the end of the class is a bool with DefaultValue(false), so
        /// only a true value is written to the XML.
        /// </summary>
        [DefaultValue(false)]
        public bool DisableAllEvents { get; set; }

        [DefaultValue(false)]
        public bool DisableAnalytics { get; set; }

        [DefaultValue(false)]
        public bool DisableAutoUpdate { get; set; }

        [DefaultValue(false)]
        public bool DisableBackgroundRefresh { get; set; }

        [DefaultValue(false)]
        public bool DisableCustomImages { get; set; }

        [DefaultValue(false)]
        public bool DisableDragAndDrop { get; set; }

        [DefaultValue(false)]
        public bool DisableEmbedded32ShellExecute { get; set; }

        [DefaultValue(false)]
        public bool DisableEmbeddedRDPErrorMessage { get; set; }

        [DefaultValue(false)]
        public bool DisableEscapeCloseHotKey { get; set; }

        [DefaultValue(false)]
        public bool DisableExecuteTypingMacroBalloon { get; set; }

        [DefaultValue(false)]
        public bool DisableHDPIScaling { get; set; }

        [DefaultValue(false)]
        public bool DisableHttpLinker { get; set; }

        [DefaultValue(false)]
        public bool DisableHttpLinkerPrivateVault { get; set; }

        [DefaultValue(false)]
        public bool DisableInternetCheck { get; set; }

        [DefaultValue(false)]
        public bool DisableLicensesWarnings { get; set; }

        [DefaultValue(false)]
        public bool DisableLockFileMenu { get; set; }

        [DefaultValue(false)]
        public bool DisableLockRibbonQuickToolBar { get; set; }

        [DefaultValue(false)]
        public bool DisableLogoffConfirmationMessage { get; set; }

        [DefaultValue(false)]
        public bool DisableMultiThreadLoading { get; set; }

        [DefaultValue(false)]
        public bool DisableOfflineMultiThread { get; set; }

        [DefaultValue(false)]
        public bool DisableOpenOnEnterKey { get; set; }

        [DefaultValue(false)]
        public bool DisablePwnedCheck { get; set; }

        [DefaultValue(false)]
        public bool DisableRDPLocalDevices { get; set; }

        [DefaultValue(false)]
        public bool DisableRDPVirtualChannel { get; set; }

        [DefaultValue(false)]
        public bool DisableRDPWinposstr { get; set; }

        [DefaultValue(false)]
        public bool DisableResilientDatabaseConnectionHandling { get; set; }

        [DefaultValue(false)]
        public bool DisableRibbonQuickToolBar { get; set; }

        [DefaultValue(false)]
        public bool DisableSendingAnalytics { get; set; }

        [DefaultValue(false)]
        public bool DisableSmartAutoExpandFilter { get; set; }

        [DefaultValue(false)]
        public bool DisableSmartTrayIconPosition { get; set; }

        [DefaultValue(false)]
        public bool DisableStackTrace { get; set; }

        [DefaultValue(false)]
        public bool DisableTreeListHorizontalScrollBar { get; set; }

        [DefaultValue(false)]
        public bool DisableTypingMacroOptimization { get; set; }

        [DefaultValue(false)]
        public bool DisableUserGravatar { get; set; }

        [DefaultValue(false)]
        public bool DontExpandFoldersInPromptForCredentials { get; set; }
    }
}
