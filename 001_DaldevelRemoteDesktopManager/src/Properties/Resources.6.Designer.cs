namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string MacroScriptPowerShellLocalSmall {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellLocalSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPowerShellRemote64x64 {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellRemote64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPowerShellRemoteLarge {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellRemoteLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPowerShellRemoteSmall {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellRemoteSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPSExec64x64 {
            get {
                return ResourceManager.GetString("MacroScriptPSExec64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPSExecLarge {
            get {
                return ResourceManager.GetString("MacroScriptPSExecLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptPSExecSmall {
            get {
                return ResourceManager.GetString("MacroScriptPSExecSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptSessionTool64x64 {
            get {
                return ResourceManager.GetString("MacroScriptSessionTool64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptSessionToolLarge {
            get {
                return ResourceManager.GetString("MacroScriptSessionToolLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptSessionToolSmall {
            get {
                return ResourceManager.GetString("MacroScriptSessionToolSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptSSHCommandLine64x64 {
            get {
                return ResourceManager.GetString("MacroScriptSSHCommandLine64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptSSHCommandLineLarge {
            get {
                return ResourceManager.GetString("MacroScriptSSHCommandLineLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptSSHCommandLineSmall {
            get {
                return ResourceManager.GetString("MacroScriptSSHCommandLineSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptTemplate64x64 {
            get {
                return ResourceManager.GetString("MacroScriptTemplate64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptTemplateLarge {
            get {
                return ResourceManager.GetString("MacroScriptTemplateLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptTemplateSmall {
            get {
                return ResourceManager.GetString("MacroScriptTemplateSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptTypingMacro64x64 {
            get {
                return ResourceManager.GetString("MacroScriptTypingMacro64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptTypingMacroLarge {
            get {
                return ResourceManager.GetString("MacroScriptTypingMacroLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptTypingMacroSmall {
            get {
                return ResourceManager.GetString("MacroScriptTypingMacroSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptVBScript64x64 {
            get {
                return ResourceManager.GetString("MacroScriptVBScript64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptVBScriptLarge {
            get {
                return ResourceManager.GetString("MacroScriptVBScriptLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptVBScriptSmall {
            get {
                return ResourceManager.GetString("MacroScriptVBScriptSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptWasp64x64 {
            get {
                return ResourceManager.GetString("MacroScriptWasp64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptWaspLarge {
            get {
                return ResourceManager.GetString("MacroScriptWaspLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptWaspSmall {
            get {
                return ResourceManager.GetString("MacroScriptWaspSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptWMI64x64 {
            get {
                return ResourceManager.GetString("MacroScriptWMI64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptWMILarge {
            get {
                return ResourceManager.GetString("MacroScriptWMILarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroScriptWMISmall {
            get {
                return ResourceManager.GetString("MacroScriptWMISmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MacroSmall {
            get {
                return ResourceManager.GetString("MacroSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MailTemplate {
            get {
                return ResourceManager.GetString("MailTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MapTemplate {
            get {
                return ResourceManager.GetString("MapTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MariaDBLarge {
            get {
                return ResourceManager.GetString("MariaDBLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MariaDBSmall {
            get {
                return ResourceManager.GetString("MariaDBSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MetlifeLarge {
            get {
                return ResourceManager.GetString("MetlifeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MnuOpenFromTemplate {
            get {
                return ResourceManager.GetString("MnuOpenFromTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MoreSectionLarge {
            get {
                return ResourceManager.GetString("MoreSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MoreSectionSelectedLarge {
            get {
                return ResourceManager.GetString("MoreSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MoreSectionSelectedSmall {
            get {
                return ResourceManager.GetString("MoreSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MoreSectionSmall {
            get {
                return ResourceManager.GetString("MoreSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MorganStanleyLarge {
            get {
                return ResourceManager.GetString("MorganStanleyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MoveToFolderLarge {
            get {
                return ResourceManager.GetString("MoveToFolderLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MoveToFolderSmall {
            get {
                return ResourceManager.GetString("MoveToFolderSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MRUTemplate {
            get {
                return ResourceManager.GetString("MRUTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MRUTemplateSelected {
            get {
                return ResourceManager.GetString("MRUTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MSDNLarge {
            get {
                return ResourceManager.GetString("MSDNLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MySpaceLarge {
            get {
                return ResourceManager.GetString("MySpaceLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MySQLLarge {
            get {
                return ResourceManager.GetString("MySQLLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string MySQLSmall {
            get {
                return ResourceManager.GetString("MySQLSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavAllSmall {
            get {
                return ResourceManager.GetString("NavAllSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavCategorySmall {
            get {
                return ResourceManager.GetString("NavCategorySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavContactSmall {
            get {
                return ResourceManager.GetString("NavContactSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavCredentialsSmall {
            get {
                return ResourceManager.GetString("NavCredentialsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavDataEntrySmall {
            get {
                return ResourceManager.GetString("NavDataEntrySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavDataSourcesSmall {
            get {
                return ResourceManager.GetString("NavDataSourcesSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavDocumentSmall {
            get {
                return ResourceManager.GetString("NavDocumentSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavGroupSmall {
            get {
                return ResourceManager.GetString("NavGroupSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavigationTemplate {
            get {
                return ResourceManager.GetString("NavigationTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavigationTemplateSelected {
            get {
                return ResourceManager.GetString("NavigationTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavReportSmall {
            get {
                return ResourceManager.GetString("NavReportSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavSessionSmall {
            get {
                return ResourceManager.GetString("NavSessionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavSessionToolSmall {
            get {
                return ResourceManager.GetString("NavSessionToolSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavSyncLarge {
            get {
                return ResourceManager.GetString("NavSyncLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavTemplateSmall {
            get {
                return ResourceManager.GetString("NavTemplateSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavVPNLarge {
            get {
                return ResourceManager.GetString("NavVPNLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavVPNSmall {
            get {
                return ResourceManager.GetString("NavVPNSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NavWebSmall {
            get {
                return ResourceManager.GetString("NavWebSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NetflixLarge {
            get {
                return ResourceManager.GetString("NetflixLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NewCustomLarge {
            get {
                return ResourceManager.GetString("NewCustomLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NewCustomSmall {
            get {
                return ResourceManager.GetString("NewCustomSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NewLarge {
            get {
                return ResourceManager.GetString("NewLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NewSmall {
            get {
                return ResourceManager.GetString("NewSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NewTemplate {
            get {
                return ResourceManager.GetString("NewTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NoConsoleLarge {
            get {
                return ResourceManager.GetString("NoConsoleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NoConsoleSmall {
            get {
                return ResourceManager.GetString("NoConsoleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NoCredentialLarge {
            get {
                return ResourceManager.GetString("NoCredentialLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NoCredentialSmall {
            get {
                return ResourceManager.GetString("NoCredentialSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NotesSectionLarge {
            get {
                return ResourceManager.GetString("NotesSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NotesSectionSelectedLarge {
            get {
                return ResourceManager.GetString("NotesSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NotesSectionSelectedSmall {
            get {
                return ResourceManager.GetString("NotesSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string NotesSectionSmall {
            get {
                return ResourceManager.GetString("NotesSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string Office365Large {
            get {
                return ResourceManager.GetString("Office365Large", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OpenedOutlineTemplate {
            get {
                return ResourceManager.GetString("OpenedOutlineTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OpenedOutlineTemplateSelected {
            get {
                return ResourceManager.GetString("OpenedOutlineTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OpenedTemplate {
            get {
                return ResourceManager.GetString("OpenedTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OpenedTemplateSelected {
            get {
                return ResourceManager.GetString("OpenedTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OptionsLarge {
            get {
                return ResourceManager.GetString("OptionsLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OptionsSmall {
            get {
                return ResourceManager.GetString("OptionsSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OptionsTemplate {
            get {
                return ResourceManager.GetString("OptionsTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string OrkutLarge {
            get {
                return ResourceManager.GetString("OrkutLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PandoraLarge {
            get {
                return ResourceManager.GetString("PandoraLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasswordGeneratorLarge {
            get {
                return ResourceManager.GetString("PasswordGeneratorLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasswordGeneratorSmall {
            get {
                return ResourceManager.GetString("PasswordGeneratorSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasswordGeneratorTemplate {
            get {
                return ResourceManager.GetString("PasswordGeneratorTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasswordHistoryLarge {
            get {
                return ResourceManager.GetString("PasswordHistoryLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasswordHistorySmall {
            get {
                return ResourceManager.GetString("PasswordHistorySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasswordTemplate {
            get {
                return ResourceManager.GetString("PasswordTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasteLarge {
            get {
                return ResourceManager.GetString("PasteLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PasteSmall {
            get {
                return ResourceManager.GetString("PasteSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PaypalLarge {
            get {
                return ResourceManager.GetString("PaypalLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PEFLarge {
            get {
                return ResourceManager.GetString("PEFLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PersonalConnectionTemplate {
            get {
                return ResourceManager.GetString("PersonalConnectionTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PersonalConnectionTemplateSelected {
            get {
                return ResourceManager.GetString("PersonalConnectionTemplateSelected", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PicasaLarge {
            get {
                return ResourceManager.GetString("PicasaLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PinEmbeddedLarge {
            get {
                return ResourceManager.GetString("PinEmbeddedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PinEmbeddedSmall {
            get {
                return ResourceManager.GetString("PinEmbeddedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PingContinuouslyLarge {
            get {
                return ResourceManager.GetString("PingContinuouslyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string PingContinuouslySmall {
            get {
                return ResourceManager.GetString("PingContinuouslySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
