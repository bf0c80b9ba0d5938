namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {

        public static string SubscriptionProductType_None {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171147), resourceCulture);
            }
        }

        public static string SubscriptionProductType_Pro {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171204), resourceCulture);
            }
        }

        public static string SyncActionEntryMismatch_Delete {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171259), resourceCulture);
            }
        }

        public static string SyncActionEntryMismatch_MoveTo {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171320), resourceCulture);
            }
        }

        public static string SyncActionEntryMismatch_None {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171381), resourceCulture);
            }
        }

        public static string SyncConnectionType_ActiveDirectory {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171438), resourceCulture);
            }
        }

        public static string SyncConnectionType_CSV {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171507), resourceCulture);
            }
        }

        public static string SyncConnectionType_EC2 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171552), resourceCulture);
            }
        }

        public static string SyncConnectionType_HyperV {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171597), resourceCulture);
            }
        }

        public static string SyncConnectionType_RDM {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171648), resourceCulture);
            }
        }

        public static string SyncConnectionType_ScreenConnect {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171693), resourceCulture);
            }
        }

        public static string SyncConnectionType_Spiceworks {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171758), resourceCulture);
            }
        }

        public static string SyncConnectionType_VMWare {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171817), resourceCulture);
            }
        }

        public static string SyslogSenderProtocol_TCP {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171868), resourceCulture);
            }
        }

        public static string SyslogSenderProtocol_UDP {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171917), resourceCulture);
            }
        }

        public static string TabGroupBehavior_Default {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(171966), resourceCulture);
            }
        }

        public static string TabGroupBehavior_OpenedConnection {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172015), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__1 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172082), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__10 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172119), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__11 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172158), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__12 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172197), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__13 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172236), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__14 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172275), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__15 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172314), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__16 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172353), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__17 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172392), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__18 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172431), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__19 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172470), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__2 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172509), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__20 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172546), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__21 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172585), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__22 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172624), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__23 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172663), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__24 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172702), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__25 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172741), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__26 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172780), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__27 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172819), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__28 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172858), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__29 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172897), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__3 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172936), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__30 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(172973), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__31 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173012), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__4 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173051), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__5 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173088), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__6 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173125), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__7 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173162), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__8 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173199), resourceCulture);
            }
        }

        public static string TaskDaysOfMonth__9 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173236), resourceCulture);
            }
        }

        public static string TaskTriggerUnitOfTime_days {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173273), resourceCulture);
            }
        }

        public static string TaskTriggerUnitOfTime_hours {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173326), resourceCulture);
            }
        }

        public static string TaskTriggerUnitOfTime_minutes {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173381), resourceCulture);
            }
        }

        public static string TaskTriggerUnitOfTime_seconds {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173440), resourceCulture);
            }
        }

        public static string TeamViewerConnectionType_Choose {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173499), resourceCulture);
            }
        }

        public static string TeamViewerConnectionType_FileTranfer {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173562), resourceCulture);
            }
        }

        public static string TeamViewerConnectionType_Presentation {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173635), resourceCulture);
            }
        }

        public static string TeamViewerConnectionType_RemoteControl {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173710), resourceCulture);
            }
        }

        public static string TeamViewerConnectionType_VPN {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173787), resourceCulture);
            }
        }

        public static string TeamViewerConsoleMode_Default {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173844), resourceCulture);
            }
        }

        public static string TeamViewerConsoleMode_Flash {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173903), resourceCulture);
            }
        }

        public static string TeamViewerManagerDatabaseType_Sqlite {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(173958), resourceCulture);
            }
        }

        public static string TeamViewerManagerDatabaseType_SQLServer {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174031), resourceCulture);
            }
        }

        public static string TelnetColors_Black {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174110), resourceCulture);
            }
        }

        public static string TelnetColors_Blue {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174147), resourceCulture);
            }
        }

        public static string TelnetColors_Cyan {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174182), resourceCulture);
            }
        }

        public static string TelnetColors_DarkGray {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174217), resourceCulture);
            }
        }

        public static string TelnetColors_DarkMagenta {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174260), resourceCulture);
            }
        }

        public static string TelnetColors_DarkRed {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174309), resourceCulture);
            }
        }

        public static string TelnetColors_Green {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174350), resourceCulture);
            }
        }

        public static string TelnetColors_LightBlue {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174387), resourceCulture);
            }
        }

        public static string TelnetColors_LightCyan {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174432), resourceCulture);
            }
        }

        public static string TelnetColors_LightGray {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174477), resourceCulture);
            }
        }

        public static string TelnetColors_LightGreen {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174522), resourceCulture);
            }
        }

        public static string TelnetColors_LightYellow {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174569), resourceCulture);
            }
        }

        public static string TelnetColors_Magenta {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174618), resourceCulture);
            }
        }

        public static string TelnetColors_Red {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174659), resourceCulture);
            }
        }

        public static string TelnetColors_White {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174692), resourceCulture);
            }
        }

        public static string TelnetColors_Yellow {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174729), resourceCulture);
            }
        }

        public static string TelnetColorScheme_Color {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174768), resourceCulture);
            }
        }

        public static string TelnetColorScheme_Custom {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174815), resourceCulture);
            }
        }

        public static string TelnetColorScheme_CustomRGB {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174864), resourceCulture);
            }
        }

        public static string TelnetColorScheme_Monochrome {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174919), resourceCulture);
            }
        }

        public static string TelnetColorScheme_None {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(174976), resourceCulture);
            }
        }

        public static string TelnetProxyType_HttpConnect {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175021), resourceCulture);
            }
        }

        public static string TelnetProxyType_None {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175076), resourceCulture);
            }
        }

        public static string TelnetProxyType_Socks4 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175117), resourceCulture);
            }
        }

        public static string TelnetProxyType_Socks4a {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175162), resourceCulture);
            }
        }

        public static string TelnetProxyType_Socks5 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175209), resourceCulture);
            }
        }

        public static string TelnetTerminalDnsLookupType_Automatic {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175254), resourceCulture);
            }
        }

        public static string TelnetTerminalDnsLookupType_No {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175329), resourceCulture);
            }
        }

        public static string TelnetTerminalDnsLookupType_Yes {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175390), resourceCulture);
            }
        }

        public static string TelnetTerminalProxyType_Http {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175453), resourceCulture);
            }
        }

        public static string TelnetTerminalProxyType_Local {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175510), resourceCulture);
            }
        }

        public static string TelnetTerminalProxyType_None {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175569), resourceCulture);
            }
        }

        public static string TelnetTerminalProxyType_Socks4 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175626), resourceCulture);
            }
        }

        public static string TelnetTerminalProxyType_Socks5 {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175687), resourceCulture);
            }
        }

        public static string TelnetTerminalProxyType_Telnet {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175748), resourceCulture);
            }
        }

        public static string Template_Default {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175809), resourceCulture);
            }
        }

        public static string Template_PasswordComplexity {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175842), resourceCulture);
            }
        }

        public static string TeradiciPCOIPClientMode_Default {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175897), resourceCulture);
            }
        }

        public static string TeradiciPCOIPClientMode_None {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(175960), resourceCulture);
            }
        }

        public static string TeradiciPCOIPClientMode_Required {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(176017), resourceCulture);
            }
        }

        public static string TeradiciPCOIPClientMode_Warn {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(176082), resourceCulture);
            }
        }

        public static string TerminalAutoWrap_Default {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(176139), resourceCulture);
            }
        }

        public static string TerminalAutoWrap_Off {
            get {
                return ResourceManager.GetString(global::Daldevel.RemoteDesktopManager.Properties.ﾠA.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(176188), resourceCulture);
            }
        }
    }
}
