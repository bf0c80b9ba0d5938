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
                return ResourceManager.GetString(@"lblProgress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPromptBeforeTwoFactorAuthentication {
            get {
                return ResourceManager.GetString(@"lblPromptBeforeTwoFactorAuthentication", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPromptForCommandLine {
            get {
                return ResourceManager.GetString(@"lblPromptForCommandLine", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPromptForConfirmation {
            get {
                return ResourceManager.GetString(@"lblPromptForConfirmation", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        public static string lblPromptForCredential {
            get {
                return ResourceManager.GetString(@"lblPromptForCredential", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPromptForCredentials {
            get {
                return ResourceManager.GetString(@"lblPromptForCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for credentials before going offline.
        /// </summary>
        public static string lblPromptForCredentialsBeforeGoingOffline {
            get {
                return ResourceManager.GetString(@"lblPromptForCredentialsBeforeGoingOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for credentails on empty private vault search result.
        /// </summary>
        public static string lblPromptForCredentialsOnEmptyPrivateVaultSearchResult {
            get {
                return ResourceManager.GetString(@"lblPromptForCredentialsOnEmptyPrivateVaultSearchResult", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Prompt for credentials on client.
        /// </summary>
        public static string lblPromptForCredsOnClient {
            get {
                return ResourceManager.GetString(@"lblPromptForCredsOnClient", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPromptForEmail {
            get {
                return ResourceManager.GetString(@"lblPromptForEmail", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP/IP host.
        /// </summary>
        public static string lblPromptForHost {
            get {
                return ResourceManager.GetString(@"lblPromptForHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for offline.
        /// </summary>
        public static string lblPromptForOffline {
            get {
                return ResourceManager.GetString(@"lblPromptForOffline", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPromptForOfflineAccess {
            get {
                return ResourceManager.GetString(@"lblPromptForOfflineAccess", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for offline mode on startup.
        /// </summary>
        public static string lblPromptForOfflineModeOnStartup {
            get {
                return ResourceManager.GetString(@"lblPromptForOfflineModeOnStartup", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string lblPromptForOptions {
            get {
                return ResourceManager.GetString(@"lblPromptForOptions", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passcode.
        /// </summary>
        public static string lblPromptForPasscode {
            get {
                return ResourceManager.GetString(@"lblPromptForPasscode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passphrase.
        /// </summary>
        public static string lblPromptForPassphrase {
            get {
                return ResourceManager.GetString(@"lblPromptForPassphrase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string lblPromptForPassword {
            get {
                return ResourceManager.GetString(@"lblPromptForPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for password if not logged.
        /// </summary>
        public static string lblPromptForPasswordIfNotLogged {
            get {
                return ResourceManager.GetString(@"lblPromptForPasswordIfNotLogged", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for resources.
        /// </summary>
        public static string lblPromptForResources {
            get {
                return ResourceManager.GetString(@"lblPromptForResources", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPromptForToolCredentials {
            get {
                return ResourceManager.GetString(@"lblPromptForToolCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        public static string lblPromptForUserName {
            get {
                return ResourceManager.GetString(@"lblPromptForUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPromptForValue {
            get {
                return ResourceManager.GetString(@"lblPromptForValue", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Master key.
        /// </summary>
        public static string lblPromptMasterKey {
            get {
                return ResourceManager.GetString(@"lblPromptMasterKey", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt on connection.
        /// </summary>
        public static string lblPromptOnConnection {
            get {
                return ResourceManager.GetString(@"lblPromptOnConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt with credentials from this folder first.
        /// </summary>
        public static string lblPromptWithCredentialsFromThisFolder {
            get {
                return ResourceManager.GetString(@"lblPromptWithCredentialsFromThisFolder", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string lblProperties {
            get {
                return ResourceManager.GetString(@"lblProperties", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPropertyGrid {
            get {
                return ResourceManager.GetString(@"lblPropertyGrid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protect document from screen capture.
        /// </summary>
        public static string lblProtectDataFromScreenCapture {
            get {
                return ResourceManager.GetString(@"lblProtectDataFromScreenCapture", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol.
        /// </summary>
        public static string lblProtocol {
            get {
                return ResourceManager.GetString(@"lblProtocol", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblProvider {
            get {
                return ResourceManager.GetString(@"lblProvider", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblProxy {
            get {
                return ResourceManager.GetString(@"lblProxy", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy credential repository.
        /// </summary>
        public static string lblProxyCredentialRepository {
            get {
                return ResourceManager.GetString(@"lblProxyCredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy default.
        /// </summary>
        public static string lblProxyDefault {
            get {
                return ResourceManager.GetString(@"lblProxyDefault", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy gateway.
        /// </summary>
        public static string lblProxyGateway {
            get {
                return ResourceManager.GetString(@"lblProxyGateway", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy host.
        /// </summary>
        public static string lblProxyHost {
            get {
                return ResourceManager.GetString(@"lblProxyHost", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy host (without port).
        /// </summary>
        public static string lblProxyHostWithoutPort {
            get {
                return ResourceManager.GetString(@"lblProxyHostWithoutPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy mode.
        /// </summary>
        public static string lblProxyMode {
            get {
                return ResourceManager.GetString(@"lblProxyMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy password.
        /// </summary>
        public static string lblProxyPassword {
            get {
                return ResourceManager.GetString(@"lblProxyPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy port.
        /// </summary>
        public static string lblProxyPort {
            get {
                return ResourceManager.GetString(@"lblProxyPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy server address.
        /// </summary>
        public static string lblProxyServerAddress {
            get {
                return ResourceManager.GetString(@"lblProxyServerAddress", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy server was not installed.
        /// </summary>
        public static string lblProxyServerNotInstalled {
            get {
                return ResourceManager.GetString(@"lblProxyServerNotInstalled", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy settings.
        /// </summary>
        public static string lblProxySettings {
            get {
                return ResourceManager.GetString(@"lblProxySettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblProxyTunnel {
            get {
                return ResourceManager.GetString(@"lblProxyTunnel", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proxy type.
        /// </summary>
        public static string lblProxyType {
            get {
                return ResourceManager.GetString(@"lblProxyType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy url.
        /// </summary>
        public static string lblProxyUrl {
            get {
                return ResourceManager.GetString(@"lblProxyUrl", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use credential repository.
        /// </summary>
        public static string lblProxyUseCredentialRepository {
            get {
                return ResourceManager.GetString(@"lblProxyUseCredentialRepository", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy user name.
        /// </summary>
        public static string lblProxyUserName {
            get {
                return ResourceManager.GetString(@"lblProxyUserName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote command.
        /// </summary>
        public static string lblPSExecRemoteCommand {
            get {
                return ResourceManager.GetString(@"lblPSExecRemoteCommand", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public mode.
        /// </summary>
        public static string lblPublicMode {
            get {
                return ResourceManager.GetString(@"lblPublicMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPublicReadAccessForBlobsOnly {
            get {
                return ResourceManager.GetString(@"lblPublicReadAccessForBlobsOnly", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public read access for blobs and containers.
        /// </summary>
        public static string lblPublicReadAccessForBlobsOnlyDescription {
            get {
                return ResourceManager.GetString(@"lblPublicReadAccessForBlobsOnlyDescription", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Publisher.
        /// </summary>
        public static string lblPublisher {
            get {
                return ResourceManager.GetString(@"lblPublisher", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase.
        /// </summary>
        public static string lblPurchase {
            get {
                return ResourceManager.GetString(@"lblPurchase", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase date.
        /// </summary>
        public static string lblPurchaseDate {
            get {
                return ResourceManager.GetString(@"lblPurchaseDate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPVM {
            get {
                return ResourceManager.GetString(@"lblPVM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPVMAndroid {
            get {
                return ResourceManager.GetString(@"lblPVMAndroid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPVMiOS {
            get {
                return ResourceManager.GetString(@"lblPVMiOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPVMMac {
            get {
                return ResourceManager.GetString(@"lblPVMMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPVMWindows {
            get {
                return ResourceManager.GetString(@"lblPVMWindows", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query.
        /// </summary>
        public static string lblQuery {
            get {
                return ResourceManager.GetString(@"lblQuery", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query name.
        /// </summary>
        public static string lblQueryName {
            get {
                return ResourceManager.GetString(@"lblQueryName", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblQueryNamedConnection {
            get {
                return ResourceManager.GetString(@"lblQueryNamedConnection", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query type.
        /// </summary>
        public static string lblQueryType {
            get {
                return ResourceManager.GetString(@"lblQueryType", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question.
        /// </summary>
        public static string lblQuestion {
            get {
                return ResourceManager.GetString(@"lblQuestion", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question (answer).
        /// </summary>
        public static string lblQuestionAnswer {
            get {
                return ResourceManager.GetString(@"lblQuestionAnswer", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Queued.
        /// </summary>
        public static string lblQueued {
            get {
                return ResourceManager.GetString(@"lblQueued", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick.
        /// </summary>
        public static string lblQuick {
            get {
                return ResourceManager.GetString(@"lblQuick", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick access toolbar layout.
        /// </summary>
        public static string lblQuickAccessToolBarLayout {
            get {
                return ResourceManager.GetString(@"lblQuickAccessToolBarLayout", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Connect History.
        /// </summary>
        public static string lblQuickConnectHistory {
            get {
                return ResourceManager.GetString(@"lblQuickConnectHistory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect open embedded.
        /// </summary>
        public static string lblQuickConnectOpenEmbedded {
            get {
                return ResourceManager.GetString(@"lblQuickConnectOpenEmbedded", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect prefix.
        /// </summary>
        public static string lblQuickConnectPrefix {
            get {
                return ResourceManager.GetString(@"lblQuickConnectPrefix", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect show default templates.
        /// </summary>
        public static string lblQuickConnectShowDefaultTemplates {
            get {
                return ResourceManager.GetString(@"lblQuickConnectShowDefaultTemplates", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick connect sorted.
        /// </summary>
        public static string lblQuickConnectSorted {
            get {
                return ResourceManager.GetString(@"lblQuickConnectSorted", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit after disconnect.
        /// </summary>
        public static string lblQuitAfterDisconnect {
            get {
                return ResourceManager.GetString(@"lblQuitAfterDisconnect", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit when done.
        /// </summary>
        public static string lblQuitWhenDone {
            get {
                return ResourceManager.GetString(@"lblQuitWhenDone", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rack.
        /// </summary>
        public static string lblRack {
            get {
                return ResourceManager.GetString(@"lblRack", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius.
        /// </summary>
        public static string lblRadius {
            get {
                return ResourceManager.GetString(@"lblRadius", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius client port.
        /// </summary>
        public static string lblRadiusClientPort {
            get {
                return ResourceManager.GetString(@"lblRadiusClientPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius failed over.
        /// </summary>
        public static string lblRadiusFailedOver {
            get {
                return ResourceManager.GetString(@"lblRadiusFailedOver", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius NAS identifier.
        /// </summary>
        public static string lblRadiusNasIdentifier {
            get {
                return ResourceManager.GetString(@"lblRadiusNasIdentifier", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius password.
        /// </summary>
        public static string lblRadiusPassword {
            get {
                return ResourceManager.GetString(@"lblRadiusPassword", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius server IP.
        /// </summary>
        public static string lblRadiusServerIp {
            get {
                return ResourceManager.GetString(@"lblRadiusServerIp", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius server port.
        /// </summary>
        public static string lblRadiusServerPort {
            get {
                return ResourceManager.GetString(@"lblRadiusServerPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radius shared secret.
        /// </summary>
        public static string lblRadiusSharedSecret {
            get {
                return ResourceManager.GetString(@"lblRadiusSharedSecret", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radmin host.
        /// </summary>
        public static string lblRadminAddressPort {
            get {
                return ResourceManager.GetString(@"lblRadminAddressPort", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Random delay.
        /// </summary>
        public static string lblRandomDelay {
            get {
                return ResourceManager.GetString(@"lblRandomDelay", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RAS Phone number.
        /// </summary>
        public static string lblRasPhoneNumber {
            get {
                return ResourceManager.GetString(@"lblRasPhoneNumber", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblRDCommander {
            get {
                return ResourceManager.GetString(@"lblRDCommander", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Commander is supported.
        /// </summary>
        public static string lblRDCommanderIsSupported {
            get {
                return ResourceManager.GetString(@"lblRDCommanderIsSupported", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager file.
        /// </summary>
        public static string lblRdiFile {
            get {
                return ResourceManager.GetString(@"lblRdiFile", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDI memory file.
        /// </summary>
        public static string lblRdiMemory {
            get {
                return ResourceManager.GetString(@"lblRdiMemory", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager.
        /// </summary>
        public static string lblRDM {
            get {
                return ResourceManager.GetString(@"lblRDM", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager for Android.
        /// </summary>
        public static string lblRDMAndroid {
            get {
                return ResourceManager.GetString(@"lblRDMAndroid", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDM-credentials will only work if the specified Remote Desktop Manager data source supports RDM-credentials.
        /// </summary>
        public static string lblRDMCredentialsWillOnlyWorkIfTheSpecifiedRoyalTS {
            get {
                return ResourceManager.GetString(@"lblRDMCredentialsWillOnlyWorkIfTheSpecifiedRoyalTS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblRDMiOS {
            get {
                return ResourceManager.GetString(@"lblRDMiOS", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager Jump Settings.
        /// </summary>
        public static string lblRdmJumpSettings {
            get {
                return ResourceManager.GetString(@"lblRdmJumpSettings", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager for Mac.
        /// </summary>
        public static string lblRDMMac {
            get {
                return ResourceManager.GetString(@"lblRDMMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblRDMO {
            get {
                return ResourceManager.GetString(@"lblRDMO", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager Online Credentials.
        /// </summary>
        public static string lblRDMOCredentials {
            get {
                return ResourceManager.GetString(@"lblRDMOCredentials", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote Desktop Manager for Windows.
        /// </summary>
        public static string lblRDMWindows {
            get {
                return ResourceManager.GetString(@"lblRDMWindows", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDP connection.
        /// </summary>
        public static string lblRDP {
            get {
                return ResourceManager.GetString(@"lblRDP", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection is configured to use the computer authentication, but the authentication policy CredSSP Encryption Oracle Remediation is not set or does not allow the credentials to be sent to the remote computer.  Please select another authentication mode.
        /// </summary>
        public static string lblRDPAuthenticationPolicyText {
            get {
                return ResourceManager.GetString(@"lblRDPAuthenticationPolicyText", ceca07e7ac59101e2796a1d8092a7cd7d);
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
                return ResourceManager.GetString(@"lblRDPAuthenticationText", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblRDPEnableHardwareMode {
            get {
                return ResourceManager.GetString(@"lblRDPEnableHardwareMode", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDP Engine for Mac.
        /// </summary>
        public static string lblRDPEngineMac {
            get {
                return ResourceManager.GetString(@"lblRDPEngineMac", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RDP file link.
        /// </summary>
        public static string lblRDPFileLink {
            get {
                return ResourceManager.GetString(@"lblRDPFileLink", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
