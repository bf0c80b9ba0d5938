namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Progress.
        /// </summary>
        public static string lblProgress {
            get {
                return ResourceManager.GetString(@"lblProgress", resourceCulture);
            }
        }
        
        public static string lblPromptBeforeTwoFactorAuthentication {
            get {
                return ResourceManager.GetString(@"lblPromptBeforeTwoFactorAuthentication", resourceCulture);
            }
        }
        
        public static string lblPromptForCommandLine {
            get {
                return ResourceManager.GetString(@"lblPromptForCommandLine", resourceCulture);
            }
        }

        public static string lblPromptForConfirmation {
            get {
                return ResourceManager.GetString(@"lblPromptForConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        public static string lblPromptForCredential {
            get {
                return ResourceManager.GetString(@"lblPromptForCredential", resourceCulture);
            }
        }

        public static string lblPromptForCredentials {
            get {
                return ResourceManager.GetString(@"lblPromptForCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for credentials before going offline.
        /// </summary>
        public static string lblPromptForCredentialsBeforeGoingOffline {
            get {
                return ResourceManager.GetString(@"lblPromptForCredentialsBeforeGoingOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for credentails on empty private vault search result.
        /// </summary>
        public static string lblPromptForCredentialsOnEmptyPrivateVaultSearchResult {
            get {
                return ResourceManager.GetString(@"lblPromptForCredentialsOnEmptyPrivateVaultSearchResult", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Prompt for credentials on client.
        /// </summary>
        public static string lblPromptForCredsOnClient {
            get {
                return ResourceManager.GetString(@"lblPromptForCredsOnClient", resourceCulture);
            }
        }
        
        public static string lblPromptForEmail {
            get {
                return ResourceManager.GetString(@"lblPromptForEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP/IP host.
        /// </summary>
        public static string lblPromptForHost {
            get {
                return ResourceManager.GetString(@"lblPromptForHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for offline.
        /// </summary>
        public static string lblPromptForOffline {
            get {
                return ResourceManager.GetString(@"lblPromptForOffline", resourceCulture);
            }
        }

        public static string lblPromptForOfflineAccess {
            get {
                return ResourceManager.GetString(@"lblPromptForOfflineAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for offline mode on startup.
        /// </summary>
        public static string lblPromptForOfflineModeOnStartup {
            get {
                return ResourceManager.GetString(@"lblPromptForOfflineModeOnStartup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string lblPromptForOptions {
            get {
                return ResourceManager.GetString(@"lblPromptForOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passcode.
        /// </summary>
        public static string lblPromptForPasscode {
            get {
                return ResourceManager.GetString(@"lblPromptForPasscode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passphrase.
        /// </summary>
        public static string lblPromptForPassphrase {
            get {
                return ResourceManager.GetString(@"lblPromptForPassphrase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string lblPromptForPassword {
            get {
                return ResourceManager.GetString(@"lblPromptForPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for password if not logged.
        /// </summary>
        public static string lblPromptForPasswordIfNotLogged {
            get {
                return ResourceManager.GetString(@"lblPromptForPasswordIfNotLogged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for resources.
        /// </summary>
        public static string lblPromptForResources {
            get {
                return ResourceManager.GetString(@"lblPromptForResources", resourceCulture);
            }
        }

        public static string lblPromptForToolCredentials {
            get {
                return ResourceManager.GetString(@"lblPromptForToolCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        public static string lblPromptForUserName {
            get {
                return ResourceManager.GetString(@"lblPromptForUserName", resourceCulture);
            }
        }
        
        public static string lblPromptForValue {
            get {
                return ResourceManager.GetString(@"lblPromptForValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master key.
        /// </summary>
        public static string lblPromptMasterKey {
            get {
                return ResourceManager.GetString(@"lblPromptMasterKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt on connection.
        /// </summary>
        public static string lblPromptOnConnection {
            get {
                return ResourceManager.GetString(@"lblPromptOnConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt with credentials from this folder first.
        /// </summary>
        public static string lblPromptWithCredentialsFromThisFolder {
            get {
                return ResourceManager.GetString(@"lblPromptWithCredentialsFromThisFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string lblProperties {
            get {
                return ResourceManager.GetString(@"lblProperties", resourceCulture);
            }
        }

        public static string lblPropertyGrid {
            get {
                return ResourceManager.GetString(@"lblPropertyGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protect document from screen capture.
        /// </summary>
        public static string lblProtectDataFromScreenCapture {
            get {
                return ResourceManager.GetString(@"lblProtectDataFromScreenCapture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol.
        /// </summary>
        public static string lblProtocol {
            get {
                return ResourceManager.GetString(@"lblProtocol", resourceCulture);
            }
        }

        public static string lblProvider {
            get {
                return ResourceManager.GetString(@"lblProvider", resourceCulture);
            }
        }
        
        public static string lblProxy {
            get {
                return ResourceManager.GetString(@"lblProxy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy credential repository.
        /// </summary>
        public static string lblProxyCredentialRepository {
            get {
                return ResourceManager.GetString(@"lblProxyCredentialRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy default.
        /// </summary>
        public static string lblProxyDefault {
            get {
                return ResourceManager.GetString(@"lblProxyDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy gateway.
        /// </summary>
        public static string lblProxyGateway {
            get {
                return ResourceManager.GetString(@"lblProxyGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy host.
        /// </summary>
        public static string lblProxyHost {
            get {
                return ResourceManager.GetString(@"lblProxyHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy host (without port).
        /// </summary>
        public static string lblProxyHostWithoutPort {
            get {
                return ResourceManager.GetString(@"lblProxyHostWithoutPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy mode.
        /// </summary>
        public static string lblProxyMode {
            get {
                return ResourceManager.GetString(@"lblProxyMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy password.
        /// </summary>
        public static string lblProxyPassword {
            get {
                return ResourceManager.GetString(@"lblProxyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy port.
        /// </summary>
        public static string lblProxyPort {
            get {
                return ResourceManager.GetString(@"lblProxyPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy server address.
        /// </summary>
        public static string lblProxyServerAddress {
            get {
                return ResourceManager.GetString(@"lblProxyServerAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy server was not installed.
        /// </summary>
        public static string lblProxyServerNotInstalled {
            get {
                return ResourceManager.GetString(@"lblProxyServerNotInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy settings.
        /// </summary>
        public static string lblProxySettings {
            get {
                return ResourceManager.GetString(@"lblProxySettings", resourceCulture);
            }
        }

        public static string lblProxyTunnel {
            get {
                return ResourceManager.GetString(@"lblProxyTunnel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy type.
        /// </summary>
        public static string lblProxyType {
            get {
                return ResourceManager.GetString(@"lblProxyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy url.
        /// </summary>
        public static string lblProxyUrl {
            get {
                return ResourceManager.GetString(@"lblProxyUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use credential repository.
        /// </summary>
        public static string lblProxyUseCredentialRepository {
            get {
                return ResourceManager.GetString(@"lblProxyUseCredentialRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy user name.
        /// </summary>
        public static string lblProxyUserName {
            get {
                return ResourceManager.GetString(@"lblProxyUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote command.
        /// </summary>
        public static string lblPSExecRemoteCommand {
            get {
                return ResourceManager.GetString(@"lblPSExecRemoteCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public mode.
        /// </summary>
        public static string lblPublicMode {
            get {
                return ResourceManager.GetString(@"lblPublicMode", resourceCulture);
            }
        }
        
        public static string lblPublicReadAccessForBlobsOnly {
            get {
                return ResourceManager.GetString(@"lblPublicReadAccessForBlobsOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public read access for blobs and containers.
        /// </summary>
        public static string lblPublicReadAccessForBlobsOnlyDescription {
            get {
                return ResourceManager.GetString(@"lblPublicReadAccessForBlobsOnlyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Publisher.
        /// </summary>
        public static string lblPublisher {
            get {
                return ResourceManager.GetString(@"lblPublisher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase.
        /// </summary>
        public static string lblPurchase {
            get {
                return ResourceManager.GetString(@"lblPurchase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase date.
        /// </summary>
        public static string lblPurchaseDate {
            get {
                return ResourceManager.GetString(@"lblPurchaseDate", resourceCulture);
            }
        }

        public static string lblPVM {
            get {
                return ResourceManager.GetString(@"lblPVM", resourceCulture);
            }
        }
        
        public static string lblPVMAndroid {
            get {
                return ResourceManager.GetString(@"lblPVMAndroid", resourceCulture);
            }
        }
        
        public static string lblPVMiOS {
            get {
                return ResourceManager.GetString(@"lblPVMiOS", resourceCulture);
            }
        }
        
        public static string lblPVMMac {
            get {
                return ResourceManager.GetString(@"lblPVMMac", resourceCulture);
            }
        }
        
        public static string lblPVMWindows {
            get {
                return ResourceManager.GetString(@"lblPVMWindows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query.
        /// </summary>
        public static string lblQuery {
            get {
                return ResourceManager.GetString(@"lblQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query name.
        /// </summary>
        public static string lblQueryName {
            get {
                return ResourceManager.GetString(@"lblQueryName", resourceCulture);
            }
        }

        public static string lblQueryNamedConnection {
            get {
                return ResourceManager.GetString(@"lblQueryNamedConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query type.
        /// </summary>
        public static string lblQueryType {
            get {
                return ResourceManager.GetString(@"lblQueryType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question.
        /// </summary>
        public static string lblQuestion {
            get {
                return ResourceManager.GetString(@"lblQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question (answer).
        /// </summary>
        public static string lblQuestionAnswer {
            get {
                return ResourceManager.GetString(@"lblQuestionAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Queued.
        /// </summary>
        public static string lblQueued {
            get {
                return ResourceManager.GetString(@"lblQueued", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick.
        /// </summary>
        public static string lblQuick {
            get {
                return ResourceManager.GetString(@"lblQuick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick access toolbar layout.
        /// </summary>
        public static string lblQuickAccessToolBarLayout {
            get {
                return ResourceManager.GetString(@"lblQuickAccessToolBarLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Connect History.
        /// </summary>
        public static string lblQuickConnectHistory {
            get {
                return ResourceManager.GetString(@"lblQuickConnectHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect open embedded.
        /// </summary>
        public static string lblQuickConnectOpenEmbedded {
            get {
                return ResourceManager.GetString(@"lblQuickConnectOpenEmbedded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect prefix.
        /// </summary>
        public static string lblQuickConnectPrefix {
            get {
                return ResourceManager.GetString(@"lblQuickConnectPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect show default templates.
        /// </summary>
        public static string lblQuickConnectShowDefaultTemplates {
            get {
                return ResourceManager.GetString(@"lblQuickConnectShowDefaultTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect sorted.
        /// </summary>
        public static string lblQuickConnectSorted {
            get {
                return ResourceManager.GetString(@"lblQuickConnectSorted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit after disconnect.
        /// </summary>
        public static string lblQuitAfterDisconnect {
            get {
                return ResourceManager.GetString(@"lblQuitAfterDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit when done.
        /// </summary>
        public static string lblQuitWhenDone {
            get {
                return ResourceManager.GetString(@"lblQuitWhenDone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rack.
        /// </summary>
        public static string lblRack {
            get {
                return ResourceManager.GetString(@"lblRack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius.
        /// </summary>
        public static string lblRadius {
            get {
                return ResourceManager.GetString(@"lblRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius client port.
        /// </summary>
        public static string lblRadiusClientPort {
            get {
                return ResourceManager.GetString(@"lblRadiusClientPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius failed over.
        /// </summary>
        public static string lblRadiusFailedOver {
            get {
                return ResourceManager.GetString(@"lblRadiusFailedOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius NAS identifier.
        /// </summary>
        public static string lblRadiusNasIdentifier {
            get {
                return ResourceManager.GetString(@"lblRadiusNasIdentifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius password.
        /// </summary>
        public static string lblRadiusPassword {
            get {
                return ResourceManager.GetString(@"lblRadiusPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius server IP.
        /// </summary>
        public static string lblRadiusServerIp {
            get {
                return ResourceManager.GetString(@"lblRadiusServerIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius server port.
        /// </summary>
        public static string lblRadiusServerPort {
            get {
                return ResourceManager.GetString(@"lblRadiusServerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius shared secret.
        /// </summary>
        public static string lblRadiusSharedSecret {
            get {
                return ResourceManager.GetString(@"lblRadiusSharedSecret", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radmin host.
        /// </summary>
        public static string lblRadminAddressPort {
            get {
                return ResourceManager.GetString(@"lblRadminAddressPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Random delay.
        /// </summary>
        public static string lblRandomDelay {
            get {
                return ResourceManager.GetString(@"lblRandomDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RAS Phone number.
        /// </summary>
        public static string lblRasPhoneNumber {
            get {
                return ResourceManager.GetString(@"lblRasPhoneNumber", resourceCulture);
            }
        }

        public static string lblRDCommander {
            get {
                return ResourceManager.GetString(@"lblRDCommander", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Commander is supported.
        /// </summary>
        public static string lblRDCommanderIsSupported {
            get {
                return ResourceManager.GetString(@"lblRDCommanderIsSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager file.
        /// </summary>
        public static string lblRdiFile {
            get {
                return ResourceManager.GetString(@"lblRdiFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDI memory file.
        /// </summary>
        public static string lblRdiMemory {
            get {
                return ResourceManager.GetString(@"lblRdiMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager.
        /// </summary>
        public static string lblRDM {
            get {
                return ResourceManager.GetString(@"lblRDM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager for Android.
        /// </summary>
        public static string lblRDMAndroid {
            get {
                return ResourceManager.GetString(@"lblRDMAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDM-credentials will only work if the specified Remote Desktop Manager data source supports RDM-credentials.
        /// </summary>
        public static string lblRDMCredentialsWillOnlyWorkIfTheSpecifiedRoyalTS {
            get {
                return ResourceManager.GetString(@"lblRDMCredentialsWillOnlyWorkIfTheSpecifiedRoyalTS", resourceCulture);
            }
        }

        public static string lblRDMiOS {
            get {
                return ResourceManager.GetString(@"lblRDMiOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager Jump Settings.
        /// </summary>
        public static string lblRdmJumpSettings {
            get {
                return ResourceManager.GetString(@"lblRdmJumpSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager for Mac.
        /// </summary>
        public static string lblRDMMac {
            get {
                return ResourceManager.GetString(@"lblRDMMac", resourceCulture);
            }
        }

        public static string lblRDMO {
            get {
                return ResourceManager.GetString(@"lblRDMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager Online Credentials.
        /// </summary>
        public static string lblRDMOCredentials {
            get {
                return ResourceManager.GetString(@"lblRDMOCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager for Windows.
        /// </summary>
        public static string lblRDMWindows {
            get {
                return ResourceManager.GetString(@"lblRDMWindows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDP connection.
        /// </summary>
        public static string lblRDP {
            get {
                return ResourceManager.GetString(@"lblRDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection is configured to use the computer authentication, but the authentication policy CredSSP Encryption Oracle Remediation is not set or does not allow the credentials to be sent to the remote computer.  Please select another authentication mode.
        /// </summary>
        public static string lblRDPAuthenticationPolicyText {
            get {
                return ResourceManager.GetString(@"lblRDPAuthenticationPolicyText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An authentication error has occurred.
        ///
        ///The function requested is not supported
        ///
        ///Remote computer.
        /// </summary>
        public static string lblRDPAuthenticationText {
            get {
                return ResourceManager.GetString(@"lblRDPAuthenticationText", resourceCulture);
            }
        }

        public static string lblRDPEnableHardwareMode {
            get {
                return ResourceManager.GetString(@"lblRDPEnableHardwareMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDP Engine for Mac.
        /// </summary>
        public static string lblRDPEngineMac {
            get {
                return ResourceManager.GetString(@"lblRDPEngineMac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDP file link.
        /// </summary>
        public static string lblRDPFileLink {
            get {
                return ResourceManager.GetString(@"lblRDPFileLink", resourceCulture);
            }
        }
    }
}
