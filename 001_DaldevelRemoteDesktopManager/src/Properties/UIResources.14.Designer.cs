namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Health.
        /// </summary>
        public static string gbHealth {
            get {
                return ResourceManager.GetString("gbHealth", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Height.
        /// </summary>
        public static string gbHeight {
            get {
                return ResourceManager.GetString("gbHeight", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Help and Support.
        /// </summary>
        public static string gbHelpAndSupport {
            get {
                return ResourceManager.GetString("gbHelpAndSupport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à History.
        /// </summary>
        public static string gbHistory {
            get {
                return ResourceManager.GetString("gbHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Homepage.
        /// </summary>
        public static string gbHome {
            get {
                return ResourceManager.GetString("gbHome", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Home and End keys.
        /// </summary>
        public static string gbHomeAndEndKeys {
            get {
                return ResourceManager.GetString("gbHomeAndEndKeys", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Homepage.
        /// </summary>
        public static string gbHomePage {
            get {
                return ResourceManager.GetString("gbHomePage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host.
        /// </summary>
        public static string gbHost {
            get {
                return ResourceManager.GetString("gbHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host and Credentials.
        /// </summary>
        public static string gbHostAndCredentials {
            get {
                return ResourceManager.GetString("gbHostAndCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CPU.
        /// </summary>
        public static string gbHostCPU {
            get {
                return ResourceManager.GetString("gbHostCPU", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Host Key Algorithms.
        /// </summary>
        public static string gbHostKeyAlgorithms {
            get {
                return ResourceManager.GetString("gbHostKeyAlgorithms", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login.
        /// </summary>
        public static string gbHostLogin {
            get {
                return ResourceManager.GetString("gbHostLogin", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Memory.
        /// </summary>
        public static string gbHostMem {
            get {
                return ResourceManager.GetString("gbHostMem", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hostname.
        /// </summary>
        public static string gbHostName {
            get {
                return ResourceManager.GetString("gbHostName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VPN.
        /// </summary>
        public static string gbHostVpn {
            get {
                return ResourceManager.GetString("gbHostVpn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hotfixes.
        /// </summary>
        public static string gbHotfixes {
            get {
                return ResourceManager.GetString("gbHotfixes", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HP iLO.
        /// </summary>
        public static string gbHPILO {
            get {
                return ResourceManager.GetString("gbHPILO", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HTML Control ID.
        /// </summary>
        public static string gbHtmlControlID {
            get {
                return ResourceManager.GetString("gbHtmlControlID", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HTML Element.
        /// </summary>
        public static string gbHtmlElement {
            get {
                return ResourceManager.GetString("gbHtmlElement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hyper-V Console.
        /// </summary>
        public static string gbHyperVConsole {
            get {
                return ResourceManager.GetString("gbHyperVConsole", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Icon menus.
        /// </summary>
        public static string gbIconMenus {
            get {
                return ResourceManager.GetString("gbIconMenus", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Id.
        /// </summary>
        public static string gbId {
            get {
                return ResourceManager.GetString("gbId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identity Variables.
        /// </summary>
        public static string gbIdentityVariables {
            get {
                return ResourceManager.GetString("gbIdentityVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Idle.
        /// </summary>
        public static string gbIdle {
            get {
                return ResourceManager.GetString("gbIdle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Idle time.
        /// </summary>
        public static string gbIdleTime {
            get {
                return ResourceManager.GetString("gbIdleTime", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IIS.
        /// </summary>
        public static string gbIIS {
            get {
                return ResourceManager.GetString("gbIIS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IIS Settings.
        /// </summary>
        public static string gbIISSettings {
            get {
                return ResourceManager.GetString("gbIISSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à iLO Homepage.
        /// </summary>
        public static string gbIloHomePage {
            get {
                return ResourceManager.GetString("gbIloHomePage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Image.
        /// </summary>
        public static string gbImage {
            get {
                return ResourceManager.GetString("gbImage", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IMAP.
        /// </summary>
        public static string gbIMAP {
            get {
                return ResourceManager.GetString("gbIMAP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import.
        /// </summary>
        public static string gbImport {
            get {
                return ResourceManager.GetString("gbImport", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import Settings.
        /// </summary>
        public static string gbImportSettings {
            get {
                return ResourceManager.GetString("gbImportSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Information.
        /// </summary>
        public static string gbInformation {
            get {
                return ResourceManager.GetString("gbInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inherited Permissions.
        /// </summary>
        public static string gbInheritedPermissions {
            get {
                return ResourceManager.GetString("gbInheritedPermissions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inherited Security Groups.
        /// </summary>
        public static string gbInheritedSecurityGroups {
            get {
                return ResourceManager.GetString("gbInheritedSecurityGroups", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installation Destination.
        /// </summary>
        public static string gbInstallationDestination {
            get {
                return ResourceManager.GetString("gbInstallationDestination", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installation Source.
        /// </summary>
        public static string gbInstallationSource {
            get {
                return ResourceManager.GetString("gbInstallationSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Install date.
        /// </summary>
        public static string gbInstallDate {
            get {
                return ResourceManager.GetString("gbInstallDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed.
        /// </summary>
        public static string gbInstalled {
            get {
                return ResourceManager.GetString("gbInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed Display Drivers.
        /// </summary>
        public static string gbInstalledDisplayDrivers {
            get {
                return ResourceManager.GetString("gbInstalledDisplayDrivers", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed on.
        /// </summary>
        public static string gbInstalledOn {
            get {
                return ResourceManager.GetString("gbInstalledOn", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installed version.
        /// </summary>
        public static string gbInstalledVersion {
            get {
                return ResourceManager.GetString("gbInstalledVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Install Path.
        /// </summary>
        public static string gbInstallPath {
            get {
                return ResourceManager.GetString("gbInstallPath", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Instance ID.
        /// </summary>
        public static string gbInstanceId {
            get {
                return ResourceManager.GetString("gbInstanceId", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Instance Name.
        /// </summary>
        public static string gbInstanceName {
            get {
                return ResourceManager.GetString("gbInstanceName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Integrated.
        /// </summary>
        public static string gbIntegrated {
            get {
                return ResourceManager.GetString("gbIntegrated", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intel(R) Active Management Console (KVM).
        /// </summary>
        public static string gbIntelAMPKVM {
            get {
                return ResourceManager.GetString("gbIntelAMPKVM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intel(R) Active Management Technology (KVM).
        /// </summary>
        public static string gbIntelAMTKVM {
            get {
                return ResourceManager.GetString("gbIntelAMTKVM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intel(R) Active Management Technology.
        /// </summary>
        public static string gbIntelAMTManagement {
            get {
                return ResourceManager.GetString("gbIntelAMTManagement", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Internal information.
        /// </summary>
        public static string gbInternalInformation {
            get {
                return ResourceManager.GetString("gbInternalInformation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid password.
        /// </summary>
        public static string gbInvalidPassword {
            get {
                return ResourceManager.GetString("gbInvalidPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inventory.
        /// </summary>
        public static string gbInventory {
            get {
                return ResourceManager.GetString("gbInventory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inventory Options.
        /// </summary>
        public static string gbInventoryOption {
            get {
                return ResourceManager.GetString("gbInventoryOption", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invitation Emails.
        /// </summary>
        public static string gbInvitationEmails {
            get {
                return ResourceManager.GetString("gbInvitationEmails", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP.
        /// </summary>
        public static string gbIP {
            get {
                return ResourceManager.GetString("gbIP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Address.
        /// </summary>
        public static string gbIPAddress {
            get {
                return ResourceManager.GetString("gbIPAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Address.
        /// </summary>
        public static string gbIPAddressLabel {
            get {
                return ResourceManager.GetString("gbIPAddressLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Enabled.
        /// </summary>
        public static string gbIPEnabled {
            get {
                return ResourceManager.GetString("gbIPEnabled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Range.
        /// </summary>
        public static string gbIpRange {
            get {
                return ResourceManager.GetString("gbIpRange", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IP Subnet.
        /// </summary>
        public static string gbIPSubnet {
            get {
                return ResourceManager.GetString("gbIPSubnet", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ISA.
        /// </summary>
        public static string gbIsa {
            get {
                return ResourceManager.GetString("gbIsa", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Default.
        /// </summary>
        public static string gbIsDefault {
            get {
                return ResourceManager.GetString("gbIsDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Locked.
        /// </summary>
        public static string gbIsLocked {
            get {
                return ResourceManager.GetString("gbIsLocked", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Member.
        /// </summary>
        public static string gbIsMember {
            get {
                return ResourceManager.GetString("gbIsMember", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Online.
        /// </summary>
        public static string gbIsOnline {
            get {
                return ResourceManager.GetString("gbIsOnline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Premium.
        /// </summary>
        public static string gbIsPremium {
            get {
                return ResourceManager.GetString("gbIsPremium", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Primary.
        /// </summary>
        public static string gbIsPrimary {
            get {
                return ResourceManager.GetString("gbIsPrimary", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Virtual Machine.
        /// </summary>
        public static string gbIsVirtualMachineLabel {
            get {
                return ResourceManager.GetString("gbIsVirtualMachineLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item.
        /// </summary>
        public static string gbItem {
            get {
                return ResourceManager.GetString("gbItem", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item count.
        /// </summary>
        public static string gbItemCount {
            get {
                return ResourceManager.GetString("gbItemCount", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item Type.
        /// </summary>
        public static string gbItemType {
            get {
                return ResourceManager.GetString("gbItemType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump.
        /// </summary>
        public static string gbJump {
            get {
                return ResourceManager.GetString("gbJump", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump Host.
        /// </summary>
        public static string gbJumpHost {
            get {
                return ResourceManager.GetString("gbJumpHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump Key Password.
        /// </summary>
        public static string gbJumpKeyPassword {
            get {
                return ResourceManager.GetString("gbJumpKeyPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump Password.
        /// </summary>
        public static string gbJumpPassword {
            get {
                return ResourceManager.GetString("gbJumpPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key.
        /// </summary>
        public static string gbKey {
            get {
                return ResourceManager.GetString("gbKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Agent.
        /// </summary>
        public static string gbKeyAgent {
            get {
                return ResourceManager.GetString("gbKeyAgent", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyboard.
        /// </summary>
        public static string gbKeyboard {
            get {
                return ResourceManager.GetString("gbKeyboard", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Exchange Algorithms.
        /// </summary>
        public static string gbKeyExchangeAlgorithms {
            get {
                return ResourceManager.GetString("gbKeyExchangeAlgorithms", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Fingerprint.
        /// </summary>
        public static string gbKeyFingerprint {
            get {
                return ResourceManager.GetString("gbKeyFingerprint", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Name.
        /// </summary>
        public static string gbKeyName {
            get {
                return ResourceManager.GetString("gbKeyName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyword.
        /// </summary>
        public static string gbKeyword {
            get {
                return ResourceManager.GetString("gbKeyword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyword Tags.
        /// </summary>
        public static string gbKeywordsTags {
            get {
                return ResourceManager.GetString("gbKeywordsTags", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Label.
        /// </summary>
        public static string gbLabel {
            get {
                return ResourceManager.GetString("gbLabel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Languages.
        /// </summary>
        public static string gbLanguages {
            get {
                return ResourceManager.GetString("gbLanguages", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last configuration change.
        /// </summary>
        public static string gbLastConfigurationChange {
            get {
                return ResourceManager.GetString("gbLastConfigurationChange", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last LoadFromInventoryDate.
        /// </summary>
        public static string gbLastLoadFromInventoryDate {
            get {
                return ResourceManager.GetString("gbLastLoadFromInventoryDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last logon.
        /// </summary>
        public static string gbLastLogon {
            get {
                return ResourceManager.GetString("gbLastLogon", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last modified.
        /// </summary>
        public static string gbLastModified {
            get {
                return ResourceManager.GetString("gbLastModified", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last name.
        /// </summary>
        public static string gbLastName {
            get {
                return ResourceManager.GetString("gbLastName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPassTwoFactorAuthentication.
        /// </summary>
        public static string gbLastPassTwoFactorAuthentication {
            get {
                return ResourceManager.GetString("gbLastPassTwoFactorAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last state change.
        /// </summary>
        public static string gbLastStateChange {
            get {
                return ResourceManager.GetString("gbLastStateChange", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last synchronization.
        /// </summary>
        public static string gbLastSynchronization {
            get {
                return ResourceManager.GetString("gbLastSynchronization", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last version.
        /// </summary>
        public static string gbLastVersion {
            get {
                return ResourceManager.GetString("gbLastVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Latest version.
        /// </summary>
        public static string gbLatestVersion {
            get {
                return ResourceManager.GetString("gbLatestVersion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LDAPS.
        /// </summary>
        public static string gbLDAPS {
            get {
                return ResourceManager.GetString("gbLDAPS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LDAPS Port.
        /// </summary>
        public static string gbLDAPSPort {
            get {
                return ResourceManager.GetString("gbLDAPSPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Length.
        /// </summary>
        public static string gbLength {
            get {
                return ResourceManager.GetString("gbLength", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Level.
        /// </summary>
        public static string gbLevel {
            get {
                return ResourceManager.GetString("gbLevel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à License.
        /// </summary>
        public static string gbLicense {
            get {
                return ResourceManager.GetString("gbLicense", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à License Name.
        /// </summary>
        public static string gbLicenseName {
            get {
                return ResourceManager.GetString("gbLicenseName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Linked Owner Variables.
        /// </summary>
        public static string gbLinkedOwnerVariables {
            get {
                return ResourceManager.GetString("gbLinkedOwnerVariables", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à List.
        /// </summary>
        public static string gbList {
            get {
                return ResourceManager.GetString("gbList", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Loaded Add-ons.
        /// </summary>
        public static string gbLoadedAddOns {
            get {
                return ResourceManager.GetString("gbLoadedAddOns", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local.
        /// </summary>
        public static string gbLocal {
            get {
                return ResourceManager.GetString("gbLocal", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local accounts.
        /// </summary>
        public static string gbLocalAccounts {
            get {
                return ResourceManager.GetString("gbLocalAccounts", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local Data Source.
        /// </summary>
        public static string gbLocalDataSource {
            get {
                return ResourceManager.GetString("gbLocalDataSource", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local Devices and Resources.
        /// </summary>
        public static string gbLocalDevicesAndResources {
            get {
                return ResourceManager.GetString("gbLocalDevicesAndResources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Local Machine Specific Settings.
        /// </summary>
        public static string gbLocalMachineSpecificSettings {
            get {
                return ResourceManager.GetString("gbLocalMachineSpecificSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
