namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        /// <summary>
        ///   Looks up a localized string similar to Please select a display to connect to..
        /// </summary>
        public static string VNCSelectDisplay_Prompt {
            get {
                // The key string has to match the resource entry name exactly, because
                // ResourceManager lookups are case-sensitive unless IgnoreCase is set. Renaming
                // this property without renaming the entry keeps working, but changing only the
                // literal makes the getter return null instead of throwing.
                return ResourceManager.GetString("VNCSelectDisplay_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string VNCSelectDisplayMode_Custom {
            get {
                // The same text "Custom" is also used for VPNApplication_Custom. Keep the two keys
                // separate so that one can be translated differently from the other.
                return ResourceManager.GetString("VNCSelectDisplayMode_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string VNCSelectDisplayMode_Default {
            get {
                // Several keys show "Default" (display mode, the embedded configuration type,
                // reconnect mode and others). Each context has its own key, so wording can change
                // for one list without touching the rest.
                return ResourceManager.GetString("VNCSelectDisplayMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary.
        /// </summary>
        public static string VNCSelectDisplayMode_Primary {
            get {
                return ResourceManager.GetString("VNCSelectDisplayMode_Primary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt.
        /// </summary>
        public static string VNCSelectDisplayMode_Prompt {
            get {
                return ResourceManager.GetString("VNCSelectDisplayMode_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configured.
        /// </summary>
        public static string VNCType_Configured {
            get {
                return ResourceManager.GetString("VNCType_Configured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string VNCType_DefaultEmbeddedConfiguration {
            get {
                // The property name says DefaultEmbeddedConfiguration but the text is just
                // "Default". Code that matches on the displayed string would not see the longer
                // name.
                return ResourceManager.GetString("VNCType_DefaultEmbeddedConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RealVNC.
        /// </summary>
        public static string VNCType_RealVNC {
            get {
                // Both VNCType_RealVNC and VNCType_RealVNCPlus look up text that reads "RealVNC".
                // In a list built from these values the two entries cannot be told apart by their
                // label, so selection must go by the key or the underlying value, not by the text.
                return ResourceManager.GetString("VNCType_RealVNC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RealVNC.
        /// </summary>
        public static string VNCType_RealVNCPlus {
            get {
                // Shares its displayed text with VNCType_RealVNC; see there.
                return ResourceManager.GetString("VNCType_RealVNCPlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TightVNC.
        /// </summary>
        public static string VNCType_TightVNC {
            get {
                return ResourceManager.GetString("VNCType_TightVNC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UltraVNC.
        /// </summary>
        public static string VNCType_UltraVNC {
            get {
                return ResourceManager.GetString("VNCType_UltraVNC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apple.
        /// </summary>
        public static string VPNApplication_Apple {
            get {
                return ResourceManager.GetString("VPNApplication_Apple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cisco.
        /// </summary>
        public static string VPNApplication_Cisco {
            get {
                return ResourceManager.GetString("VPNApplication_Cisco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string VPNApplication_Custom {
            get {
                return ResourceManager.GetString("VPNApplication_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Existing Gateway.
        /// </summary>
        public static string VPNApplication_ExistingGateway {
            get {
                // The "Existing" variants (gateway, proxy tunnel, session) pair with the plain
                // Gateway and ProxyTunnel keys. Each label is looked up independently, so a
                // translation change to one does not carry over to its pair.
                return ResourceManager.GetString("VPNApplication_ExistingGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Existing Proxy Tunnel.
        /// </summary>
        public static string VPNApplication_ExistingProxyTunnel {
            get {
                return ResourceManager.GetString("VPNApplication_ExistingProxyTunnel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Existing Session.
        /// </summary>
        public static string VPNApplication_ExistingSession {
            get {
                return ResourceManager.GetString("VPNApplication_ExistingSession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        public static string VPNApplication_Gateway {
            get {
                return ResourceManager.GetString("VPNApplication_Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jump Host.
        /// </summary>
        public static string VPNApplication_JumpHost {
            get {
                // The text contains a space ("Jump Host") while the key does not. Keys follow
                // identifier rules; displayed text is free-form.
                return ResourceManager.GetString("VPNApplication_JumpHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft.
        /// </summary>
        public static string VPNApplication_Microsoft {
            get {
                return ResourceManager.GetString("VPNApplication_Microsoft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy Tunnel.
        /// </summary>
        public static string VPNApplication_ProxyTunnel {
            get {
                return ResourceManager.GetString("VPNApplication_ProxyTunnel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SonicWall.
        /// </summary>
        public static string VPNApplication_SonicWall {
            get {
                return ResourceManager.GetString("VPNApplication_SonicWall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OpenSSH.
        /// </summary>
        public static string VPNApplication_SSH {
            get {
                // The key says SSH but the displayed text is "OpenSSH". Matching on either one
                // does not imply the other.
                return ResourceManager.GetString("VPNApplication_SSH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OpenSSH (Internal).
        /// </summary>
        public static string VPNApplication_SSHNative {
            get {
                // The text differs from VPNApplication_SSH only by the "(Internal)" suffix. Both
                // lookups are independent, so localizing one leaves the other unchanged.
                return ResourceManager.GetString("VPNApplication_SSHNative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm.
        /// </summary>
        public static string VPNCloseMode_Confirm {
            get {
                return ResourceManager.GetString("VPNCloseMode_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        public static string VPNCloseMode_Manually {
            get {
                // The key ends in "Manually" but the text is "Manual". That matches
                // VPNMode_Manual's wording, yet it is a separate entry.
                return ResourceManager.GetString("VPNCloseMode_Manually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On-disconnect.
        /// </summary>
        public static string VPNCloseMode_OnDisconnect {
            get {
                return ResourceManager.GetString("VPNCloseMode_OnDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        public static string VPNGroupReportFilterMode_Connection {
            get {
                // The three filter-mode labels are short nouns ("Connection", "Group", "VPN"). The
                // key VPNGroupReportFilterMode_VPNGroup shows only "VPN".
                return ResourceManager.GetString("VPNGroupReportFilterMode_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string VPNGroupReportFilterMode_Group {
            get {
                return ResourceManager.GetString("VPNGroupReportFilterMode_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN.
        /// </summary>
        public static string VPNGroupReportFilterMode_VPNGroup {
            get {
                return ResourceManager.GetString("VPNGroupReportFilterMode_VPNGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always Connect.
        /// </summary>
        public static string VPNMode_AlwaysConnect {
            get {
                return ResourceManager.GetString("VPNMode_AlwaysConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm.
        /// </summary>
        public static string VPNMode_Confirm {
            get {
                return ResourceManager.GetString("VPNMode_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect if virtual adapter is not found.
        /// </summary>
        public static string VPNMode_ConnectCantFindAdapter {
            get {
                // The key says ConnectCantFindAdapter, while the text reads "Connect if virtual
                // adapter is not found". VPNMode_ConnectWithAdapter differs in adding "specified".
                // Keep the two wordings distinct so users can tell the modes apart.
                return ResourceManager.GetString("VPNMode_ConnectCantFindAdapter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect if host cannot be pinged.
        /// </summary>
        public static string VPNMode_ConnectPingHost {
            get {
                return ResourceManager.GetString("VPNMode_ConnectPingHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect if custom host cannot be pinged.
        /// </summary>
        public static string VPNMode_ConnectPingHostCustom {
            get {
                // Differs from VPNMode_ConnectPingHost only by the word "custom".
                return ResourceManager.GetString("VPNMode_ConnectPingHostCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect if specified virtual adapter is not found.
        /// </summary>
        public static string VPNMode_ConnectWithAdapter {
            get {
                return ResourceManager.GetString("VPNMode_ConnectWithAdapter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inherited.
        /// </summary>
        public static string VPNMode_Inherited {
            get {
                return ResourceManager.GetString("VPNMode_Inherited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        public static string VPNMode_Manual {
            get {
                return ResourceManager.GetString("VPNMode_Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not connect.
        /// </summary>
        public static string VPNMode_None {
            get {
                // The key is None but the text reads "Do not connect". Contrast it with
                // WaitProgressMode_None and WifiSecurity_None, which both show "None".
                return ResourceManager.GetString("VPNMode_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt if host cannot be pinged.
        /// </summary>
        public static string VPNMode_PromptPingHost {
            get {
                return ResourceManager.GetString("VPNMode_PromptPingHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string VPNReconnectMode_Default {
            get {
                return ResourceManager.GetString("VPNReconnectMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Don&apos;t reconnect.
        /// </summary>
        public static string VPNReconnectMode_NoVPNReconnect {
            get {
                // The stored text contains an apostrophe ("Don't"). It comes back as a plain
                // character; no escaping applies to the returned string.
                return ResourceManager.GetString("VPNReconnectMode_NoVPNReconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto connect to VPN.
        /// </summary>
        public static string VPNReconnectMode_VPNReconnect {
            get {
                return ResourceManager.GetString("VPNReconnectMode_VPNReconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string WaitProgressMode_None {
            get {
                return ResourceManager.GetString("WaitProgressMode_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Bar.
        /// </summary>
        public static string WaitProgressMode_Statusbar {
            get {
                // The key spells Statusbar as one word; the text is "Status Bar".
                return ResourceManager.GetString("WaitProgressMode_Statusbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window.
        /// </summary>
        public static string WaitProgressMode_Window {
            get {
                return ResourceManager.GetString("WaitProgressMode_Window", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string WaykAuthType_Default {
            get {
                return ResourceManager.GetString("WaykAuthType_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prompt for permission.
        /// </summary>
        public static string WaykAuthType_PromptForPermission {
            get {
                return ResourceManager.GetString("WaykAuthType_PromptForPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure Remote Password.
        /// </summary>
        public static string WaykAuthType_SecureRemotePassword {
            get {
                // The text spells the term out in full ("Secure Remote Password") instead of
                // abbreviating it.
                return ResourceManager.GetString("WaykAuthType_SecureRemotePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud.
        /// </summary>
        public static string WaykDenSource_Cloud {
            get {
                return ResourceManager.GetString("WaykDenSource_Cloud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string WaykDenSource_Default {
            get {
                return ResourceManager.GetString("WaykDenSource_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string WaykDenSource_Local {
            get {
                return ResourceManager.GetString("WaykDenSource_Local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WaykNow installation folder.
        /// </summary>
        public static string WaykNowInstallationPathLabel {
            get {
                // A label for a folder setting rather than an option value. Unlike its neighbours,
                // the key has no Type_Value underscore form.
                return ResourceManager.GetString("WaykNowInstallationPathLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string WaykQualityMode_Default {
            get {
                return ResourceManager.GetString("WaykQualityMode_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        public static string WaykQualityMode_High {
            get {
                return ResourceManager.GetString("WaykQualityMode_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string WaykQualityMode_Low {
            get {
                return ResourceManager.GetString("WaykQualityMode_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string WaykQualityMode_Medium {
            get {
                return ResourceManager.GetString("WaykQualityMode_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string WebBrowserApplication_Default {
            get {
                return ResourceManager.GetString("WebBrowserApplication_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Edge.
        /// </summary>
        public static string WebBrowserApplication_Edge {
            get {
                return ResourceManager.GetString("WebBrowserApplication_Edge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mozilla FireFox.
        /// </summary>
        public static string WebBrowserApplication_FireFox {
            get {
                // The text spells the browser as "Mozilla FireFox", with a capital F inside the
                // word, matching the key.
                return ResourceManager.GetString("WebBrowserApplication_FireFox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Google Chrome.
        /// </summary>
        public static string WebBrowserApplication_GoogleChrome {
            get {
                return ResourceManager.GetString("WebBrowserApplication_GoogleChrome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet Explorer.
        /// </summary>
        public static string WebBrowserApplication_IE {
            get {
                return ResourceManager.GetString("WebBrowserApplication_IE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opera Next.
        /// </summary>
        public static string WebBrowserApplication_Opera {
            get {
                // The key ends in Opera but the text reads "Opera Next".
                return ResourceManager.GetString("WebBrowserApplication_Opera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apple Safari.
        /// </summary>
        public static string WebBrowserApplication_Safari {
            get {
                return ResourceManager.GetString("WebBrowserApplication_Safari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic.
        /// </summary>
        public static string WebBrowserAuthenticationMode_Basic {
            get {
                return ResourceManager.GetString("WebBrowserAuthenticationMode_Basic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digest.
        /// </summary>
        public static string WebBrowserAuthenticationMode_Digest {
            get {
                return ResourceManager.GetString("WebBrowserAuthenticationMode_Digest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form.
        /// </summary>
        public static string WebBrowserAuthenticationMode_Form {
            get {
                return ResourceManager.GetString("WebBrowserAuthenticationMode_Form", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTLM.
        /// </summary>
        public static string WebBrowserAuthenticationMode_Ntlm {
            get {
                // The key uses Ntlm in mixed case; the text is the upper-case "NTLM".
                return ResourceManager.GetString("WebBrowserAuthenticationMode_Ntlm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string WebBrowserHtmlProfile_Default {
            get {
                return ResourceManager.GetString("WebBrowserHtmlProfile_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile.
        /// </summary>
        public static string WebBrowserHtmlProfile_Mobile {
            get {
                return ResourceManager.GetString("WebBrowserHtmlProfile_Mobile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string WebBrowserSubApplication_Default {
            get {
                return ResourceManager.GetString("WebBrowserSubApplication_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moz .NET R19.8.
        /// </summary>
        public static string WebBrowserSubApplication_MozNETR19_8 {
            get {
                // The key replaces the dot and spaces of "Moz .NET R19.8" with underscores and
                // letters, because property names cannot contain them.
                return ResourceManager.GetString("WebBrowserSubApplication_MozNETR19_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skybound Gecko.
        /// </summary>
        public static string WebBrowserSubApplication_SkyboundGecko {
            get {
                return ResourceManager.GetString("WebBrowserSubApplication_SkyboundGecko", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administration.
        /// </summary>
        public static string WebHomePageType_Administration {
            get {
                return ResourceManager.GetString("WebHomePageType_Administration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        public static string WebHomePageType_Dashboard {
            get {
                return ResourceManager.GetString("WebHomePageType_Dashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Private Vault.
        /// </summary>
        public static string WebHomePageType_PrivateVault {
            get {
                return ResourceManager.GetString("WebHomePageType_PrivateVault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reports.
        /// </summary>
        public static string WebHomePageType_Reports {
            get {
                return ResourceManager.GetString("WebHomePageType_Reports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vault.
        /// </summary>
        public static string WebHomePageType_Vault {
            get {
                return ResourceManager.GetString("WebHomePageType_Vault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Browser.
        /// </summary>
        public static string WebImportType_WebBrowser {
            get {
                return ResourceManager.GetString("WebImportType_WebBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Data Entry.
        /// </summary>
        public static string WebImportType_WebDataEntry {
            get {
                return ResourceManager.GetString("WebImportType_WebDataEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        public static string WebTabPageMode_Always {
            get {
                return ResourceManager.GetString("WebTabPageMode_Always", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred.
        /// </summary>
        public static string WebTabPageMode_Automatic {
            get {
                // The key says Automatic but the displayed text is "Preferred". Code that compares
                // against the label should expect "Preferred".
                return ResourceManager.GetString("WebTabPageMode_Automatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        public static string WebTabPageMode_Never {
            get {
                return ResourceManager.GetString("WebTabPageMode_Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string WifiSecurity_None {
            get {
                return ResourceManager.GetString("WifiSecurity_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEP.
        /// </summary>
        public static string WifiSecurity_WEP {
            get {
                return ResourceManager.GetString("WifiSecurity_WEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WPA.
        /// </summary>
        public static string WifiSecurity_WPA {
            get {
                return ResourceManager.GetString("WifiSecurity_WPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WPA2 Enterprise.
        /// </summary>
        public static string WifiSecurity_WPA2Enterprise {
            get {
                return ResourceManager.GetString("WifiSecurity_WPA2Enterprise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WPA2 Personal.
        /// </summary>
        public static string WifiSecurity_WPA2Personal {
            get {
                // The two WPA2 entries differ only in the words "Personal" and "Enterprise".
                // WifiSecurity_WPA shows plain "WPA".
                return ResourceManager.GetString("WifiSecurity_WPA2Personal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string WindowsUITheme_Default {
            get {
                return ResourceManager.GetString("WindowsUITheme_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legacy.
        /// </summary>
        public static string WindowsUITheme_Legacy {
            get {
                // The same text "Legacy" also appears under WindowUIStyle_Legacy, with a separate
                // key for each setting.
                return ResourceManager.GetString("WindowsUITheme_Legacy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Office 2013.
        /// </summary>
        public static string WindowsUITheme_Office2013 {
            get {
                return ResourceManager.GetString("WindowsUITheme_Office2013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Office 2016.
        /// </summary>
        public static string WindowsUITheme_Office2016 {
            get {
                return ResourceManager.GetString("WindowsUITheme_Office2016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Office 2016 Dark.
        /// </summary>
        public static string WindowsUITheme_Office2016Dark {
            get {
                return ResourceManager.GetString("WindowsUITheme_Office2016Dark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docking Menu.
        /// </summary>
        public static string WindowUIStyle_DockingMenu {
            get {
                return ResourceManager.GetString("WindowUIStyle_DockingMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docking Ribbon.
        /// </summary>
        public static string WindowUIStyle_DockingRibbon {
            get {
                return ResourceManager.GetString("WindowUIStyle_DockingRibbon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legacy.
        /// </summary>
        public static string WindowUIStyle_Legacy {
            get {
                return ResourceManager.GetString("WindowUIStyle_Legacy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ask.
        /// </summary>
        public static string WorkspaceLaunchLocation_Ask {
            get {
                // The three launch-location labels ("Ask", "Main Window", "New Window") come from
                // independent lookups, so each can be translated on its own.
                return ResourceManager.GetString("WorkspaceLaunchLocation_Ask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Window.
        /// </summary>
        public static string WorkspaceLaunchLocation_MainWindow {
            get {
                return ResourceManager.GetString("WorkspaceLaunchLocation_MainWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Window.
        /// </summary>
        public static string WorkspaceLaunchLocation_NewWindow {
            get {
                return ResourceManager.GetString("WorkspaceLaunchLocation_NewWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MIT-MAGIC-COOKIE-1.
        /// </summary>
        public static string X11AuthenticationProtocol_MITMagicCookie1 {
            get {
                // The text is a fixed protocol token written in upper case with hyphens
                // ("MIT-MAGIC-COOKIE-1"). The key drops the hyphens because identifiers cannot
                // contain them.
                return ResourceManager.GetString("X11AuthenticationProtocol_MITMagicCookie1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XDM-AUTHORIZATION-1.
        /// </summary>
        public static string X11AuthenticationProtocol_XDMAuthorization1 {
            get {
                // Like the entry above, the text is the hyphenated token "XDM-AUTHORIZATION-1",
                // and the key drops the hyphens.
                return ResourceManager.GetString("X11AuthenticationProtocol_XDMAuthorization1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account.
        /// </summary>
        public static string XmlTransferType_Account {
            get {
                // The transfer-type labels are single words ("Account", "Credential", "Web"). As
                // with every getter here, a key missing from all cultures yields null, so callers
                // that show the text should allow for that.
                return ResourceManager.GetString("XmlTransferType_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credential.
        /// </summary>
        public static string XmlTransferType_Credential {
            get {
                return ResourceManager.GetString("XmlTransferType_Credential", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        public static string XmlTransferType_Web {
            get {
                return ResourceManager.GetString("XmlTransferType_Web", resourceCulture);
            }
        }
    }
}
