namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Health.
        /// </summary>
        public static string gbHealth {
            get {
                return ResourceManager.GetString("gbHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Height.
        /// </summary>
        public static string gbHeight {
            get {
                return ResourceManager.GetString("gbHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Help and Support.
        /// </summary>
        public static string gbHelpAndSupport {
            get {
                return ResourceManager.GetString("gbHelpAndSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à History.
        /// </summary>
        public static string gbHistory {
            get {
                return ResourceManager.GetString("gbHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Homepage.
        /// </summary>
        public static string gbHome {
            get {
                return ResourceManager.GetString("gbHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Home and End keys.
        /// </summary>
        public static string gbHomeAndEndKeys {
            get {
                return ResourceManager.GetString("gbHomeAndEndKeys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Homepage.
        /// </summary>
        public static string gbHomePage {
            get {
                return ResourceManager.GetString("gbHomePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host.
        /// </summary>
        public static string gbHost {
            get {
                return ResourceManager.GetString("gbHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host and Credentials.
        /// </summary>
        public static string gbHostAndCredentials {
            get {
                return ResourceManager.GetString("gbHostAndCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CPU.
        /// </summary>
        public static string gbHostCPU {
            get {
                return ResourceManager.GetString("gbHostCPU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host Key Algorithms.
        /// </summary>
        public static string gbHostKeyAlgorithms {
            get {
                return ResourceManager.GetString("gbHostKeyAlgorithms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login.
        /// </summary>
        public static string gbHostLogin {
            get {
                return ResourceManager.GetString("gbHostLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Memory.
        /// </summary>
        public static string gbHostMem {
            get {
                return ResourceManager.GetString("gbHostMem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hostname.
        /// </summary>
        public static string gbHostName {
            get {
                return ResourceManager.GetString("gbHostName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VPN.
        /// </summary>
        public static string gbHostVpn {
            get {
                return ResourceManager.GetString("gbHostVpn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hotfixes.
        /// </summary>
        public static string gbHotfixes {
            get {
                return ResourceManager.GetString("gbHotfixes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP iLO.
        /// </summary>
        public static string gbHPILO {
            get {
                return ResourceManager.GetString("gbHPILO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HTML Control ID.
        /// </summary>
        public static string gbHtmlControlID {
            get {
                return ResourceManager.GetString("gbHtmlControlID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HTML Element.
        /// </summary>
        public static string gbHtmlElement {
            get {
                return ResourceManager.GetString("gbHtmlElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hyper-V Console.
        /// </summary>
        public static string gbHyperVConsole {
            get {
                return ResourceManager.GetString("gbHyperVConsole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Icon menus.
        /// </summary>
        public static string gbIconMenus {
            get {
                return ResourceManager.GetString("gbIconMenus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Id.
        /// </summary>
        public static string gbId {
            get {
                return ResourceManager.GetString("gbId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identity Variables.
        /// </summary>
        public static string gbIdentityVariables {
            get {
                return ResourceManager.GetString("gbIdentityVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Idle.
        /// </summary>
        public static string gbIdle {
            get {
                return ResourceManager.GetString("gbIdle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Idle time.
        /// </summary>
        public static string gbIdleTime {
            get {
                return ResourceManager.GetString("gbIdleTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IIS.
        /// </summary>
        public static string gbIIS {
            get {
                return ResourceManager.GetString("gbIIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IIS Settings.
        /// </summary>
        public static string gbIISSettings {
            get {
                return ResourceManager.GetString("gbIISSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à iLO Homepage.
        /// </summary>
        public static string gbIloHomePage {
            get {
                return ResourceManager.GetString("gbIloHomePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Image.
        /// </summary>
        public static string gbImage {
            get {
                return ResourceManager.GetString("gbImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IMAP.
        /// </summary>
        public static string gbIMAP {
            get {
                return ResourceManager.GetString("gbIMAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import.
        /// </summary>
        public static string gbImport {
            get {
                return ResourceManager.GetString("gbImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import Settings.
        /// </summary>
        public static string gbImportSettings {
            get {
                return ResourceManager.GetString("gbImportSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information.
        /// </summary>
        public static string gbInformation {
            get {
                return ResourceManager.GetString("gbInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inherited Permissions.
        /// </summary>
        public static string gbInheritedPermissions {
            get {
                return ResourceManager.GetString("gbInheritedPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inherited Security Groups.
        /// </summary>
        public static string gbInheritedSecurityGroups {
            get {
                return ResourceManager.GetString("gbInheritedSecurityGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installation Destination.
        /// </summary>
        public static string gbInstallationDestination {
            get {
                return ResourceManager.GetString("gbInstallationDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installation Source.
        /// </summary>
        public static string gbInstallationSource {
            get {
                return ResourceManager.GetString("gbInstallationSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Install date.
        /// </summary>
        public static string gbInstallDate {
            get {
                return ResourceManager.GetString("gbInstallDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed.
        /// </summary>
        public static string gbInstalled {
            get {
                return ResourceManager.GetString("gbInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed Display Drivers.
        /// </summary>
        public static string gbInstalledDisplayDrivers {
            get {
                return ResourceManager.GetString("gbInstalledDisplayDrivers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed on.
        /// </summary>
        public static string gbInstalledOn {
            get {
                return ResourceManager.GetString("gbInstalledOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed version.
        /// </summary>
        public static string gbInstalledVersion {
            get {
                return ResourceManager.GetString("gbInstalledVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Install Path.
        /// </summary>
        public static string gbInstallPath {
            get {
                return ResourceManager.GetString("gbInstallPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Instance ID.
        /// </summary>
        public static string gbInstanceId {
            get {
                return ResourceManager.GetString("gbInstanceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Instance Name.
        /// </summary>
        public static string gbInstanceName {
            get {
                return ResourceManager.GetString("gbInstanceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Integrated.
        /// </summary>
        public static string gbIntegrated {
            get {
                return ResourceManager.GetString("gbIntegrated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intel(R) Active Management Console (KVM).
        /// </summary>
        public static string gbIntelAMPKVM {
            get {
                return ResourceManager.GetString("gbIntelAMPKVM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intel(R) Active Management Technology (KVM).
        /// </summary>
        public static string gbIntelAMTKVM {
            get {
                return ResourceManager.GetString("gbIntelAMTKVM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intel(R) Active Management Technology.
        /// </summary>
        public static string gbIntelAMTManagement {
            get {
                return ResourceManager.GetString("gbIntelAMTManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Internal information.
        /// </summary>
        public static string gbInternalInformation {
            get {
                return ResourceManager.GetString("gbInternalInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid password.
        /// </summary>
        public static string gbInvalidPassword {
            get {
                return ResourceManager.GetString("gbInvalidPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inventory.
        /// </summary>
        public static string gbInventory {
            get {
                return ResourceManager.GetString("gbInventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inventory Options.
        /// </summary>
        public static string gbInventoryOption {
            get {
                return ResourceManager.GetString("gbInventoryOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invitation Emails.
        /// </summary>
        public static string gbInvitationEmails {
            get {
                return ResourceManager.GetString("gbInvitationEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP.
        /// </summary>
        public static string gbIP {
            get {
                return ResourceManager.GetString("gbIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Address.
        /// </summary>
        public static string gbIPAddress {
            get {
                return ResourceManager.GetString("gbIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Address.
        /// </summary>
        public static string gbIPAddressLabel {
            get {
                return ResourceManager.GetString("gbIPAddressLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Enabled.
        /// </summary>
        public static string gbIPEnabled {
            get {
                return ResourceManager.GetString("gbIPEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Range.
        /// </summary>
        public static string gbIpRange {
            get {
                return ResourceManager.GetString("gbIpRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Subnet.
        /// </summary>
        public static string gbIPSubnet {
            get {
                return ResourceManager.GetString("gbIPSubnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISA.
        /// </summary>
        public static string gbIsa {
            get {
                return ResourceManager.GetString("gbIsa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Default.
        /// </summary>
        public static string gbIsDefault {
            get {
                return ResourceManager.GetString("gbIsDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Locked.
        /// </summary>
        public static string gbIsLocked {
            get {
                return ResourceManager.GetString("gbIsLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Member.
        /// </summary>
        public static string gbIsMember {
            get {
                return ResourceManager.GetString("gbIsMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Online.
        /// </summary>
        public static string gbIsOnline {
            get {
                return ResourceManager.GetString("gbIsOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Premium.
        /// </summary>
        public static string gbIsPremium {
            get {
                return ResourceManager.GetString("gbIsPremium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Primary.
        /// </summary>
        public static string gbIsPrimary {
            get {
                return ResourceManager.GetString("gbIsPrimary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Virtual Machine.
        /// </summary>
        public static string gbIsVirtualMachineLabel {
            get {
                return ResourceManager.GetString("gbIsVirtualMachineLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item.
        /// </summary>
        public static string gbItem {
            get {
                return ResourceManager.GetString("gbItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item count.
        /// </summary>
        public static string gbItemCount {
            get {
                return ResourceManager.GetString("gbItemCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item Type.
        /// </summary>
        public static string gbItemType {
            get {
                return ResourceManager.GetString("gbItemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump.
        /// </summary>
        public static string gbJump {
            get {
                return ResourceManager.GetString("gbJump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump Host.
        /// </summary>
        public static string gbJumpHost {
            get {
                return ResourceManager.GetString("gbJumpHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump Key Password.
        /// </summary>
        public static string gbJumpKeyPassword {
            get {
                return ResourceManager.GetString("gbJumpKeyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump Password.
        /// </summary>
        public static string gbJumpPassword {
            get {
                return ResourceManager.GetString("gbJumpPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key.
        /// </summary>
        public static string gbKey {
            get {
                return ResourceManager.GetString("gbKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Agent.
        /// </summary>
        public static string gbKeyAgent {
            get {
                return ResourceManager.GetString("gbKeyAgent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyboard.
        /// </summary>
        public static string gbKeyboard {
            get {
                return ResourceManager.GetString("gbKeyboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Exchange Algorithms.
        /// </summary>
        public static string gbKeyExchangeAlgorithms {
            get {
                return ResourceManager.GetString("gbKeyExchangeAlgorithms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Fingerprint.
        /// </summary>
        public static string gbKeyFingerprint {
            get {
                return ResourceManager.GetString("gbKeyFingerprint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Name.
        /// </summary>
        public static string gbKeyName {
            get {
                return ResourceManager.GetString("gbKeyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyword.
        /// </summary>
        public static string gbKeyword {
            get {
                return ResourceManager.GetString("gbKeyword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyword Tags.
        /// </summary>
        public static string gbKeywordsTags {
            get {
                return ResourceManager.GetString("gbKeywordsTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Label.
        /// </summary>
        public static string gbLabel {
            get {
                return ResourceManager.GetString("gbLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Languages.
        /// </summary>
        public static string gbLanguages {
            get {
                return ResourceManager.GetString("gbLanguages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last configuration change.
        /// </summary>
        public static string gbLastConfigurationChange {
            get {
                return ResourceManager.GetString("gbLastConfigurationChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last LoadFromInventoryDate.
        /// </summary>
        public static string gbLastLoadFromInventoryDate {
            get {
                return ResourceManager.GetString("gbLastLoadFromInventoryDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last logon.
        /// </summary>
        public static string gbLastLogon {
            get {
                return ResourceManager.GetString("gbLastLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last modified.
        /// </summary>
        public static string gbLastModified {
            get {
                return ResourceManager.GetString("gbLastModified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last name.
        /// </summary>
        public static string gbLastName {
            get {
                return ResourceManager.GetString("gbLastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPassTwoFactorAuthentication.
        /// </summary>
        public static string gbLastPassTwoFactorAuthentication {
            get {
                return ResourceManager.GetString("gbLastPassTwoFactorAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last state change.
        /// </summary>
        public static string gbLastStateChange {
            get {
                return ResourceManager.GetString("gbLastStateChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last synchronization.
        /// </summary>
        public static string gbLastSynchronization {
            get {
                return ResourceManager.GetString("gbLastSynchronization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last version.
        /// </summary>
        public static string gbLastVersion {
            get {
                return ResourceManager.GetString("gbLastVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Latest version.
        /// </summary>
        public static string gbLatestVersion {
            get {
                return ResourceManager.GetString("gbLatestVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LDAPS.
        /// </summary>
        public static string gbLDAPS {
            get {
                return ResourceManager.GetString("gbLDAPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LDAPS Port.
        /// </summary>
        public static string gbLDAPSPort {
            get {
                return ResourceManager.GetString("gbLDAPSPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Length.
        /// </summary>
        public static string gbLength {
            get {
                return ResourceManager.GetString("gbLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Level.
        /// </summary>
        public static string gbLevel {
            get {
                return ResourceManager.GetString("gbLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à License.
        /// </summary>
        public static string gbLicense {
            get {
                return ResourceManager.GetString("gbLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à License Name.
        /// </summary>
        public static string gbLicenseName {
            get {
                return ResourceManager.GetString("gbLicenseName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Linked Owner Variables.
        /// </summary>
        public static string gbLinkedOwnerVariables {
            get {
                return ResourceManager.GetString("gbLinkedOwnerVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List.
        /// </summary>
        public static string gbList {
            get {
                return ResourceManager.GetString("gbList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Loaded Add-ons.
        /// </summary>
        public static string gbLoadedAddOns {
            get {
                return ResourceManager.GetString("gbLoadedAddOns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local.
        /// </summary>
        public static string gbLocal {
            get {
                return ResourceManager.GetString("gbLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local accounts.
        /// </summary>
        public static string gbLocalAccounts {
            get {
                return ResourceManager.GetString("gbLocalAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local Data Source.
        /// </summary>
        public static string gbLocalDataSource {
            get {
                return ResourceManager.GetString("gbLocalDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local Devices and Resources.
        /// </summary>
        public static string gbLocalDevicesAndResources {
            get {
                return ResourceManager.GetString("gbLocalDevicesAndResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local Machine Specific Settings.
        /// </summary>
        public static string gbLocalMachineSpecificSettings {
            get {
                return ResourceManager.GetString("gbLocalMachineSpecificSettings", resourceCulture);
            }
        }
    }
}
