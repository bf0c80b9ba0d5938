namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string MacroScriptPowerShellLocalSmall {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellLocalSmall", resourceCulture);
            }
        }

        public static string MacroScriptPowerShellRemote64x64 {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellRemote64x64", resourceCulture);
            }
        }

        public static string MacroScriptPowerShellRemoteLarge {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellRemoteLarge", resourceCulture);
            }
        }

        public static string MacroScriptPowerShellRemoteSmall {
            get {
                return ResourceManager.GetString("MacroScriptPowerShellRemoteSmall", resourceCulture);
            }
        }

        public static string MacroScriptPSExec64x64 {
            get {
                return ResourceManager.GetString("MacroScriptPSExec64x64", resourceCulture);
            }
        }

        public static string MacroScriptPSExecLarge {
            get {
                return ResourceManager.GetString("MacroScriptPSExecLarge", resourceCulture);
            }
        }

        public static string MacroScriptPSExecSmall {
            get {
                return ResourceManager.GetString("MacroScriptPSExecSmall", resourceCulture);
            }
        }

        public static string MacroScriptSessionTool64x64 {
            get {
                return ResourceManager.GetString("MacroScriptSessionTool64x64", resourceCulture);
            }
        }

        public static string MacroScriptSessionToolLarge {
            get {
                return ResourceManager.GetString("MacroScriptSessionToolLarge", resourceCulture);
            }
        }

        public static string MacroScriptSessionToolSmall {
            get {
                return ResourceManager.GetString("MacroScriptSessionToolSmall", resourceCulture);
            }
        }

        public static string MacroScriptSSHCommandLine64x64 {
            get {
                return ResourceManager.GetString("MacroScriptSSHCommandLine64x64", resourceCulture);
            }
        }

        public static string MacroScriptSSHCommandLineLarge {
            get {
                return ResourceManager.GetString("MacroScriptSSHCommandLineLarge", resourceCulture);
            }
        }

        public static string MacroScriptSSHCommandLineSmall {
            get {
                return ResourceManager.GetString("MacroScriptSSHCommandLineSmall", resourceCulture);
            }
        }

        public static string MacroScriptTemplate64x64 {
            get {
                return ResourceManager.GetString("MacroScriptTemplate64x64", resourceCulture);
            }
        }

        public static string MacroScriptTemplateLarge {
            get {
                return ResourceManager.GetString("MacroScriptTemplateLarge", resourceCulture);
            }
        }

        public static string MacroScriptTemplateSmall {
            get {
                return ResourceManager.GetString("MacroScriptTemplateSmall", resourceCulture);
            }
        }

        public static string MacroScriptTypingMacro64x64 {
            get {
                return ResourceManager.GetString("MacroScriptTypingMacro64x64", resourceCulture);
            }
        }

        public static string MacroScriptTypingMacroLarge {
            get {
                return ResourceManager.GetString("MacroScriptTypingMacroLarge", resourceCulture);
            }
        }

        public static string MacroScriptTypingMacroSmall {
            get {
                return ResourceManager.GetString("MacroScriptTypingMacroSmall", resourceCulture);
            }
        }

        public static string MacroScriptVBScript64x64 {
            get {
                return ResourceManager.GetString("MacroScriptVBScript64x64", resourceCulture);
            }
        }

        public static string MacroScriptVBScriptLarge {
            get {
                return ResourceManager.GetString("MacroScriptVBScriptLarge", resourceCulture);
            }
        }

        public static string MacroScriptVBScriptSmall {
            get {
                return ResourceManager.GetString("MacroScriptVBScriptSmall", resourceCulture);
            }
        }

        public static string MacroScriptWasp64x64 {
            get {
                return ResourceManager.GetString("MacroScriptWasp64x64", resourceCulture);
            }
        }

        public static string MacroScriptWaspLarge {
            get {
                return ResourceManager.GetString("MacroScriptWaspLarge", resourceCulture);
            }
        }

        public static string MacroScriptWaspSmall {
            get {
                return ResourceManager.GetString("MacroScriptWaspSmall", resourceCulture);
            }
        }

        public static string MacroScriptWMI64x64 {
            get {
                return ResourceManager.GetString("MacroScriptWMI64x64", resourceCulture);
            }
        }

        public static string MacroScriptWMILarge {
            get {
                return ResourceManager.GetString("MacroScriptWMILarge", resourceCulture);
            }
        }

        public static string MacroScriptWMISmall {
            get {
                return ResourceManager.GetString("MacroScriptWMISmall", resourceCulture);
            }
        }

        public static string MacroSmall {
            get {
                return ResourceManager.GetString("MacroSmall", resourceCulture);
            }
        }

        public static string MailTemplate {
            get {
                return ResourceManager.GetString("MailTemplate", resourceCulture);
            }
        }

        public static string MapTemplate {
            get {
                return ResourceManager.GetString("MapTemplate", resourceCulture);
            }
        }

        public static string MariaDBLarge {
            get {
                return ResourceManager.GetString("MariaDBLarge", resourceCulture);
            }
        }

        public static string MariaDBSmall {
            get {
                return ResourceManager.GetString("MariaDBSmall", resourceCulture);
            }
        }

        public static string MetlifeLarge {
            get {
                return ResourceManager.GetString("MetlifeLarge", resourceCulture);
            }
        }

        public static string MnuOpenFromTemplate {
            get {
                return ResourceManager.GetString("MnuOpenFromTemplate", resourceCulture);
            }
        }

        public static string MoreSectionLarge {
            get {
                return ResourceManager.GetString("MoreSectionLarge", resourceCulture);
            }
        }

        public static string MoreSectionSelectedLarge {
            get {
                return ResourceManager.GetString("MoreSectionSelectedLarge", resourceCulture);
            }
        }

        public static string MoreSectionSelectedSmall {
            get {
                return ResourceManager.GetString("MoreSectionSelectedSmall", resourceCulture);
            }
        }

        public static string MoreSectionSmall {
            get {
                return ResourceManager.GetString("MoreSectionSmall", resourceCulture);
            }
        }

        public static string MorganStanleyLarge {
            get {
                return ResourceManager.GetString("MorganStanleyLarge", resourceCulture);
            }
        }

        public static string MoveToFolderLarge {
            get {
                return ResourceManager.GetString("MoveToFolderLarge", resourceCulture);
            }
        }

        public static string MoveToFolderSmall {
            get {
                return ResourceManager.GetString("MoveToFolderSmall", resourceCulture);
            }
        }

        public static string MRUTemplate {
            get {
                return ResourceManager.GetString("MRUTemplate", resourceCulture);
            }
        }

        public static string MRUTemplateSelected {
            get {
                return ResourceManager.GetString("MRUTemplateSelected", resourceCulture);
            }
        }

        public static string MSDNLarge {
            get {
                return ResourceManager.GetString("MSDNLarge", resourceCulture);
            }
        }

        public static string MySpaceLarge {
            get {
                return ResourceManager.GetString("MySpaceLarge", resourceCulture);
            }
        }

        public static string MySQLLarge {
            get {
                return ResourceManager.GetString("MySQLLarge", resourceCulture);
            }
        }

        public static string MySQLSmall {
            get {
                return ResourceManager.GetString("MySQLSmall", resourceCulture);
            }
        }

        public static string NavAllSmall {
            get {
                return ResourceManager.GetString("NavAllSmall", resourceCulture);
            }
        }

        public static string NavCategorySmall {
            get {
                return ResourceManager.GetString("NavCategorySmall", resourceCulture);
            }
        }

        public static string NavContactSmall {
            get {
                return ResourceManager.GetString("NavContactSmall", resourceCulture);
            }
        }

        public static string NavCredentialsSmall {
            get {
                return ResourceManager.GetString("NavCredentialsSmall", resourceCulture);
            }
        }

        public static string NavDataEntrySmall {
            get {
                return ResourceManager.GetString("NavDataEntrySmall", resourceCulture);
            }
        }

        public static string NavDataSourcesSmall {
            get {
                return ResourceManager.GetString("NavDataSourcesSmall", resourceCulture);
            }
        }

        public static string NavDocumentSmall {
            get {
                return ResourceManager.GetString("NavDocumentSmall", resourceCulture);
            }
        }

        public static string NavGroupSmall {
            get {
                return ResourceManager.GetString("NavGroupSmall", resourceCulture);
            }
        }

        public static string NavigationTemplate {
            get {
                return ResourceManager.GetString("NavigationTemplate", resourceCulture);
            }
        }

        public static string NavigationTemplateSelected {
            get {
                return ResourceManager.GetString("NavigationTemplateSelected", resourceCulture);
            }
        }

        public static string NavReportSmall {
            get {
                return ResourceManager.GetString("NavReportSmall", resourceCulture);
            }
        }

        public static string NavSessionSmall {
            get {
                return ResourceManager.GetString("NavSessionSmall", resourceCulture);
            }
        }

        public static string NavSessionToolSmall {
            get {
                return ResourceManager.GetString("NavSessionToolSmall", resourceCulture);
            }
        }

        public static string NavSyncLarge {
            get {
                return ResourceManager.GetString("NavSyncLarge", resourceCulture);
            }
        }

        public static string NavTemplateSmall {
            get {
                return ResourceManager.GetString("NavTemplateSmall", resourceCulture);
            }
        }

        public static string NavVPNLarge {
            get {
                return ResourceManager.GetString("NavVPNLarge", resourceCulture);
            }
        }

        public static string NavVPNSmall {
            get {
                return ResourceManager.GetString("NavVPNSmall", resourceCulture);
            }
        }

        public static string NavWebSmall {
            get {
                return ResourceManager.GetString("NavWebSmall", resourceCulture);
            }
        }

        public static string NetflixLarge {
            get {
                return ResourceManager.GetString("NetflixLarge", resourceCulture);
            }
        }

        public static string NewCustomLarge {
            get {
                return ResourceManager.GetString("NewCustomLarge", resourceCulture);
            }
        }

        public static string NewCustomSmall {
            get {
                return ResourceManager.GetString("NewCustomSmall", resourceCulture);
            }
        }

        public static string NewLarge {
            get {
                return ResourceManager.GetString("NewLarge", resourceCulture);
            }
        }

        public static string NewSmall {
            get {
                return ResourceManager.GetString("NewSmall", resourceCulture);
            }
        }

        public static string NewTemplate {
            get {
                return ResourceManager.GetString("NewTemplate", resourceCulture);
            }
        }

        public static string NoConsoleLarge {
            get {
                return ResourceManager.GetString("NoConsoleLarge", resourceCulture);
            }
        }

        public static string NoConsoleSmall {
            get {
                return ResourceManager.GetString("NoConsoleSmall", resourceCulture);
            }
        }

        public static string NoCredentialLarge {
            get {
                return ResourceManager.GetString("NoCredentialLarge", resourceCulture);
            }
        }

        public static string NoCredentialSmall {
            get {
                return ResourceManager.GetString("NoCredentialSmall", resourceCulture);
            }
        }

        public static string NotesSectionLarge {
            get {
                return ResourceManager.GetString("NotesSectionLarge", resourceCulture);
            }
        }

        public static string NotesSectionSelectedLarge {
            get {
                return ResourceManager.GetString("NotesSectionSelectedLarge", resourceCulture);
            }
        }

        public static string NotesSectionSelectedSmall {
            get {
                return ResourceManager.GetString("NotesSectionSelectedSmall", resourceCulture);
            }
        }

        public static string NotesSectionSmall {
            get {
                return ResourceManager.GetString("NotesSectionSmall", resourceCulture);
            }
        }

        public static string Office365Large {
            get {
                return ResourceManager.GetString("Office365Large", resourceCulture);
            }
        }

        public static string OpenedOutlineTemplate {
            get {
                return ResourceManager.GetString("OpenedOutlineTemplate", resourceCulture);
            }
        }

        public static string OpenedOutlineTemplateSelected {
            get {
                return ResourceManager.GetString("OpenedOutlineTemplateSelected", resourceCulture);
            }
        }

        public static string OpenedTemplate {
            get {
                return ResourceManager.GetString("OpenedTemplate", resourceCulture);
            }
        }

        public static string OpenedTemplateSelected {
            get {
                return ResourceManager.GetString("OpenedTemplateSelected", resourceCulture);
            }
        }

        public static string OptionsLarge {
            get {
                return ResourceManager.GetString("OptionsLarge", resourceCulture);
            }
        }

        public static string OptionsSmall {
            get {
                return ResourceManager.GetString("OptionsSmall", resourceCulture);
            }
        }

        public static string OptionsTemplate {
            get {
                return ResourceManager.GetString("OptionsTemplate", resourceCulture);
            }
        }

        public static string OrkutLarge {
            get {
                return ResourceManager.GetString("OrkutLarge", resourceCulture);
            }
        }

        public static string PandoraLarge {
            get {
                return ResourceManager.GetString("PandoraLarge", resourceCulture);
            }
        }

        public static string PasswordGeneratorLarge {
            get {
                return ResourceManager.GetString("PasswordGeneratorLarge", resourceCulture);
            }
        }

        public static string PasswordGeneratorSmall {
            get {
                return ResourceManager.GetString("PasswordGeneratorSmall", resourceCulture);
            }
        }

        public static string PasswordGeneratorTemplate {
            get {
                return ResourceManager.GetString("PasswordGeneratorTemplate", resourceCulture);
            }
        }

        public static string PasswordHistoryLarge {
            get {
                return ResourceManager.GetString("PasswordHistoryLarge", resourceCulture);
            }
        }

        public static string PasswordHistorySmall {
            get {
                return ResourceManager.GetString("PasswordHistorySmall", resourceCulture);
            }
        }

        public static string PasswordTemplate {
            get {
                return ResourceManager.GetString("PasswordTemplate", resourceCulture);
            }
        }

        public static string PasteLarge {
            get {
                return ResourceManager.GetString("PasteLarge", resourceCulture);
            }
        }

        public static string PasteSmall {
            get {
                return ResourceManager.GetString("PasteSmall", resourceCulture);
            }
        }

        public static string PaypalLarge {
            get {
                return ResourceManager.GetString("PaypalLarge", resourceCulture);
            }
        }

        public static string PEFLarge {
            get {
                return ResourceManager.GetString("PEFLarge", resourceCulture);
            }
        }

        public static string PersonalConnectionTemplate {
            get {
                return ResourceManager.GetString("PersonalConnectionTemplate", resourceCulture);
            }
        }

        public static string PersonalConnectionTemplateSelected {
            get {
                return ResourceManager.GetString("PersonalConnectionTemplateSelected", resourceCulture);
            }
        }

        public static string PicasaLarge {
            get {
                return ResourceManager.GetString("PicasaLarge", resourceCulture);
            }
        }

        public static string PinEmbeddedLarge {
            get {
                return ResourceManager.GetString("PinEmbeddedLarge", resourceCulture);
            }
        }

        public static string PinEmbeddedSmall {
            get {
                return ResourceManager.GetString("PinEmbeddedSmall", resourceCulture);
            }
        }

        public static string PingContinuouslyLarge {
            get {
                return ResourceManager.GetString("PingContinuouslyLarge", resourceCulture);
            }
        }

        public static string PingContinuouslySmall {
            get {
                return ResourceManager.GetString("PingContinuouslySmall", resourceCulture);
            }
        }
    }
}
