namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {

        public static string RibbonCloseAllSmall {
            get {
                return ResourceManager.GetString("Ribbon.CloseAllSmall", resourceCulture);
            }
        }

        public static string RibbonCloseLarge {
            get {
                return ResourceManager.GetString("Ribbon.CloseLarge", resourceCulture);
            }
        }

        public static string RibbonCloseSmall {
            get {
                return ResourceManager.GetString("Ribbon.CloseSmall", resourceCulture);
            }
        }

        public static string RibbonCloudCreateAccountLarge {
            get {
                return ResourceManager.GetString("Ribbon.CloudCreateAccountLarge", resourceCulture);
            }
        }

        public static string RibbonCloudEditAccountLarge {
            get {
                return ResourceManager.GetString("Ribbon.CloudEditAccountLarge", resourceCulture);
            }
        }

        public static string RibbonCloudLarge {
            get {
                return ResourceManager.GetString("Ribbon.CloudLarge", resourceCulture);
            }
        }

        public static string RibbonCloudSmall {
            get {
                return ResourceManager.GetString("Ribbon.CloudSmall", resourceCulture);
            }
        }

        public static string RibbonCollapseAllLarge {
            get {
                return ResourceManager.GetString("Ribbon.CollapseAllLarge", resourceCulture);
            }
        }

        public static string RibbonCollapseAllSmall {
            get {
                return ResourceManager.GetString("Ribbon.CollapseAllSmall", resourceCulture);
            }
        }

        public static string RibbonConnectLarge {
            get {
                return ResourceManager.GetString("Ribbon.ConnectLarge", resourceCulture);
            }
        }

        public static string RibbonConnectSmall {
            get {
                return ResourceManager.GetString("Ribbon.ConnectSmall", resourceCulture);
            }
        }

        public static string RibbonConsoleLarge {
            get {
                return ResourceManager.GetString("Ribbon.ConsoleLarge", resourceCulture);
            }
        }

        public static string RibbonConsoleSmall {
            get {
                return ResourceManager.GetString("Ribbon.ConsoleSmall", resourceCulture);
            }
        }

        public static string RibbonControlAltDeleteLarge {
            get {
                return ResourceManager.GetString("Ribbon.ControlAltDeleteLarge", resourceCulture);
            }
        }

        public static string RibbonControlAltDeleteSmall {
            get {
                return ResourceManager.GetString("Ribbon.ControlAltDeleteSmall", resourceCulture);
            }
        }

        public static string RibbonConvertCredentialsLarge {
            get {
                return ResourceManager.GetString("Ribbon.ConvertCredentialsLarge", resourceCulture);
            }
        }

        public static string RibbonConvertCredentialsSmall {
            get {
                return ResourceManager.GetString("Ribbon.ConvertCredentialsSmall", resourceCulture);
            }
        }

        public static string RibbonConvertDataEntryLarge {
            get {
                return ResourceManager.GetString("Ribbon.ConvertDataEntryLarge", resourceCulture);
            }
        }

        public static string RibbonConvertDataEntrySmall {
            get {
                return ResourceManager.GetString("Ribbon.ConvertDataEntrySmall", resourceCulture);
            }
        }

        public static string RibbonConvertWebLarge {
            get {
                return ResourceManager.GetString("Ribbon.ConvertWebLarge", resourceCulture);
            }
        }

        public static string RibbonConvertWebSmall {
            get {
                return ResourceManager.GetString("Ribbon.ConvertWebSmall", resourceCulture);
            }
        }

        public static string RibbonCopyConnectionStringLarge {
            get {
                return ResourceManager.GetString("Ribbon.CopyConnectionStringLarge", resourceCulture);
            }
        }

        public static string RibbonCopyConnectionStringSmall {
            get {
                return ResourceManager.GetString("Ribbon.CopyConnectionStringSmall", resourceCulture);
            }
        }

        public static string RibbonCopyDomainLarge {
            get {
                return ResourceManager.GetString("Ribbon.CopyDomainLarge", resourceCulture);
            }
        }

        public static string RibbonCopyDomainSmall {
            get {
                return ResourceManager.GetString("Ribbon.CopyDomainSmall", resourceCulture);
            }
        }

        public static string RibbonCopyHostLarge {
            get {
                return ResourceManager.GetString("Ribbon.CopyHostLarge", resourceCulture);
            }
        }

        public static string RibbonCopyHostSmall {
            get {
                return ResourceManager.GetString("Ribbon.CopyHostSmall", resourceCulture);
            }
        }

        public static string RibbonCopyLarge {
            get {
                return ResourceManager.GetString("Ribbon.CopyLarge", resourceCulture);
            }
        }

        public static string RibbonCopyPasswordLarge {
            get {
                return ResourceManager.GetString("Ribbon.CopyPasswordLarge", resourceCulture);
            }
        }

        public static string RibbonCopyPasswordSmall {
            get {
                return ResourceManager.GetString("Ribbon.CopyPasswordSmall", resourceCulture);
            }
        }

        public static string RibbonCopySmall {
            get {
                return ResourceManager.GetString("Ribbon.CopySmall", resourceCulture);
            }
        }

        public static string RibbonCopyUrlLarge {
            get {
                return ResourceManager.GetString("Ribbon.CopyUrlLarge", resourceCulture);
            }
        }

        public static string RibbonCopyUrlSmall {
            get {
                return ResourceManager.GetString("Ribbon.CopyUrlSmall", resourceCulture);
            }
        }

        public static string RibbonCopyUserLarge {
            get {
                return ResourceManager.GetString("Ribbon.CopyUserLarge", resourceCulture);
            }
        }

        public static string RibbonCopyUserSmall {
            get {
                return ResourceManager.GetString("Ribbon.CopyUserSmall", resourceCulture);
            }
        }

        public static string RibbonCreatePlaylistLarge {
            get {
                return ResourceManager.GetString("Ribbon.CreatePlaylistLarge", resourceCulture);
            }
        }

        public static string RibbonCreatePlaylistSmall {
            get {
                return ResourceManager.GetString("Ribbon.CreatePlaylistSmall", resourceCulture);
            }
        }

        public static string RibbonCredentialsLarge {
            get {
                return ResourceManager.GetString("Ribbon.CredentialsLarge", resourceCulture);
            }
        }

        public static string RibbonCredentialsSmall {
            get {
                return ResourceManager.GetString("Ribbon.CredentialsSmall", resourceCulture);
            }
        }

        public static string RibbonDataSourceSettingsLarge {
            get {
                return ResourceManager.GetString("Ribbon.DataSourceSettingsLarge", resourceCulture);
            }
        }

        public static string RibbonDataSourceSettingsSmall {
            get {
                return ResourceManager.GetString("Ribbon.DataSourceSettingsSmall", resourceCulture);
            }
        }

        public static string RibbonDataSourcesLarge {
            get {
                return ResourceManager.GetString("Ribbon.DataSourcesLarge", resourceCulture);
            }
        }

        public static string RibbonDataSourcesSmall {
            get {
                return ResourceManager.GetString("Ribbon.DataSourcesSmall", resourceCulture);
            }
        }

        public static string RibbonDeleteLarge {
            get {
                return ResourceManager.GetString("Ribbon.DeleteLarge", resourceCulture);
            }
        }

        public static string RibbonDeleteSmall {
            get {
                return ResourceManager.GetString("Ribbon.DeleteSmall", resourceCulture);
            }
        }

        public static string RibbonDetailsToggleTemplate {
            get {
                return ResourceManager.GetString("Ribbon.DetailsToggleTemplate", resourceCulture);
            }
        }

        public static string RibbonDiagnosticLarge {
            get {
                return ResourceManager.GetString("Ribbon.DiagnosticLarge", resourceCulture);
            }
        }

        public static string RibbonDiagnosticSmall {
            get {
                return ResourceManager.GetString("Ribbon.DiagnosticSmall", resourceCulture);
            }
        }

        public static string RibbonDisconnectLarge {
            get {
                return ResourceManager.GetString("Ribbon.DisconnectLarge", resourceCulture);
            }
        }

        public static string RibbonDisconnectSmall {
            get {
                return ResourceManager.GetString("Ribbon.DisconnectSmall", resourceCulture);
            }
        }

        public static string RibbonDuplicateLarge {
            get {
                return ResourceManager.GetString("Ribbon.DuplicateLarge", resourceCulture);
            }
        }

        public static string RibbonDuplicateSmall {
            get {
                return ResourceManager.GetString("Ribbon.DuplicateSmall", resourceCulture);
            }
        }

        public static string RibbonEditBatchLarge {
            get {
                return ResourceManager.GetString("Ribbon.EditBatchLarge", resourceCulture);
            }
        }

        public static string RibbonEditBatchSmall {
            get {
                return ResourceManager.GetString("Ribbon.EditBatchSmall", resourceCulture);
            }
        }

        public static string RibbonEditLarge {
            get {
                return ResourceManager.GetString("Ribbon.EditLarge", resourceCulture);
            }
        }

        public static string RibbonEditSmall {
            get {
                return ResourceManager.GetString("Ribbon.EditSmall", resourceCulture);
            }
        }

        public static string RibbonEmbeddedLarge {
            get {
                return ResourceManager.GetString("Ribbon.EmbeddedLarge", resourceCulture);
            }
        }

        public static string RibbonEmbeddedSmall {
            get {
                return ResourceManager.GetString("Ribbon.EmbeddedSmall", resourceCulture);
            }
        }

        public static string RibbonEntryHistoryLarge {
            get {
                return ResourceManager.GetString("Ribbon.EntryHistoryLarge", resourceCulture);
            }
        }

        public static string RibbonEntryHistorySmall {
            get {
                return ResourceManager.GetString("Ribbon.EntryHistorySmall", resourceCulture);
            }
        }

        public static string RibbonExecuteMacroLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExecuteMacroLarge", resourceCulture);
            }
        }

        public static string RibbonExecuteMacroSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExecuteMacroSmall", resourceCulture);
            }
        }

        public static string RibbonExitLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExitLarge", resourceCulture);
            }
        }

        public static string RibbonExitSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExitSmall", resourceCulture);
            }
        }

        public static string RibbonExpandAllLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExpandAllLarge", resourceCulture);
            }
        }

        public static string RibbonExpandAllSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExpandAllSmall", resourceCulture);
            }
        }

        public static string RibbonExportLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExportLarge", resourceCulture);
            }
        }

        public static string RibbonExportRDPLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExportRDPLarge", resourceCulture);
            }
        }

        public static string RibbonExportRDPSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExportRDPSmall", resourceCulture);
            }
        }

        public static string RibbonExportSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExportSmall", resourceCulture);
            }
        }

        public static string RibbonExtensionsManagerLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExtensionsManagerLarge", resourceCulture);
            }
        }

        public static string RibbonExtensionsManagerSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExtensionsManagerSmall", resourceCulture);
            }
        }

        public static string RibbonExternalLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExternalLarge", resourceCulture);
            }
        }

        public static string RibbonExternalSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExternalSmall", resourceCulture);
            }
        }

        public static string RibbonExtractContactLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExtractContactLarge", resourceCulture);
            }
        }

        public static string RibbonExtractContactSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExtractContactSmall", resourceCulture);
            }
        }

        public static string RibbonExtractCredentialsLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExtractCredentialsLarge", resourceCulture);
            }
        }

        public static string RibbonExtractCredentialsSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExtractCredentialsSmall", resourceCulture);
            }
        }

        public static string RibbonExtractVPNLarge {
            get {
                return ResourceManager.GetString("Ribbon.ExtractVPNLarge", resourceCulture);
            }
        }

        public static string RibbonExtractVPNSmall {
            get {
                return ResourceManager.GetString("Ribbon.ExtractVPNSmall", resourceCulture);
            }
        }

        public static string RibbonFavoritesLarge {
            get {
                return ResourceManager.GetString("Ribbon.FavoritesLarge", resourceCulture);
            }
        }

        public static string RibbonFavoritesSmall {
            get {
                return ResourceManager.GetString("Ribbon.FavoritesSmall", resourceCulture);
            }
        }

        public static string RibbonFocusLarge {
            get {
                return ResourceManager.GetString("Ribbon.FocusLarge", resourceCulture);
            }
        }

        public static string RibbonFocusSmall {
            get {
                return ResourceManager.GetString("Ribbon.FocusSmall", resourceCulture);
            }
        }

        public static string RibbonForumLarge {
            get {
                return ResourceManager.GetString("Ribbon.ForumLarge", resourceCulture);
            }
        }

        public static string RibbonForumSmall {
            get {
                return ResourceManager.GetString("Ribbon.ForumSmall", resourceCulture);
            }
        }

        public static string RibbonFullscreenLarge {
            get {
                return ResourceManager.GetString("Ribbon.FullscreenLarge", resourceCulture);
            }
        }

        public static string RibbonFullscreenSmall {
            get {
                return ResourceManager.GetString("Ribbon.FullscreenSmall", resourceCulture);
            }
        }

        public static string RibbonGoOfflineLarge {
            get {
                return ResourceManager.GetString("Ribbon.GoOfflineLarge", resourceCulture);
            }
        }

        public static string RibbonGoOfflineSmall {
            get {
                return ResourceManager.GetString("Ribbon.GoOfflineSmall", resourceCulture);
            }
        }

        public static string RibbonGoOnlineLarge {
            get {
                return ResourceManager.GetString("Ribbon.GoOnlineLarge", resourceCulture);
            }
        }

        public static string RibbonGoOnlineSmall {
            get {
                return ResourceManager.GetString("Ribbon.GoOnlineSmall", resourceCulture);
            }
        }

        public static string RibbonHelpLarge {
            get {
                return ResourceManager.GetString("Ribbon.HelpLarge", resourceCulture);
            }
        }

        public static string RibbonHelpSmall {
            get {
                return ResourceManager.GetString("Ribbon.HelpSmall", resourceCulture);
            }
        }

        public static string RibbonHomeLarge {
            get {
                return ResourceManager.GetString("Ribbon.HomeLarge", resourceCulture);
            }
        }

        public static string RibbonHomeSmall {
            get {
                return ResourceManager.GetString("Ribbon.HomeSmall", resourceCulture);
            }
        }

        public static string RibbonHyperVLarge {
            get {
                return ResourceManager.GetString("Ribbon.HyperVLarge", resourceCulture);
            }
        }

        public static string RibbonHyperVSmall {
            get {
                return ResourceManager.GetString("Ribbon.HyperVSmall", resourceCulture);
            }
        }

        public static string RibbonImportLarge {
            get {
                return ResourceManager.GetString("Ribbon.ImportLarge", resourceCulture);
            }
        }

        public static string RibbonImportSmall {
            get {
                return ResourceManager.GetString("Ribbon.ImportSmall", resourceCulture);
            }
        }

        public static string RibbonInsertLogCommentLarge {
            get {
                return ResourceManager.GetString("Ribbon.InsertLogCommentLarge", resourceCulture);
            }
        }

        public static string RibbonInsertLogCommentSmall {
            get {
                return ResourceManager.GetString("Ribbon.InsertLogCommentSmall", resourceCulture);
            }
        }

        public static string RibbonInventoryReportLarge {
            get {
                return ResourceManager.GetString("Ribbon.InventoryReportLarge", resourceCulture);
            }
        }

        public static string RibbonInventoryReportSmall {
            get {
                return ResourceManager.GetString("Ribbon.InventoryReportSmall", resourceCulture);
            }
        }

        public static string RibbonKeyboardRedirectLarge {
            get {
                return ResourceManager.GetString("Ribbon.KeyboardRedirectLarge", resourceCulture);
            }
        }
    }
}
