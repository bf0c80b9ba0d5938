namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string StatusWarningLarge {
            get {
                return ResourceManager.GetString("StatusWarningLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StatusWarningSmall {
            get {
                return ResourceManager.GetString("StatusWarningSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SteamLarge {
            get {
                return ResourceManager.GetString("SteamLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string StumbleUponLarge {
            get {
                return ResourceManager.GetString("StumbleUponLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SubConnectionsSectionLarge {
            get {
                return ResourceManager.GetString("SubConnectionsSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SubConnectionsSectionSelectedLarge {
            get {
                return ResourceManager.GetString("SubConnectionsSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SubConnectionsSectionSelectedSmall {
            get {
                return ResourceManager.GetString("SubConnectionsSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SubConnectionsSectionSmall {
            get {
                return ResourceManager.GetString("SubConnectionsSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SubConnectionsTemplate {
            get {
                return ResourceManager.GetString("SubConnectionsTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SubConnectionsTemplateSelected {
            get {
                return ResourceManager.GetString("SubConnectionsTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SyncEc264x64 {
            get {
                return ResourceManager.GetString("SyncEc264x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SyncEc2Large {
            get {
                return ResourceManager.GetString("SyncEc2Large", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SyncEc2Small {
            get {
                return ResourceManager.GetString("SyncEc2Small", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SystemInformationLarge {
            get {
                return ResourceManager.GetString("SystemInformationLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string SystemInformationSmall {
            get {
                return ResourceManager.GetString("SystemInformationSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TDBankLarge {
            get {
                return ResourceManager.GetString("TDBankLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TemplateGroupLarge {
            get {
                return ResourceManager.GetString("TemplateGroupLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TemplateGroupSmall {
            get {
                return ResourceManager.GetString("TemplateGroupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TemplateLarge {
            get {
                return ResourceManager.GetString("TemplateLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TemplateSmall {
            get {
                return ResourceManager.GetString("TemplateSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TerminalServicesLarge {
            get {
                return ResourceManager.GetString("TerminalServicesLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TerminalServicesSmall {
            get {
                return ResourceManager.GetString("TerminalServicesSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGreenBowVPNLarge {
            get {
                return ResourceManager.GetString("TheGreenBowVPNLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TheGreenBowVPNSmall {
            get {
                return ResourceManager.GetString("TheGreenBowVPNSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TightVNCLarge {
            get {
                return ResourceManager.GetString("TightVNCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TightVNCSmall {
            get {
                return ResourceManager.GetString("TightVNCSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ToolsLarge {
            get {
                return ResourceManager.GetString("ToolsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ToolsSmall {
            get {
                return ResourceManager.GetString("ToolsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ToolsTemplate {
            get {
                return ResourceManager.GetString("ToolsTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ToolsTemplateSelected {
            get {
                return ResourceManager.GetString("ToolsTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TraceRouteLarge {
            get {
                return ResourceManager.GetString("TraceRouteLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TraceRouteSmall {
            get {
                return ResourceManager.GetString("TraceRouteSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TransparentSmall {
            get {
                return ResourceManager.GetString("TransparentSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TravelLarge {
            get {
                return ResourceManager.GetString("TravelLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TravelSmall {
            get {
                return ResourceManager.GetString("TravelSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TreeViewCollapseLarge {
            get {
                return ResourceManager.GetString("TreeViewCollapseLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TreeViewCollapseSmall {
            get {
                return ResourceManager.GetString("TreeViewCollapseSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TreeViewExpandLarge {
            get {
                return ResourceManager.GetString("TreeViewExpandLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TreeViewExpandSmall {
            get {
                return ResourceManager.GetString("TreeViewExpandSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TumblrLarge {
            get {
                return ResourceManager.GetString("TumblrLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TwitterLarge {
            get {
                return ResourceManager.GetString("TwitterLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string TypingMacroTemplate {
            get {
                return ResourceManager.GetString("TypingMacroTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UltraVNCLarge {
            get {
                return ResourceManager.GetString("UltraVNCLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UltraVNCSmall {
            get {
                return ResourceManager.GetString("UltraVNCSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UndockLarge {
            get {
                return ResourceManager.GetString("UndockLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UndockSmall {
            get {
                return ResourceManager.GetString("UndockSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UpdateDocumentTemplate {
            get {
                return ResourceManager.GetString("UpdateDocumentTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UpdateLarge {
            get {
                return ResourceManager.GetString("UpdateLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UpdateSmall {
            get {
                return ResourceManager.GetString("UpdateSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string URLTemplate {
            get {
                return ResourceManager.GetString("URLTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserInterfaceSectionLarge {
            get {
                return ResourceManager.GetString("UserInterfaceSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserInterfaceSectionSelectedLarge {
            get {
                return ResourceManager.GetString("UserInterfaceSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserInterfaceSectionSelectedSmall {
            get {
                return ResourceManager.GetString("UserInterfaceSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserInterfaceSectionSmall {
            get {
                return ResourceManager.GetString("UserInterfaceSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserLarge {
            get {
                return ResourceManager.GetString("UserLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string UserSmall {
            get {
                return ResourceManager.GetString("UserSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewApplicationLogLarge {
            get {
                return ResourceManager.GetString("ViewApplicationLogLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewApplicationLogSmall {
            get {
                return ResourceManager.GetString("ViewApplicationLogSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewHistoryLarge {
            get {
                return ResourceManager.GetString("ViewHistoryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewHistorySmall {
            get {
                return ResourceManager.GetString("ViewHistorySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewLarge {
            get {
                return ResourceManager.GetString("ViewLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewSmall {
            get {
                return ResourceManager.GetString("ViewSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string ViewTemplate {
            get {
                return ResourceManager.GetString("ViewTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VimeoLarge {
            get {
                return ResourceManager.GetString("VimeoLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VMWareInfraLarge {
            get {
                return ResourceManager.GetString("VMWareInfraLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VMWareInfraSmall {
            get {
                return ResourceManager.GetString("VMWareInfraSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VMWareWorkstationLarge {
            get {
                return ResourceManager.GetString("VMWareWorkstationLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VMWareWorkstationSmall {
            get {
                return ResourceManager.GetString("VMWareWorkstationSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNAppleLarge {
            get {
                return ResourceManager.GetString("VPNAppleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNAppleSmall {
            get {
                return ResourceManager.GetString("VPNAppleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNCiscoLarge {
            get {
                return ResourceManager.GetString("VPNCiscoLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNCiscoSmall {
            get {
                return ResourceManager.GetString("VPNCiscoSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNCloseLarge {
            get {
                return ResourceManager.GetString("VPNCloseLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNCloseSmall {
            get {
                return ResourceManager.GetString("VPNCloseSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNCustomLarge {
            get {
                return ResourceManager.GetString("VPNCustomLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNCustomSmall {
            get {
                return ResourceManager.GetString("VPNCustomSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNExistingLarge {
            get {
                return ResourceManager.GetString("VPNExistingLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNExistingSmall {
            get {
                return ResourceManager.GetString("VPNExistingSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNGatewayLarge {
            get {
                return ResourceManager.GetString("VPNGatewayLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNGatewaySmall {
            get {
                return ResourceManager.GetString("VPNGatewaySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNJumpLarge {
            get {
                return ResourceManager.GetString("VPNJumpLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNJumpSmall {
            get {
                return ResourceManager.GetString("VPNJumpSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNMicrosoftLarge {
            get {
                return ResourceManager.GetString("VPNMicrosoftLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNMicrosoftSmall {
            get {
                return ResourceManager.GetString("VPNMicrosoftSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNNoLarge {
            get {
                return ResourceManager.GetString("VPNNoLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNNoSmall {
            get {
                return ResourceManager.GetString("VPNNoSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNOpenLarge {
            get {
                return ResourceManager.GetString("VPNOpenLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNOpenSmall {
            get {
                return ResourceManager.GetString("VPNOpenSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNProxyTunnelLarge {
            get {
                return ResourceManager.GetString("VPNProxyTunnelLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNProxyTunnelSmall {
            get {
                return ResourceManager.GetString("VPNProxyTunnelSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNSectionSelectedSmall {
            get {
                return ResourceManager.GetString("VPNSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNSectionSmall {
            get {
                return ResourceManager.GetString("VPNSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNSonicWallLarge {
            get {
                return ResourceManager.GetString("VPNSonicWallLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNSonicWallSmall {
            get {
                return ResourceManager.GetString("VPNSonicWallSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNSshLarge {
            get {
                return ResourceManager.GetString("VPNSshLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNSshSmall {
            get {
                return ResourceManager.GetString("VPNSshSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNTheGreenBowVPNLarge {
            get {
                return ResourceManager.GetString("VPNTheGreenBowVPNLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string VPNTheGreenBowVPNSmall {
            get {
                return ResourceManager.GetString("VPNTheGreenBowVPNSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WakeOnLanSectionLarge {
            get {
                return ResourceManager.GetString("WakeOnLanSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WakeOnLanSectionSelectedLarge {
            get {
                return ResourceManager.GetString("WakeOnLanSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WakeOnLanSectionSelectedSmall {
            get {
                return ResourceManager.GetString("WakeOnLanSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WakeOnLanSectionSmall {
            get {
                return ResourceManager.GetString("WakeOnLanSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WellsFargoLarge {
            get {
                return ResourceManager.GetString("WellsFargoLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WindowNextLarge {
            get {
                return ResourceManager.GetString("WindowNextLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WindowNextSmall {
            get {
                return ResourceManager.GetString("WindowNextSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WOLLarge {
            get {
                return ResourceManager.GetString("WOLLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string WOLSmall {
            get {
                return ResourceManager.GetString("WOLSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
