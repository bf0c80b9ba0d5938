namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {

        /// <summary>
        ///   Looks up a localized string similar to Delete RDM Server.
        /// </summary>
        public static string lblDeleteRDMS {
            get {
                return ResourceManager.GetString(A.Strings.Get(509294), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete custom remote app.
        /// </summary>
        public static string lblDeleteRemoteApp {
            get {
                return ResourceManager.GetString(A.Strings.Get(509321), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete role.
        /// </summary>
        public static string lblDeleteRole {
            get {
                return ResourceManager.GetString(A.Strings.Get(509358), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Roles.
        /// </summary>
        public static string lblDeleteRoleInfo {
            get {
                return ResourceManager.GetString(A.Strings.Get(509385), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete snapshot.
        /// </summary>
        public static string lblDeleteSnapshot {
            get {
                return ResourceManager.GetString(A.Strings.Get(509420), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete template.
        /// </summary>
        public static string lblDeleteTemplate {
            get {
                return ResourceManager.GetString(A.Strings.Get(509455), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete task.
        /// </summary>
        public static string lblDeleteTodo {
            get {
                return ResourceManager.GetString(A.Strings.Get(509490), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Users.
        /// </summary>
        public static string lblDeleteUserInfo {
            get {
                return ResourceManager.GetString(A.Strings.Get(509517), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete your current personal credentials entry
        ///associated with this data source / tenant.
        ///NOTE: If removed, you will have to re-authenticate next time..
        /// </summary>
        public static string lblDeleteYourCurrentPersonalCredentials {
            get {
                return ResourceManager.GetString(A.Strings.Get(509552), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete your current personal private key
        ///associated with this data source / tenant.
        ///NOTE: If removed, you will have to re-create it next time.
        /// </summary>
        public static string lblDeleteYourCurrentPersonalPrivateKey {
            get {
                return ResourceManager.GetString(A.Strings.Get(509631), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dell iDrac.
        /// </summary>
        public static string lblDellIDrac {
            get {
                return ResourceManager.GetString(A.Strings.Get(509708), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add denied masked IPs:.
        /// </summary>
        public static string lblDeniedMaskedIPs {
            get {
                return ResourceManager.GetString(A.Strings.Get(509733), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (192.168.1.0/24;10.0.16.0/22;172.16.0.0/20).
        /// </summary>
        public static string lblDeniedMaskedIPsExample {
            get {
                return ResourceManager.GetString(A.Strings.Get(509770), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add denied single IPs:.
        /// </summary>
        public static string lblDeniedSingleIPs {
            get {
                return ResourceManager.GetString(A.Strings.Get(509821), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (192.168.1.12;10.0.1.5;172.16.2.7).
        /// </summary>
        public static string lblDeniedSingleIPsExample {
            get {
                return ResourceManager.GetString(A.Strings.Get(509858), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deny new &quot;Root&quot; entries.
        /// </summary>
        public static string lblDenyAddInRoot {
            get {
                return ResourceManager.GetString(A.Strings.Get(509909), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Department.
        /// </summary>
        public static string lblDepartment {
            get {
                return ResourceManager.GetString(A.Strings.Get(509942), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (example: Value1;Value2 ...).
        /// </summary>
        public static string lblDepartmentValue_Hint {
            get {
                return ResourceManager.GetString(A.Strings.Get(509969), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deployment.
        /// </summary>
        public static string lblDeployment {
            get {
                return ResourceManager.GetString(A.Strings.Get(510016), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deployment name.
        /// </summary>
        public static string lblDeploymentName {
            get {
                return ResourceManager.GetString(A.Strings.Get(510043), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deployment options.
        /// </summary>
        public static string lblDeploymentOptions {
            get {
                return ResourceManager.GetString(A.Strings.Get(510078), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deploy to production.
        /// </summary>
        public static string lblDeployToProduction {
            get {
                return ResourceManager.GetString(A.Strings.Get(510119), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deploy to staging.
        /// </summary>
        public static string lblDeployToStaging {
            get {
                return ResourceManager.GetString(A.Strings.Get(510162), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deprecated?.
        /// </summary>
        public static string lblDeprecated {
            get {
                return ResourceManager.GetString(A.Strings.Get(510199), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string lblDescription {
            get {
                return ResourceManager.GetString(A.Strings.Get(510226), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rich text.
        /// </summary>
        public static string lblDescriptionRtf {
            get {
                return ResourceManager.GetString(A.Strings.Get(510255), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string lblDescriptionText {
            get {
                return ResourceManager.GetString(A.Strings.Get(510290), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string lblDescriptionType {
            get {
                return ResourceManager.GetString(A.Strings.Get(510327), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL.
        /// </summary>
        public static string lblDescriptionUrl {
            get {
                return ResourceManager.GetString(A.Strings.Get(510364), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design icon.
        /// </summary>
        public static string lblDesignIcon {
            get {
                return ResourceManager.GetString(A.Strings.Get(510399), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desired tabs.
        /// </summary>
        public static string lblDesiredTabs {
            get {
                return ResourceManager.GetString(A.Strings.Get(510426), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop.
        /// </summary>
        public static string lblDesktop {
            get {
                return ResourceManager.GetString(A.Strings.Get(510455), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop background.
        /// </summary>
        public static string lblDesktopBackground {
            get {
                return ResourceManager.GetString(A.Strings.Get(510476), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop composition.
        /// </summary>
        public static string lblDesktopComposition {
            get {
                return ResourceManager.GetString(A.Strings.Get(510517), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop interact.
        /// </summary>
        public static string lblDesktopInteract {
            get {
                return ResourceManager.GetString(A.Strings.Get(510560), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop layout.
        /// </summary>
        public static string lblDesktopLayout {
            get {
                return ResourceManager.GetString(A.Strings.Get(510597), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desktop protocol.
        /// </summary>
        public static string lblDesktopProtocol {
            get {
                return ResourceManager.GetString(A.Strings.Get(510630), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application scaling level.
        /// </summary>
        public static string lblDesktopScalingLevel {
            get {
                return ResourceManager.GetString(A.Strings.Get(510667), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        public static string lblDestination {
            get {
                return ResourceManager.GetString(A.Strings.Get(510712), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination engine.
        /// </summary>
        public static string lblDestinationEngine {
            get {
                return ResourceManager.GetString(A.Strings.Get(510741), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination Group.
        /// </summary>
        public static string lblDestinationGroup {
            get {
                return ResourceManager.GetString(A.Strings.Get(510782), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination Port.
        /// </summary>
        public static string lblDestinationPort {
            get {
                return ResourceManager.GetString(A.Strings.Get(510821), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string lblDetails {
            get {
                return ResourceManager.GetString(A.Strings.Get(510858), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details of what you were doing:.
        /// </summary>
        public static string lblDetailsOfWhatYouWereDoing {
            get {
                return ResourceManager.GetString(A.Strings.Get(510879), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details refresh delay.
        /// </summary>
        public static string lblDetailsRefreshDelay {
            get {
                return ResourceManager.GetString(A.Strings.Get(510936), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        public static string lblDevice {
            get {
                return ResourceManager.GetString(A.Strings.Get(510981), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device locator.
        /// </summary>
        public static string lblDeviceLocator {
            get {
                return ResourceManager.GetString(A.Strings.Get(511000), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device mode.
        /// </summary>
        public static string lblDeviceMode {
            get {
                return ResourceManager.GetString(A.Strings.Get(511033), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device number.
        /// </summary>
        public static string lblDeviceNumber {
            get {
                return ResourceManager.GetString(A.Strings.Get(511060), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        public static string lblDevices {
            get {
                return ResourceManager.GetString(A.Strings.Get(511091), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device scaling level.
        /// </summary>
        public static string lblDeviceScalingLevel {
            get {
                return ResourceManager.GetString(A.Strings.Get(511112), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device type.
        /// </summary>
        public static string lblDeviceType {
            get {
                return ResourceManager.GetString(A.Strings.Get(511155), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daldevel Online Backup.
        /// </summary>
        public static string lblDaldevelOnlineBackup {
            get {
                return ResourceManager.GetString(A.Strings.Get(511182), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daldevel Online Drive.
        /// </summary>
        public static string lblDaldevelOnlineDrive {
            get {
                return ResourceManager.GetString(A.Strings.Get(511235), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daldevel Proxy.
        /// </summary>
        public static string lblDaldevelProxy {
            get {
                return ResourceManager.GetString(A.Strings.Get(511286), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daldevel Web Login.
        /// </summary>
        public static string lblDaldevelWebLogin {
            get {
                return ResourceManager.GetString(A.Strings.Get(511325), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DHCP enabled.
        /// </summary>
        public static string lblDHCPEnabled {
            get {
                return ResourceManager.GetString(A.Strings.Get(511370), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic.
        /// </summary>
        public static string lblDiagnostic {
            get {
                return ResourceManager.GetString(A.Strings.Get(511399), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic information included. We are working to resolve this issue.
        ///Please contact Daldevel support. .
        /// </summary>
        public static string lblDiagnosticInformationIncludedAutomatically {
            get {
                return ResourceManager.GetString(A.Strings.Get(511426), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic report.
        /// </summary>
        public static string lblDiagnostics {
            get {
                return ResourceManager.GetString(A.Strings.Get(511517), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string lblDigitalCertificateAnswer {
            get {
                return ResourceManager.GetString(A.Strings.Get(511546), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOTE: If you have already accepted this certificate, this message could be triggered by another RDM instance while you are answering the prompt. So unless you are sure that the certificate has changed, do not rush to accept it..
        /// </summary>
        public static string lblDigitalCertificateSecondPrompt {
            get {
                return ResourceManager.GetString(A.Strings.Get(511601), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digits.
        /// </summary>
        public static string lblDigits {
            get {
                return ResourceManager.GetString(A.Strings.Get(511668), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digits pronounceable.
        /// </summary>
        public static string lblDigitsPronounceable {
            get {
                return ResourceManager.GetString(A.Strings.Get(511687), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directory.
        /// </summary>
        public static string lblDirectory {
            get {
                return ResourceManager.GetString(A.Strings.Get(511732), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directory lowercase.
        /// </summary>
        public static string lblDirLowercase {
            get {
                return ResourceManager.GetString(A.Strings.Get(511757), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Directories lowercase.
        /// </summary>
        public static string lblDirsLowercase {
            get {
                return ResourceManager.GetString(A.Strings.Get(511788), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        public static string lblDisable {
            get {
                return ResourceManager.GetString(A.Strings.Get(511821), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable analytics.
        /// </summary>
        public static string lblDisableAnalytics {
            get {
                return ResourceManager.GetString(A.Strings.Get(511842), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable AppleScript.
        /// </summary>
        public static string lblDisableAppleScript {
            get {
                return ResourceManager.GetString(A.Strings.Get(511881), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable application keypad mode.
        /// </summary>
        public static string lblDisableApplicationKeypadMode {
            get {
                return ResourceManager.GetString(A.Strings.Get(511924), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable automation.
        /// </summary>
        public static string lblDisableAutomation {
            get {
                return ResourceManager.GetString(A.Strings.Get(511987), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable automatic submit.
        /// </summary>
        public static string lblDisableAutoSubmit {
            get {
                return ResourceManager.GetString(A.Strings.Get(512028), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable automatic update.
        /// </summary>
        public static string lblDisableAutoUpdate {
            get {
                return ResourceManager.GetString(A.Strings.Get(512069), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable automatic update for Mac OS X.
        /// </summary>
        public static string lblDisableAutoUpdateMac {
            get {
                return ResourceManager.GetString(A.Strings.Get(512110), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable breadcrumb in &quot;tab child&quot; view mode.
        /// </summary>
        public static string lblDisableBreadcrumb {
            get {
                return ResourceManager.GetString(A.Strings.Get(512157), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable cached password.
        /// </summary>
        public static string lblDisableCaching {
            get {
                return ResourceManager.GetString(A.Strings.Get(512198), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable camera.
        /// </summary>
        public static string lblDisableCamera {
            get {
                return ResourceManager.GetString(A.Strings.Get(512233), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable clipboard.
        /// </summary>
        public static string lblDisableClipboard {
            get {
                return ResourceManager.GetString(A.Strings.Get(512266), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable Ctrl+Alt+Del keys.
        /// </summary>
        public static string lblDisableCtrlAltDel {
            get {
                return ResourceManager.GetString(A.Strings.Get(512305), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable custom images.
        /// </summary>
        public static string lblDisableCustomImages {
            get {
                return ResourceManager.GetString(A.Strings.Get(512346), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        public static string lblDisabled {
            get {
                return ResourceManager.GetString(A.Strings.Get(512391), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled. Application must be locked manually from the main menu..
        /// </summary>
        public static string lblDisabledApplicationMustBeLockedManuallyFromTheMainMenu {
            get {
                return ResourceManager.GetString(A.Strings.Get(512414), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable data source password.
        /// </summary>
        public static string lblDisableDataSourcePassword {
            get {
                return ResourceManager.GetString(A.Strings.Get(512529), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable document selector.
        /// </summary>
        public static string lblDisableDocumentSelector {
            get {
                return ResourceManager.GetString(A.Strings.Get(512586), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable drag and drop.
        /// </summary>
        public static string lblDisableDragAndDrop {
            get {
                return ResourceManager.GetString(A.Strings.Get(512639), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable ShellExecute on DaldevelPosTerminal.exe Wow64 application.
        /// </summary>
        public static string lblDisableEmbedded32ShellExecute {
            get {
                return ResourceManager.GetString(A.Strings.Get(512682), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable embedded RDP error messages.
        /// </summary>
        public static string lblDisableEmbeddedRDPErrorMessage {
            get {
                return ResourceManager.GetString(A.Strings.Get(512747), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable Escape close hot key.
        /// </summary>
        public static string lblDisableEscapeCloseHotKey {
            get {
                return ResourceManager.GetString(A.Strings.Get(512814), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable form editor cache.
        /// </summary>
        public static string lblDisableFormEditorCache {
            get {
                return ResourceManager.GetString(A.Strings.Get(512869), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable HDPI auto scaling.
        /// </summary>
        public static string lblDisableHDPIAutoScaling {
            get {
                return ResourceManager.GetString(A.Strings.Get(512920), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable HDPI scaling.
        /// </summary>
        public static string lblDisableHDPIScaling {
            get {
                return ResourceManager.GetString(A.Strings.Get(512971), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable local favorites.
        /// </summary>
        public static string lblDisableLocalFavorites {
            get {
                return ResourceManager.GetString(A.Strings.Get(513014), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable local password.
        /// </summary>
        public static string lblDisableLocalPassword {
            get {
                return ResourceManager.GetString(A.Strings.Get(513063), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable lock.
        /// </summary>
        public static string lblDisableLock {
            get {
                return ResourceManager.GetString(A.Strings.Get(513110), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable lock button in the File Menu.
        /// </summary>
        public static string lblDisableLockFileMenu {
            get {
                return ResourceManager.GetString(A.Strings.Get(513139), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable lock button in the Quick Toolbar.
        /// </summary>
        public static string lblDisableLockRibbonQuickToolBar {
            get {
                return ResourceManager.GetString(A.Strings.Get(513184), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable logoff confirmation message.
        /// </summary>
        public static string lblDisableLogoffConfirmationMessage {
            get {
                return ResourceManager.GetString(A.Strings.Get(513249), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable logoff on multiple session selection.
        /// </summary>
        public static string lblDisableLogoffOnMultipleSelection {
            get {
                return ResourceManager.GetString(A.Strings.Get(513320), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable multi-thread loading.
        /// </summary>
        public static string lblDisableMultiThreadLoading {
            get {
                return ResourceManager.GetString(A.Strings.Get(513391), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable offline multi-threading.
        /// </summary>
        public static string lblDisableOfflineMultiThread {
            get {
                return ResourceManager.GetString(A.Strings.Get(513448), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable on multiple session selection.
        /// </summary>
        public static string lblDisableOnMultipleSelection {
            get {
                return ResourceManager.GetString(A.Strings.Get(513505), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable open session on enter key.
        /// </summary>
        public static string lblDisableOpenOnEnterKey {
            get {
                return ResourceManager.GetString(A.Strings.Get(513564), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable password variable in command line.
        /// </summary>
        public static string lblDisablePasswordVariableInCommandLine {
            get {
                return ResourceManager.GetString(A.Strings.Get(513613), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable private vault.
        /// </summary>
        public static string lblDisablePrivateVault {
            get {
                return ResourceManager.GetString(A.Strings.Get(513692), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable quick connect.
        /// </summary>
        public static string lblDisableQuickConnect {
            get {
                return ResourceManager.GetString(A.Strings.Get(513737), resourceCulture);
            }
        }
    }
}
