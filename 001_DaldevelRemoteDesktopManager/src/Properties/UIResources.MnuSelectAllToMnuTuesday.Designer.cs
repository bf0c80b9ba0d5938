namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {

        /// <summary>
        ///   Looks up a localized string similar to &amp;Select All.
        /// </summary>
        public static string mnuSelectAll {
            get {
                return ResourceManager.GetString("A__a_mnuSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select All.
        /// </summary>
        public static string mnuSelectAllWithoutAmpersand {
            get {
                return ResourceManager.GetString("mnuSelectAllWithoutAmpersand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selectio&amp;n &amp;Dashboard.
        /// </summary>
        public static string mnuSelectDashboard {
            get {
                return ResourceManager.GetString("A__a_n___A__Dashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selection &amp;dashboard of the connection.
        /// </summary>
        public static string mnuSelectDashboardOfConnection {
            get {
                return ResourceManager.GetString("A__a_dashboard_of_the_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&amp;elect Fo&amp;nt....
        /// </summary>
        public static string mnuSelectFont {
            get {
                return ResourceManager.GetString("A__a_n_A__A__nt__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select &amp;Next Tab.
        /// </summary>
        public static string mnuSelectNextTab {
            get {
                return ResourceManager.GetString("A__a_Next_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select &amp;Previous Tab.
        /// </summary>
        public static string mnuSelectPreviousTab {
            get {
                return ResourceManager.GetString("A__a_Previous_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select T&amp;ree List.
        /// </summary>
        public static string mnuSelectTreeList {
            get {
                return ResourceManager.GetString("A__a_Tree_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Send Alt-F4.
        /// </summary>
        public static string mnuSendAltF4 {
            get {
                return ResourceManager.GetString("A__a_nd_Alt_F4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Ctrl&amp;-Alt-&amp;Delete.
        /// </summary>
        public static string mnuSendCtrlAltDelete {
            get {
                return ResourceManager.GetString("Send_Ctrl_A__-Alt-A__Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Ctrl&amp;-Esca&amp;pe.
        /// </summary>
        public static string mnuSendCtrlEscape {
            get {
                return ResourceManager.GetString("Send_Ctrl_A__-Esca_pe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send App&amp;bar.
        /// </summary>
        public static string mnuSendRemoteSessionActionAppbar {
            get {
                return ResourceManager.GetString("Send_App_A__bar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send A&amp;pp Switch.
        /// </summary>
        public static string mnuSendRemoteSessionActionAppSwitch {
            get {
                return ResourceManager.GetString("Send_A__pp_Switch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send C&amp;harms.
        /// </summary>
        public static string mnuSendRemoteSessionActionCharms {
            get {
                return ResourceManager.GetString("Send_C__harms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send &amp;Snap.
        /// </summary>
        public static string mnuSendRemoteSessionActionSnap {
            get {
                return ResourceManager.GetString("Send_A__nap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Start S&amp;creen.
        /// </summary>
        public static string mnuSendRemoteSessionActionStartScreen {
            get {
                return ResourceManager.GetString("Send_Start_S__creen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Ultra S&amp;witch Desktop.
        /// </summary>
        public static string mnuSendUltraSwitchDesktop {
            get {
                return ResourceManager.GetString("Send_Ultra_S__witch_Desktop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Home Page.
        /// </summary>
        public static string mnuServerHomePage {
            get {
                return ResourceManager.GetString("Server_Home_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Management Ser&amp;ver Console.
        /// </summary>
        public static string mnuServerRemoteManagement {
            get {
                return ResourceManager.GetString("Management_Ser_A__ver_Console", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servic&amp;es....
        /// </summary>
        public static string mnuServices {
            get {
                return ResourceManager.GetString("Servic_A__es_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session Script Tool Manager.
        /// </summary>
        public static string mnuSessionScriptToolManager {
            get {
                return ResourceManager.GetString("Session_Script_Tool_Manager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set As De&amp;fault.
        /// </summary>
        public static string mnuSetAsDefault {
            get {
                return ResourceManager.GetString("Set_As_De_A__fault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Boo&amp;kmark.
        /// </summary>
        public static string mnuSetBookmark {
            get {
                return ResourceManager.GetString("Set_Boo_A__kmark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&amp;ettings.
        /// </summary>
        public static string mnuSettings {
            get {
                return ResourceManager.GetString("A__ettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to De&amp;fault.
        /// </summary>
        public static string mnuSetToDefault {
            get {
                return ResourceManager.GetString("Set_to_De_A__fault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to #Disabled.
        /// </summary>
        public static string mnuSetToDisabled {
            get {
                return ResourceManager.GetString("mnuSetToDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to Expired...
        /// </summary>
        public static string mnuSetToExpired {
            get {
                return ResourceManager.GetString("mnuSetToExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Lock....
        /// </summary>
        public static string mnuSetToLocked {
            get {
                return ResourceManager.GetString("mnuSetToLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to Warning....
        /// </summary>
        public static string mnuSetToWarning {
            get {
                return ResourceManager.GetString("mnuSetToWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Advanced PVM Entry.
        /// </summary>
        public static string mnuShowAdvancedPVMEntry {
            get {
                return ResourceManager.GetString("Show_Advanced_PVM_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &amp;All.
        /// </summary>
        public static string mnuShowAll {
            get {
                return ResourceManager.GetString("Show_A__a_l_l", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Check Outs.
        /// </summary>
        public static string mnuShowCheckOuts {
            get {
                return ResourceManager.GetString("Show_Check_Outs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter out deprecated entry.
        /// </summary>
        public static string mnuShowDeprecatedEntry {
            get {
                return ResourceManager.GetString("Show_deprecated_entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &amp;Details.
        /// </summary>
        public static string mnuShowDetails {
            get {
                return ResourceManager.GetString("Show_A__a_d_e_t_a_i_l_s", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &amp;Footer.
        /// </summary>
        public static string mnuShowFooter {
            get {
                return ResourceManager.GetString("Show_A__a_F_o_o_t_e_r", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Lock Edits.
        /// </summary>
        public static string mnuShowLockEdits {
            get {
                return ResourceManager.GetString("Show_Lock_Edits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show &amp;Navigation.
        /// </summary>
        public static string mnuShowNavigation {
            get {
                return ResourceManager.GetString("Show_A__a_N_a_v_i_g_a_t_i_o_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Running States.
        /// </summary>
        public static string mnuShowRunningStates {
            get {
                return ResourceManager.GetString("Show_Running_States", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Server Backup.
        /// </summary>
        public static string mnuShowServerBackup {
            get {
                return ResourceManager.GetString("Show_Server_Backup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Server Logs.
        /// </summary>
        public static string mnuShowServerLogs {
            get {
                return ResourceManager.GetString("Show_Server_Logs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Shared Favorites.
        /// </summary>
        public static string mnuShowSharedFavorites {
            get {
                return ResourceManager.GetString("Show_Shared_Favorites", resourceCulture);
            }
        }
        
        public static string mnuShowSubConnections {
            get {
                return ResourceManager.GetString("Show_Sub_Connections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Sub Types.
        /// </summary>
        public static string mnuShowSubTypes {
            get {
                return ResourceManager.GetString("Show_Sub_Types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show To&amp;olbar.
        /// </summary>
        public static string mnuShowToolbar {
            get {
                return ResourceManager.GetString("Show_To_A__olbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SNMP Report.
        /// </summary>
        public static string mnuSNMPReport {
            get {
                return ResourceManager.GetString("SNMP_Report", resourceCulture);
            }
        }
        
        public static string mnuSortAscending {
            get {
                return ResourceManager.GetString("Sort_Ascending", resourceCulture);
            }
        }
        
        public static string mnuSortDescending {
            get {
                return ResourceManager.GetString("Sort_Descending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Entries In The Group.
        /// </summary>
        public static string mnuSortEntriesInTheGroup {
            get {
                return ResourceManager.GetString("Sort_Entries_In_The_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Command.
        /// </summary>
        public static string mnuSpecialCommand {
            get {
                return ResourceManager.GetString("Special_Command", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&amp;pelling.
        /// </summary>
        public static string mnuSpelling {
            get {
                return ResourceManager.GetString("A__pelling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spelling....
        /// </summary>
        public static string mnuSpellingWithEllipsis {
            get {
                return ResourceManager.GetString("mnuSpellingWithEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Management Web Server Interface.
        /// </summary>
        public static string mnuSpiceworksWebInterface {
            get {
                return ResourceManager.GetString("Management_Web_Server_Interface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Split Ho&amp;rizontally.
        /// </summary>
        public static string mnuSplitHorizontally {
            get {
                return ResourceManager.GetString("Split_Ho_A__rizontally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Split Vert&amp;ically.
        /// </summary>
        public static string mnuSplitVertically {
            get {
                return ResourceManager.GetString("Split_Vert_A__ically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSH Key &amp;Generator.
        /// </summary>
        public static string mnuSshKeyGenerator {
            get {
                return ResourceManager.GetString("Ssh_Key_A__Generator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *.
        /// </summary>
        public static string mnuStar {
            get {
                return ResourceManager.GetString("_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start a Recording.
        /// </summary>
        public static string mnuStartRecording {
            get {
                return ResourceManager.GetString("Start_a_Recording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string mnuStatus {
            get {
                return ResourceManager.GetString("mnuStatusEdit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string mnuStatusEdit {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Recording.
        /// </summary>
        public static string mnuStopRecording {
            get {
                return ResourceManager.GetString("Stop_Recording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String Value.
        /// </summary>
        public static string mnuStringValue {
            get {
                return ResourceManager.GetString("String_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit A Ticket.
        /// </summary>
        public static string mnuSubmitTicket {
            get {
                return ResourceManager.GetString("Submit_A_Ticket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        public static string mnuSunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support.
        /// </summary>
        public static string mnuSupport {
            get {
                return ResourceManager.GetString("Support", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&amp;witch Desktop.
        /// </summary>
        public static string mnuSwitchARDDesktop {
            get {
                return ResourceManager.GetString("Switch_A__witch_Desktop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch Connection Repository.
        /// </summary>
        public static string mnuSwitchConnectionRepository {
            get {
                return ResourceManager.GetString("mnuSwitchConnectionsRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sw&amp;itch To.
        /// </summary>
        public static string mnuSwitchWindow {
            get {
                return ResourceManager.GetString("Sw_itch_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ta&amp;gs.
        /// </summary>
        public static string mnuTags {
            get {
                return ResourceManager.GetString("Ta_A__gs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TeamPass.
        /// </summary>
        public static string mnuTeamPass {
            get {
                return ResourceManager.GetString("TeamPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Te&amp;mplate.
        /// </summary>
        public static string mnuTemplate {
            get {
                return ResourceManager.GetString("Te_A__mplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (No Template).
        /// </summary>
        public static string mnuTemplateNone {
            get {
                return ResourceManager.GetString("_No_Template_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string mnuTemplates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play Terminal File (ANSI).
        /// </summary>
        public static string mnuTerminalPlaybackAnsi {
            get {
                return ResourceManager.GetString("Play_Terminal_File__A_N_S_I_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal Sessions.
        /// </summary>
        public static string mnuTerminalSessions {
            get {
                return ResourceManager.GetString("Terminal_Sessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string mnuThursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile Hori&amp;zontally.
        /// </summary>
        public static string mnuTileHorizontal {
            get {
                return ResourceManager.GetString("Tile_Hori_A__zontally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Tile.
        /// </summary>
        public static string mnuTiles {
            get {
                return ResourceManager.GetString("_Tile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile Vert&amp;ically.
        /// </summary>
        public static string mnuTileVertical {
            get {
                return ResourceManager.GetString("Tile_Vert_A__ically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle dock.
        /// </summary>
        public static string mnuToggleDock {
            get {
                return ResourceManager.GetString("Toggle_dock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle fullscreen.
        /// </summary>
        public static string mnuToggleFullscreen {
            get {
                return ResourceManager.GetString("Toggle_fullscreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle full work area screen.
        /// </summary>
        public static string mnuToggleFullWorkAreaScreen {
            get {
                return ResourceManager.GetString("Toggle_full_work_area_screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Keyboard Redirect.
        /// </summary>
        public static string mnuToggleKeyboardRedirect {
            get {
                return ResourceManager.GetString("Toggle_Keyboard_Redirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pin.
        /// </summary>
        public static string mnuTogglePinned {
            get {
                return ResourceManager.GetString("Pin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Smart Resolution.
        /// </summary>
        public static string mnuToggleSmartResolution {
            get {
                return ResourceManager.GetString("Toggle_Smart_Resolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Smart Sizing.
        /// </summary>
        public static string mnuToggleSmartSizing {
            get {
                return ResourceManager.GetString("Toggle_Smart_Sizing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle undock.
        /// </summary>
        public static string mnuToggleUndock {
            get {
                return ResourceManager.GetString("Toggle_undock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too&amp;ls.
        /// </summary>
        public static string mnuTools {
            get {
                return ResourceManager.GetString("Too_A__ls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools Group.
        /// </summary>
        public static string mnuToolsGroup {
            get {
                return ResourceManager.GetString("Tools_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trace Route Connection.
        /// </summary>
        public static string mnuTraceRouteConnection {
            get {
                return ResourceManager.GetString("Trace_Route_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer To Repository....
        /// </summary>
        public static string mnuTransferToRepository {
            get {
                return ResourceManager.GetString("Transfer_To_Repository__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Textual Resources Manager.
        /// </summary>
        public static string mnuTranslationManager {
            get {
                return ResourceManager.GetString("Ressource_Translation_Manager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Sources....
        /// </summary>
        public static string mnuTrayiconDataSources {
            get {
                return ResourceManager.GetString("Data_Sources_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit.
        /// </summary>
        public static string mnuTrayiconExit {
            get {
                return ResourceManager.GetString("Exit_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide.
        /// </summary>
        public static string mnuTrayiconHide {
            get {
                return ResourceManager.GetString("Hide_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximize.
        /// </summary>
        public static string mnuTrayiconMaximize {
            get {
                return ResourceManager.GetString("Maximize_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize.
        /// </summary>
        public static string mnuTrayiconMinimize {
            get {
                return ResourceManager.GetString("Minimize_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Used Connections.
        /// </summary>
        public static string mnuTrayiconMRU {
            get {
                return ResourceManager.GetString("Last_Used_Connections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opened Sessions.
        /// </summary>
        public static string mnuTrayiconOpenedSessions {
            get {
                return ResourceManager.GetString("Opened_Sessions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open New Remote Desktop....
        /// </summary>
        public static string mnuTrayiconOpenNewRemoteDesktop {
            get {
                return ResourceManager.GetString("Open_New_Remote_Desktop__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playlists.
        /// </summary>
        public static string mnuTrayiconPlayList {
            get {
                return ResourceManager.GetString("Playlists_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quick Connect....
        /// </summary>
        public static string mnuTrayiconQuickConnect {
            get {
                return ResourceManager.GetString("Quick_Connect__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quit.
        /// </summary>
        public static string mnuTrayiconQuit {
            get {
                return ResourceManager.GetString("Quit_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        public static string mnuTrayiconRestore {
            get {
                return ResourceManager.GetString("Restore_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        public static string mnuTrayiconShow {
            get {
                return ResourceManager.GetString("Show_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools.
        /// </summary>
        public static string mnuTrayiconTools {
            get {
                return ResourceManager.GetString("Tools_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree Vie&amp;w.
        /// </summary>
        public static string mnuTreeView {
            get {
                return ResourceManager.GetString("Tree_Vie_A__w", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string mnuTuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
    }
}
