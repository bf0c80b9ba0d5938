namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string StatusWarningLarge {
            get {
                return ResourceManager.GetString("StatusWarningLarge", resourceCulture);
            }
        }
        
        public static string StatusWarningSmall {
            get {
                return ResourceManager.GetString("StatusWarningSmall", resourceCulture);
            }
        }
        
        public static string SteamLarge {
            get {
                return ResourceManager.GetString("SteamLarge", resourceCulture);
            }
        }
        
        public static string StumbleUponLarge {
            get {
                return ResourceManager.GetString("StumbleUponLarge", resourceCulture);
            }
        }
        
        public static string SubConnectionsSectionLarge {
            get {
                return ResourceManager.GetString("SubConnectionsSectionLarge", resourceCulture);
            }
        }
        
        public static string SubConnectionsSectionSelectedLarge {
            get {
                return ResourceManager.GetString("SubConnectionsSectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string SubConnectionsSectionSelectedSmall {
            get {
                return ResourceManager.GetString("SubConnectionsSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string SubConnectionsSectionSmall {
            get {
                return ResourceManager.GetString("SubConnectionsSectionSmall", resourceCulture);
            }
        }
        
        public static string SubConnectionsTemplate {
            get {
                return ResourceManager.GetString("SubConnectionsTemplate", resourceCulture);
            }
        }
        
        public static string SubConnectionsTemplateSelected {
            get {
                return ResourceManager.GetString("SubConnectionsTemplateSelected", resourceCulture);
            }
        }
        
        public static string SyncEc264x64 {
            get {
                return ResourceManager.GetString("SyncEc264x64", resourceCulture);
            }
        }
        
        public static string SyncEc2Large {
            get {
                return ResourceManager.GetString("SyncEc2Large", resourceCulture);
            }
        }
        
        public static string SyncEc2Small {
            get {
                return ResourceManager.GetString("SyncEc2Small", resourceCulture);
            }
        }
        
        public static string SystemInformationLarge {
            get {
                return ResourceManager.GetString("SystemInformationLarge", resourceCulture);
            }
        }
        
        public static string SystemInformationSmall {
            get {
                return ResourceManager.GetString("SystemInformationSmall", resourceCulture);
            }
        }
        
        public static string TDBankLarge {
            get {
                return ResourceManager.GetString("TDBankLarge", resourceCulture);
            }
        }
        
        public static string TemplateGroupLarge {
            get {
                return ResourceManager.GetString("TemplateGroupLarge", resourceCulture);
            }
        }
        
        public static string TemplateGroupSmall {
            get {
                return ResourceManager.GetString("TemplateGroupSmall", resourceCulture);
            }
        }
        
        public static string TemplateLarge {
            get {
                return ResourceManager.GetString("TemplateLarge", resourceCulture);
            }
        }
        
        public static string TemplateSmall {
            get {
                return ResourceManager.GetString("TemplateSmall", resourceCulture);
            }
        }
        
        public static string TerminalServicesLarge {
            get {
                return ResourceManager.GetString("TerminalServicesLarge", resourceCulture);
            }
        }
        
        public static string TerminalServicesSmall {
            get {
                return ResourceManager.GetString("TerminalServicesSmall", resourceCulture);
            }
        }
        
        public static string TheGreenBowVPNLarge {
            get {
                return ResourceManager.GetString("TheGreenBowVPNLarge", resourceCulture);
            }
        }
        
        public static string TheGreenBowVPNSmall {
            get {
                return ResourceManager.GetString("TheGreenBowVPNSmall", resourceCulture);
            }
        }
        
        public static string TightVNCLarge {
            get {
                return ResourceManager.GetString("TightVNCLarge", resourceCulture);
            }
        }
        
        public static string TightVNCSmall {
            get {
                return ResourceManager.GetString("TightVNCSmall", resourceCulture);
            }
        }
        
        public static string ToolsLarge {
            get {
                return ResourceManager.GetString("ToolsLarge", resourceCulture);
            }
        }
        
        public static string ToolsSmall {
            get {
                return ResourceManager.GetString("ToolsSmall", resourceCulture);
            }
        }
        
        public static string ToolsTemplate {
            get {
                return ResourceManager.GetString("ToolsTemplate", resourceCulture);
            }
        }
        
        public static string ToolsTemplateSelected {
            get {
                return ResourceManager.GetString("ToolsTemplateSelected", resourceCulture);
            }
        }
        
        public static string TraceRouteLarge {
            get {
                return ResourceManager.GetString("TraceRouteLarge", resourceCulture);
            }
        }
        
        public static string TraceRouteSmall {
            get {
                return ResourceManager.GetString("TraceRouteSmall", resourceCulture);
            }
        }
        
        public static string TransparentSmall {
            get {
                return ResourceManager.GetString("TransparentSmall", resourceCulture);
            }
        }
        
        public static string TravelLarge {
            get {
                return ResourceManager.GetString("TravelLarge", resourceCulture);
            }
        }
        
        public static string TravelSmall {
            get {
                return ResourceManager.GetString("TravelSmall", resourceCulture);
            }
        }
        
        public static string TreeViewCollapseLarge {
            get {
                return ResourceManager.GetString("TreeViewCollapseLarge", resourceCulture);
            }
        }
        
        public static string TreeViewCollapseSmall {
            get {
                return ResourceManager.GetString("TreeViewCollapseSmall", resourceCulture);
            }
        }
        
        public static string TreeViewExpandLarge {
            get {
                return ResourceManager.GetString("TreeViewExpandLarge", resourceCulture);
            }
        }
        
        public static string TreeViewExpandSmall {
            get {
                return ResourceManager.GetString("TreeViewExpandSmall", resourceCulture);
            }
        }
        
        public static string TumblrLarge {
            get {
                return ResourceManager.GetString("TumblrLarge", resourceCulture);
            }
        }
        
        public static string TwitterLarge {
            get {
                return ResourceManager.GetString("TwitterLarge", resourceCulture);
            }
        }
        
        public static string TypingMacroTemplate {
            get {
                return ResourceManager.GetString("TypingMacroTemplate", resourceCulture);
            }
        }
        
        public static string UltraVNCLarge {
            get {
                return ResourceManager.GetString("UltraVNCLarge", resourceCulture);
            }
        }
        
        public static string UltraVNCSmall {
            get {
                return ResourceManager.GetString("UltraVNCSmall", resourceCulture);
            }
        }
        
        public static string UndockLarge {
            get {
                return ResourceManager.GetString("UndockLarge", resourceCulture);
            }
        }
        
        public static string UndockSmall {
            get {
                return ResourceManager.GetString("UndockSmall", resourceCulture);
            }
        }
        
        public static string UpdateDocumentTemplate {
            get {
                return ResourceManager.GetString("UpdateDocumentTemplate", resourceCulture);
            }
        }
        
        public static string UpdateLarge {
            get {
                return ResourceManager.GetString("UpdateLarge", resourceCulture);
            }
        }
        
        public static string UpdateSmall {
            get {
                return ResourceManager.GetString("UpdateSmall", resourceCulture);
            }
        }
        
        public static string URLTemplate {
            get {
                return ResourceManager.GetString("URLTemplate", resourceCulture);
            }
        }
        
        public static string UserInterfaceSectionLarge {
            get {
                return ResourceManager.GetString("UserInterfaceSectionLarge", resourceCulture);
            }
        }
        
        public static string UserInterfaceSectionSelectedLarge {
            get {
                return ResourceManager.GetString("UserInterfaceSectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string UserInterfaceSectionSelectedSmall {
            get {
                return ResourceManager.GetString("UserInterfaceSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string UserInterfaceSectionSmall {
            get {
                return ResourceManager.GetString("UserInterfaceSectionSmall", resourceCulture);
            }
        }
        
        public static string UserLarge {
            get {
                return ResourceManager.GetString("UserLarge", resourceCulture);
            }
        }
        
        public static string UserSmall {
            get {
                return ResourceManager.GetString("UserSmall", resourceCulture);
            }
        }
        
        public static string ViewApplicationLogLarge {
            get {
                return ResourceManager.GetString("ViewApplicationLogLarge", resourceCulture);
            }
        }
        
        public static string ViewApplicationLogSmall {
            get {
                return ResourceManager.GetString("ViewApplicationLogSmall", resourceCulture);
            }
        }
        
        public static string ViewHistoryLarge {
            get {
                return ResourceManager.GetString("ViewHistoryLarge", resourceCulture);
            }
        }
        
        public static string ViewHistorySmall {
            get {
                return ResourceManager.GetString("ViewHistorySmall", resourceCulture);
            }
        }
        
        public static string ViewLarge {
            get {
                return ResourceManager.GetString("ViewLarge", resourceCulture);
            }
        }
        
        public static string ViewSmall {
            get {
                return ResourceManager.GetString("ViewSmall", resourceCulture);
            }
        }
        
        public static string ViewTemplate {
            get {
                return ResourceManager.GetString("ViewTemplate", resourceCulture);
            }
        }
        
        public static string VimeoLarge {
            get {
                return ResourceManager.GetString("VimeoLarge", resourceCulture);
            }
        }
        
        public static string VMWareInfraLarge {
            get {
                return ResourceManager.GetString("VMWareInfraLarge", resourceCulture);
            }
        }
        
        public static string VMWareInfraSmall {
            get {
                return ResourceManager.GetString("VMWareInfraSmall", resourceCulture);
            }
        }
        
        public static string VMWareWorkstationLarge {
            get {
                return ResourceManager.GetString("VMWareWorkstationLarge", resourceCulture);
            }
        }
        
        public static string VMWareWorkstationSmall {
            get {
                return ResourceManager.GetString("VMWareWorkstationSmall", resourceCulture);
            }
        }
        
        public static string VPNAppleLarge {
            get {
                return ResourceManager.GetString("VPNAppleLarge", resourceCulture);
            }
        }
        
        public static string VPNAppleSmall {
            get {
                return ResourceManager.GetString("VPNAppleSmall", resourceCulture);
            }
        }
        
        public static string VPNCiscoLarge {
            get {
                return ResourceManager.GetString("VPNCiscoLarge", resourceCulture);
            }
        }
        
        public static string VPNCiscoSmall {
            get {
                return ResourceManager.GetString("VPNCiscoSmall", resourceCulture);
            }
        }
        
        public static string VPNCloseLarge {
            get {
                return ResourceManager.GetString("VPNCloseLarge", resourceCulture);
            }
        }
        
        public static string VPNCloseSmall {
            get {
                return ResourceManager.GetString("VPNCloseSmall", resourceCulture);
            }
        }
        
        public static string VPNCustomLarge {
            get {
                return ResourceManager.GetString("VPNCustomLarge", resourceCulture);
            }
        }
        
        public static string VPNCustomSmall {
            get {
                return ResourceManager.GetString("VPNCustomSmall", resourceCulture);
            }
        }
        
        public static string VPNExistingLarge {
            get {
                return ResourceManager.GetString("VPNExistingLarge", resourceCulture);
            }
        }
        
        public static string VPNExistingSmall {
            get {
                return ResourceManager.GetString("VPNExistingSmall", resourceCulture);
            }
        }
        
        public static string VPNGatewayLarge {
            get {
                return ResourceManager.GetString("VPNGatewayLarge", resourceCulture);
            }
        }
        
        public static string VPNGatewaySmall {
            get {
                return ResourceManager.GetString("VPNGatewaySmall", resourceCulture);
            }
        }
        
        public static string VPNJumpLarge {
            get {
                return ResourceManager.GetString("VPNJumpLarge", resourceCulture);
            }
        }
        
        public static string VPNJumpSmall {
            get {
                return ResourceManager.GetString("VPNJumpSmall", resourceCulture);
            }
        }
        
        public static string VPNMicrosoftLarge {
            get {
                return ResourceManager.GetString("VPNMicrosoftLarge", resourceCulture);
            }
        }
        
        public static string VPNMicrosoftSmall {
            get {
                return ResourceManager.GetString("VPNMicrosoftSmall", resourceCulture);
            }
        }
        
        public static string VPNNoLarge {
            get {
                return ResourceManager.GetString("VPNNoLarge", resourceCulture);
            }
        }
        
        public static string VPNNoSmall {
            get {
                return ResourceManager.GetString("VPNNoSmall", resourceCulture);
            }
        }
        
        public static string VPNOpenLarge {
            get {
                return ResourceManager.GetString("VPNOpenLarge", resourceCulture);
            }
        }
        
        public static string VPNOpenSmall {
            get {
                return ResourceManager.GetString("VPNOpenSmall", resourceCulture);
            }
        }
        
        public static string VPNProxyTunnelLarge {
            get {
                return ResourceManager.GetString("VPNProxyTunnelLarge", resourceCulture);
            }
        }
        
        public static string VPNProxyTunnelSmall {
            get {
                return ResourceManager.GetString("VPNProxyTunnelSmall", resourceCulture);
            }
        }
        
        public static string VPNSectionSelectedSmall {
            get {
                return ResourceManager.GetString("VPNSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string VPNSectionSmall {
            get {
                return ResourceManager.GetString("VPNSectionSmall", resourceCulture);
            }
        }
        
        public static string VPNSonicWallLarge {
            get {
                return ResourceManager.GetString("VPNSonicWallLarge", resourceCulture);
            }
        }
        
        public static string VPNSonicWallSmall {
            get {
                return ResourceManager.GetString("VPNSonicWallSmall", resourceCulture);
            }
        }
        
        public static string VPNSshLarge {
            get {
                return ResourceManager.GetString("VPNSshLarge", resourceCulture);
            }
        }
        
        public static string VPNSshSmall {
            get {
                return ResourceManager.GetString("VPNSshSmall", resourceCulture);
            }
        }
        
        public static string VPNTheGreenBowVPNLarge {
            get {
                return ResourceManager.GetString("VPNTheGreenBowVPNLarge", resourceCulture);
            }
        }
        
        public static string VPNTheGreenBowVPNSmall {
            get {
                return ResourceManager.GetString("VPNTheGreenBowVPNSmall", resourceCulture);
            }
        }
        
        public static string WakeOnLanSectionLarge {
            get {
                return ResourceManager.GetString("WakeOnLanSectionLarge", resourceCulture);
            }
        }
        
        public static string WakeOnLanSectionSelectedLarge {
            get {
                return ResourceManager.GetString("WakeOnLanSectionSelectedLarge", resourceCulture);
            }
        }
        
        public static string WakeOnLanSectionSelectedSmall {
            get {
                return ResourceManager.GetString("WakeOnLanSectionSelectedSmall", resourceCulture);
            }
        }
        
        public static string WakeOnLanSectionSmall {
            get {
                return ResourceManager.GetString("WakeOnLanSectionSmall", resourceCulture);
            }
        }
        
        public static string WellsFargoLarge {
            get {
                return ResourceManager.GetString("WellsFargoLarge", resourceCulture);
            }
        }
        
        public static string WindowNextLarge {
            get {
                return ResourceManager.GetString("WindowNextLarge", resourceCulture);
            }
        }
        
        public static string WindowNextSmall {
            get {
                return ResourceManager.GetString("WindowNextSmall", resourceCulture);
            }
        }
        
        public static string WOLLarge {
            get {
                return ResourceManager.GetString("WOLLarge", resourceCulture);
            }
        }
        
        public static string WOLSmall {
            get {
                return ResourceManager.GetString("WOLSmall", resourceCulture);
            }
        }
    }
}
