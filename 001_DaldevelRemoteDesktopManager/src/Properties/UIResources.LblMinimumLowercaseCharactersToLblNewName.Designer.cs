namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {

        public static string lblMinimumLowercaseCharacters {
            get {
                return ResourceManager.GetString("lblMinimumLowercaseCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of required lowercase characters.
        ///
        ///Example: 2 lowercase characters.
        ///
        ///Example generation found when using lowercase only: iw
        ///Example generation found when using lowercase only: tz
        ///
        ///The generation will add lowercase characters accordingly to the specified amount for each password generated. Using &quot;Generate Password&quot; button in the UI or the &quot;Generate New Password&quot; context menu will result in passwords able to follow the rule... [rest is truncated].
        /// </summary>
        public static string lblMinimumLowercaseCharactersX {
            get {
                return ResourceManager.GetString("lblMinimumLowercaseCharactersX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of numeric characters.
        /// </summary>
        public static string lblMinimumNumericCharacters {
            get {
                return ResourceManager.GetString("lblMinimumNumericCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of required numeric characters.
        ///
        ///Example: 2 numeric characters.
        ///
        ///Example generation found when using lowercase and numeric only: ow806y
        ///Example generation found when using lowercase and numeric only: ue810k
        ///
        ///The generation will add numeric characters accordingly to the specified amount for each password generated. Using &quot;Generate Password&quot; button in the UI or the &quot;Generate New Password&quot; context menu will result in passwords able to... [rest is truncated].
        /// </summary>
        public static string lblMinimumNumericCharactersX {
            get {
                return ResourceManager.GetString("lblMinimumNumericCharactersX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of password length.
        /// </summary>
        public static string lblMinimumPasswordLength {
            get {
                return ResourceManager.GetString("lblMinimumPasswordLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of required symbol characters.
        ///
        ///Example: 2 symbol characters.
        ///
        ///Example generation found when using lowercase and symbols only: eh_k
        ///Example generation found when using lowercase and symbols only: u}qu
        ///
        ///The generation will add symbol characters accordingly to the specified amount for each password generated. Using &quot;Generate Password&quot; button in the UI or the &quot;Generate New Password&quot; context menu will result in passwords able to follow th... [rest is truncated].
        /// </summary>
        public static string lblMinimumSymbolCharactersX {
            get {
                return ResourceManager.GetString("lblMinimumSymbolCharactersX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of symbol characters.
        /// </summary>
        public static string lblMinimumSymbols {
            get {
                return ResourceManager.GetString("lblMinimumSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of uppercase characters.
        /// </summary>
        public static string lblMinimumUppercaseCharacters {
            get {
                return ResourceManager.GetString("lblMinimumUppercaseCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to These options allow you to specify the minimum amount of required uppercase characters.
        ///
        ///Example: 2 uppercase characters.
        ///
        ///Example generation found when using uppercase only: CV
        ///Example generation found when using uppercase only: CG
        ///
        ///The generation will add lowercase characters accordingly to the specified amount for each password generated. Using &quot;Generate Password&quot; button in the UI or the &quot;Generate New Password&quot; context menu will result in passwords able to follow the rule... [rest is truncated].
        /// </summary>
        public static string lblMinimumUppercaseCharactersX {
            get {
                return ResourceManager.GetString("lblMinimumUppercaseCharactersX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to min lowercase.
        /// </summary>
        public static string lblMinLowercase {
            get {
                return ResourceManager.GetString("lblMinLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minor:.
        /// </summary>
        public static string lblMinor {
            get {
                return ResourceManager.GetString("lblMinor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mins.
        /// </summary>
        public static string lblMinsLowercase {
            get {
                return ResourceManager.GetString("lblMinsLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyboard (&quot;-&quot;).
        /// </summary>
        public static string lblMinus {
            get {
                return ResourceManager.GetString("lblMinus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minute.
        /// </summary>
        public static string lblMinuteLowercase {
            get {
                return ResourceManager.GetString("lblMinuteLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minutes.
        /// </summary>
        public static string lblMinutes {
            get {
                return ResourceManager.GetString("lblMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to minutes.
        /// </summary>
        public static string lblMinutesLowercase {
            get {
                return ResourceManager.GetString("lblMinutesLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        public static string lblMiscellaneous {
            get {
                return ResourceManager.GetString("lblMiscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The required AddOn directive is missing.
        /// </summary>
        public static string lblMissingAddOnDirective {
            get {
                return ResourceManager.GetString("lblMissingAddOnDirective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mnemonic password.
        /// </summary>
        public static string lblMnemonicPassword {
            get {
                return ResourceManager.GetString("lblMnemonicPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile devices work best when this connection is in real fullscreen mode. This can be configured in the Fullscreen profile`s options, under Connection->Display.
        /// </summary>
        public static string lblMobileFullscreenInfo {
            get {
                return ResourceManager.GetString("lblMobileFullscreenInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If a mobile profile is specified, it will be used instead.
        /// </summary>
        public static string lblMobileProfilePresentWillBeUsed {
            get {
                return ResourceManager.GetString("lblMobileProfilePresentWillBeUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode:.
        /// </summary>
        public static string lblMode {
            get {
                return ResourceManager.GetString("lblMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model:.
        /// </summary>
        public static string lblModel {
            get {
                return ResourceManager.GetString("lblModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The mode is not supported by the display adapter.
        /// </summary>
        public static string lblModeNotSupported {
            get {
                return ResourceManager.GetString("lblModeNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode (z):.
        /// </summary>
        public static string lblModeZ {
            get {
                return ResourceManager.GetString("lblModeZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified by:.
        /// </summary>
        public static string lblModifiedBy {
            get {
                return ResourceManager.GetString("lblModifiedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified on:.
        /// </summary>
        public static string lblModifiedOn {
            get {
                return ResourceManager.GetString("lblModifiedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module:.
        /// </summary>
        public static string lblModule {
            get {
                return ResourceManager.GetString("lblModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        public static string lblMonday {
            get {
                return ResourceManager.GetString("lblMonday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monitor:.
        /// </summary>
        public static string lblMonitor {
            get {
                return ResourceManager.GetString("lblMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monitors:.
        /// </summary>
        public static string lblMonitors {
            get {
                return ResourceManager.GetString("lblMonitors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monochrome:.
        /// </summary>
        public static string lblMonochrome {
            get {
                return ResourceManager.GetString("lblMonochrome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to month.
        /// </summary>
        public static string lblMonth {
            get {
                return ResourceManager.GetString("lblMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to month.
        /// </summary>
        public static string lblMonthLowercase {
            get {
                return ResourceManager.GetString("lblMonthLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        public static string lblMonthly {
            get {
                return ResourceManager.GetString("lblMonthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to months.
        /// </summary>
        public static string lblMonths {
            get {
                return ResourceManager.GetString("lblMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to months.
        /// </summary>
        public static string lblMonthsLowercase {
            get {
                return ResourceManager.GetString("lblMonthsLowercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More Commands.
        /// </summary>
        public static string lblMoreCommands {
            get {
                return ResourceManager.GetString("lblMoreCommands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More details.
        /// </summary>
        public static string lblMoreDetails {
            get {
                return ResourceManager.GetString("lblMoreDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More information on VipSwaps can be found on
        ///http://apple.stackexchange.com/questions/13147/how-to-make-option-the-windows-key-i-e-cmd-is-left-of-the-space-bar-in-parall.
        /// </summary>
        public static string lblMoreInfoOnVipSwaps {
            get {
                return ResourceManager.GetString("lblMoreInfoOnVipSwaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More pronounceable.
        /// </summary>
        public static string lblMorePronounceable {
            get {
                return ResourceManager.GetString("lblMorePronounceable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Most recently used max:.
        /// </summary>
        public static string lblMostRecentlyUsedMax {
            get {
                return ResourceManager.GetString("lblMostRecentlyUsedMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motherboard:.
        /// </summary>
        public static string lblMotherboard {
            get {
                return ResourceManager.GetString("lblMotherboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mouse click mode:.
        /// </summary>
        public static string lblMouseClickMode {
            get {
                return ResourceManager.GetString("lblMouseClickMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mouse cursor:.
        /// </summary>
        public static string lblMouseCursor {
            get {
                return ResourceManager.GetString("lblMouseCursor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move.
        /// </summary>
        public static string lblMove {
            get {
                return ResourceManager.GetString("lblMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move this repository down.
        /// </summary>
        public static string lblMoveDown {
            get {
                return ResourceManager.GetString("lblMoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move repository.
        /// </summary>
        public static string lblMoveRepository {
            get {
                return ResourceManager.GetString("lblMoveRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move To Selected Folder.
        /// </summary>
        public static string lblMoveToSelectedFolder {
            get {
                return ResourceManager.GetString("lblMoveToSelectedFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move this repository up.
        /// </summary>
        public static string lblMoveUp {
            get {
                return ResourceManager.GetString("lblMoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MS:.
        /// </summary>
        public static string lblMs {
            get {
                return ResourceManager.GetString("lblMs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi-Domain (UPN).
        /// </summary>
        public static string lblMultiDomain {
            get {
                return ResourceManager.GetString("lblMultiDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi licenses.
        /// </summary>
        public static string lblMultiLicenses {
            get {
                return ResourceManager.GetString("lblMultiLicenses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi-monitors.
        /// </summary>
        public static string lblMultiMonitors {
            get {
                return ResourceManager.GetString("lblMultiMonitors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are another instance open for this repository, are you sure you want to continue on this one?.
        /// </summary>
        public static string lblMultiOpenConnectionWarning {
            get {
                return ResourceManager.GetString("lblMultiOpenConnectionWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure the behaviour when multiple instances are detected.
        ///Share Process: create a new Session for any given connection instead of opening a new Executable process
        ///Possible Values:
        ///0: No Instance,
        ///1: Single Instance,
        ///2: Multiple Instances,
        ///3: Single Instance With Warning.
        /// </summary>
        public static string lblMultipleInstancesRule {
            get {
                return ResourceManager.GetString("lblMultipleInstancesRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple Selected.
        /// </summary>
        public static string lblMultipleSelected {
            get {
                return ResourceManager.GetString("lblMultipleSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User must change password at next logon.
        /// </summary>
        public static string lblMustChangePasswordAtNextLogon {
            get {
                return ResourceManager.GetString("lblMustChangePasswordAtNextLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Default Credentials.
        /// </summary>
        public static string lblMyDefaultCredentials {
            get {
                return ResourceManager.GetString("lblMyDefaultCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Default Parameters.
        /// </summary>
        public static string lblMyDefaultPrivateKey {
            get {
                return ResourceManager.GetString("lblMyDefaultPrivateKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My Drive:.
        /// </summary>
        public static string lblMyDrive {
            get {
                return ResourceManager.GetString("lblMyDrive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following credential types do not support personal credential (Vaulted Personal Credential): {0}.
        ///You won&apos;t be able to set your own credentials in the login screen..
        /// </summary>
        public static string lblMyPersonnalCredentialSettingNoSupported {
            get {
                return ResourceManager.GetString("lblMyPersonnalCredentialSettingNoSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL Administrator.
        /// </summary>
        public static string lblMySQLAdministrator {
            get {
                return ResourceManager.GetString("lblMySQLAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL Administrator and MySQL Query Browser Installed.
        /// </summary>
        public static string lblMySQLAdministratorAndMySQLQueryBrowser {
            get {
                return ResourceManager.GetString("lblMySQLAdministratorAndMySQLQueryBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MySQL Query Browser:.
        /// </summary>
        public static string lblMySQLQueryBrowser {
            get {
                return ResourceManager.GetString("lblMySQLQueryBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        public static string lblNA {
            get {
                return ResourceManager.GetString("lblNA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        public static string lblName {
            get {
                return ResourceManager.GetString("lblName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name/Address.
        /// </summary>
        public static string lblNameAddress {
            get {
                return ResourceManager.GetString("lblNameAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case Sensitive:.
        /// </summary>
        public static string lblNameFilteringCaseSensitive {
            get {
                return ResourceManager.GetString("lblNameFilteringCaseSensitive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode:.
        /// </summary>
        public static string lblNameFilteringMode {
            get {
                return ResourceManager.GetString("lblNameFilteringMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name/ID.
        /// </summary>
        public static string lblNameID {
            get {
                return ResourceManager.GetString("lblNameID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Namespace:.
        /// </summary>
        public static string lblNamespace {
            get {
                return ResourceManager.GetString("lblNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        public static string lblNavBarLocationTop {
            get {
                return ResourceManager.GetString("lblNavBarLocationTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigate.
        /// </summary>
        public static string lblNavigate {
            get {
                return ResourceManager.GetString("lblNavigate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigation.
        /// </summary>
        public static string lblNavigation {
            get {
                return ResourceManager.GetString("lblNavigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigation pane layout:.
        /// </summary>
        public static string lblNavigationPaneLayout {
            get {
                return ResourceManager.GetString("lblNavigationPaneLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigation tab location:.
        /// </summary>
        public static string lblNavigationTabLocation {
            get {
                return ResourceManager.GetString("lblNavigationTabLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigation toggle location:.
        /// </summary>
        public static string lblNavigationToggleLocation {
            get {
                return ResourceManager.GetString("lblNavigationToggleLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS:.
        /// </summary>
        public static string lblNetBios {
            get {
                return ResourceManager.GetString("lblNetBios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS 1:.
        /// </summary>
        public static string lblNetBios1 {
            get {
                return ResourceManager.GetString("lblNetBios1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS 2:.
        /// </summary>
        public static string lblNetBios2 {
            get {
                return ResourceManager.GetString("lblNetBios2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS 3:.
        /// </summary>
        public static string lblNetBios3 {
            get {
                return ResourceManager.GetString("lblNetBios3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS 4:.
        /// </summary>
        public static string lblNetBios4 {
            get {
                return ResourceManager.GetString("lblNetBios4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS 5:.
        /// </summary>
        public static string lblNetBios5 {
            get {
                return ResourceManager.GetString("lblNetBios5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS 6:.
        /// </summary>
        public static string lblNetBios6 {
            get {
                return ResourceManager.GetString("lblNetBios6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NetBIOS 7:.
        /// </summary>
        public static string lblNetBios7 {
            get {
                return ResourceManager.GetString("lblNetBios7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net Only.
        /// </summary>
        public static string lblNetOnly {
            get {
                return ResourceManager.GetString("lblNetOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        public static string lblNetwork {
            get {
                return ResourceManager.GetString("lblNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Adapters:.
        /// </summary>
        public static string lblNetworkAdapters {
            get {
                return ResourceManager.GetString("lblNetworkAdapters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Auto-detect:.
        /// </summary>
        public static string lblNetworkAutoDetect {
            get {
                return ResourceManager.GetString("lblNetworkAutoDetect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Interface:.
        /// </summary>
        public static string lblNetworkInterface {
            get {
                return ResourceManager.GetString("lblNetworkInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Network Inventory Report.
        /// </summary>
        public static string lblNetworkInventoryReport {
            get {
                return ResourceManager.GetString("lblNetworkInventoryReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Level Authentication:.
        /// </summary>
        public static string lblNetworkLevelAuthentication {
            get {
                return ResourceManager.GetString("lblNetworkLevelAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Name:.
        /// </summary>
        public static string lblNetworkName {
            get {
                return ResourceManager.GetString("lblNetworkName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Scan.
        /// </summary>
        public static string lblNetworkScan {
            get {
                return ResourceManager.GetString("lblNetworkScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Scan Configuration.
        /// </summary>
        public static string lblNetworkScanConfiguration {
            get {
                return ResourceManager.GetString("lblNetworkScanConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never ask for confirmation before cancelation of changes.
        /// </summary>
        public static string lblNeverAskForConfirmationBeforeCancellingChanges {
            get {
                return ResourceManager.GetString("lblNeverAskForConfirmationBeforeCancellingChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New....
        /// </summary>
        public static string lblNew {
            get {
                return ResourceManager.GetString("lblNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Backup.
        /// </summary>
        public static string lblNewBackup {
            get {
                return ResourceManager.GetString("lblNewBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Data Source.
        /// </summary>
        public static string lblNewDataSource {
            get {
                return ResourceManager.GetString("lblNewDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Embedded.
        /// </summary>
        public static string lblNewEmbedded {
            get {
                return ResourceManager.GetString("lblNewEmbedded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Entry Name.
        /// </summary>
        public static string lblNewEntryName {
            get {
                return ResourceManager.GetString("lblNewEntryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Folder.
        /// </summary>
        public static string lblNewFolder {
            get {
                return ResourceManager.GetString("lblNewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Group.
        /// </summary>
        public static string lblNewGroup {
            get {
                return ResourceManager.GetString("lblNewGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Hosted Service.
        /// </summary>
        public static string lblNewHostedService {
            get {
                return ResourceManager.GetString("lblNewHostedService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CR Only.
        /// </summary>
        public static string lblNewLineCR {
            get {
                return ResourceManager.GetString("lblNewLineCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRLF.
        /// </summary>
        public static string lblNewLineCRLF {
            get {
                return ResourceManager.GetString("lblNewLineCRLF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Name.
        /// </summary>
        public static string lblNewName {
            get {
                return ResourceManager.GetString("lblNewName", resourceCulture);
            }
        }
    }
}
