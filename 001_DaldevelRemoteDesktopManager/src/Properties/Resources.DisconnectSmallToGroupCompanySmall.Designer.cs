namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to DisconnectSmall.
        /// </summary>
        public static string DisconnectSmall {
            get {
                return ResourceManager.GetString("DisconnectSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DockLarge.
        /// </summary>
        public static string DockLarge {
            get {
                return ResourceManager.GetString("DockLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentCertificate64x64.
        /// </summary>
        public static string DocumentCertificate64x64 {
            get {
                return ResourceManager.GetString("DocumentCertificate64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentCertificateLarge.
        /// </summary>
        public static string DocumentCertificateLarge {
            get {
                return ResourceManager.GetString("DocumentCertificateLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentCertificateSmall.
        /// </summary>
        public static string DocumentCertificateSmall {
            get {
                return ResourceManager.GetString("DocumentCertificateSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentDataSourceConfiguration64x64.
        /// </summary>
        public static string DocumentDataSourceConfiguration64x64 {
            get {
                return ResourceManager.GetString("DocumentDataSourceConfiguration64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentDataSourceConfigurationLarge.
        /// </summary>
        public static string DocumentDataSourceConfigurationLarge {
            get {
                return ResourceManager.GetString("DocumentDataSourceConfigurationLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentDataSourceConfigurationSmall.
        /// </summary>
        public static string DocumentDataSourceConfigurationSmall {
            get {
                return ResourceManager.GetString("DocumentDataSourceConfigurationSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentDefault64x64.
        /// </summary>
        public static string DocumentDefault64x64 {
            get {
                return ResourceManager.GetString("DocumentDefault64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentDefaultLarge.
        /// </summary>
        public static string DocumentDefaultLarge {
            get {
                return ResourceManager.GetString("DocumentDefaultLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentDefaultSmall.
        /// </summary>
        public static string DocumentDefaultSmall {
            get {
                return ResourceManager.GetString("DocumentDefaultSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentEmail64x64.
        /// </summary>
        public static string DocumentEmail64x64 {
            get {
                return ResourceManager.GetString("DocumentEmail64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentEmailLarge.
        /// </summary>
        public static string DocumentEmailLarge {
            get {
                return ResourceManager.GetString("DocumentEmailLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentEmailSmall.
        /// </summary>
        public static string DocumentEmailSmall {
            get {
                return ResourceManager.GetString("DocumentEmailSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentExcel64x64.
        /// </summary>
        public static string DocumentExcel64x64 {
            get {
                return ResourceManager.GetString("DocumentExcel64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentExcelLarge.
        /// </summary>
        public static string DocumentExcelLarge {
            get {
                return ResourceManager.GetString("DocumentExcelLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentExcelSmall.
        /// </summary>
        public static string DocumentExcelSmall {
            get {
                return ResourceManager.GetString("DocumentExcelSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentHtml64x64.
        /// </summary>
        public static string DocumentHtml64x64 {
            get {
                return ResourceManager.GetString("DocumentHtml64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentHtmlLarge.
        /// </summary>
        public static string DocumentHtmlLarge {
            get {
                return ResourceManager.GetString("DocumentHtmlLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentHtmlSmall.
        /// </summary>
        public static string DocumentHtmlSmall {
            get {
                return ResourceManager.GetString("DocumentHtmlSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentImage64x64.
        /// </summary>
        public static string DocumentImage64x64 {
            get {
                return ResourceManager.GetString("DocumentImage64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentImageLarge.
        /// </summary>
        public static string DocumentImageLarge {
            get {
                return ResourceManager.GetString("DocumentImageLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentImageSmall.
        /// </summary>
        public static string DocumentImageSmall {
            get {
                return ResourceManager.GetString("DocumentImageSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentOfficeLarge.
        /// </summary>
        public static string DocumentOfficeLarge {
            get {
                return ResourceManager.GetString("DocumentOfficeLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentOfficeSmall.
        /// </summary>
        public static string DocumentOfficeSmall {
            get {
                return ResourceManager.GetString("DocumentOfficeSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentOneNote64x64.
        /// </summary>
        public static string DocumentOneNote64x64 {
            get {
                return ResourceManager.GetString("DocumentOneNote64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentOneNoteLarge.
        /// </summary>
        public static string DocumentOneNoteLarge {
            get {
                return ResourceManager.GetString("DocumentOneNoteLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentOneNoteSmall.
        /// </summary>
        public static string DocumentOneNoteSmall {
            get {
                return ResourceManager.GetString("DocumentOneNoteSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPDF64x64.
        /// </summary>
        public static string DocumentPDF64x64 {
            get {
                return ResourceManager.GetString("DocumentPDF64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPDFLarge.
        /// </summary>
        public static string DocumentPDFLarge {
            get {
                return ResourceManager.GetString("DocumentPDFLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPDFSmall.
        /// </summary>
        public static string DocumentPDFSmall {
            get {
                return ResourceManager.GetString("DocumentPDFSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPhonebook64x64.
        /// </summary>
        public static string DocumentPhonebook64x64 {
            get {
                return ResourceManager.GetString("DocumentPhonebook64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPhonebookLarge.
        /// </summary>
        public static string DocumentPhonebookLarge {
            get {
                return ResourceManager.GetString("DocumentPhonebookLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPhonebookSmall.
        /// </summary>
        public static string DocumentPhonebookSmall {
            get {
                return ResourceManager.GetString("DocumentPhonebookSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPowerPoint64x64.
        /// </summary>
        public static string DocumentPowerPoint64x64 {
            get {
                return ResourceManager.GetString("DocumentPowerPoint64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPowerPointLarge.
        /// </summary>
        public static string DocumentPowerPointLarge {
            get {
                return ResourceManager.GetString("DocumentPowerPointLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentPowerPointSmall.
        /// </summary>
        public static string DocumentPowerPointSmall {
            get {
                return ResourceManager.GetString("DocumentPowerPointSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentSpreadsheet64x64.
        /// </summary>
        public static string DocumentSpreadsheet64x64 {
            get {
                return ResourceManager.GetString("DocumentSpreadsheet64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentSpreadsheetLarge.
        /// </summary>
        public static string DocumentSpreadsheetLarge {
            get {
                return ResourceManager.GetString("DocumentSpreadsheetLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentSpreadsheetSmall.
        /// </summary>
        public static string DocumentSpreadsheetSmall {
            get {
                return ResourceManager.GetString("DocumentSpreadsheetSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentText64x64.
        /// </summary>
        public static string DocumentText64x64 {
            get {
                return ResourceManager.GetString("DocumentText64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentTextLarge.
        /// </summary>
        public static string DocumentTextLarge {
            get {
                return ResourceManager.GetString("DocumentTextLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentTextSmall.
        /// </summary>
        public static string DocumentTextSmall {
            get {
                return ResourceManager.GetString("DocumentTextSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentVideo64x64.
        /// </summary>
        public static string DocumentVideo64x64 {
            get {
                return ResourceManager.GetString("DocumentVideo64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentVideoLarge.
        /// </summary>
        public static string DocumentVideoLarge {
            get {
                return ResourceManager.GetString("DocumentVideoLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentVideoSmall.
        /// </summary>
        public static string DocumentVideoSmall {
            get {
                return ResourceManager.GetString("DocumentVideoSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentVisio64x64.
        /// </summary>
        public static string DocumentVisio64x64 {
            get {
                return ResourceManager.GetString("DocumentVisio64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentVisioLarge.
        /// </summary>
        public static string DocumentVisioLarge {
            get {
                return ResourceManager.GetString("DocumentVisioLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentVisioSmall.
        /// </summary>
        public static string DocumentVisioSmall {
            get {
                return ResourceManager.GetString("DocumentVisioSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentWord64x64.
        /// </summary>
        public static string DocumentWord64x64 {
            get {
                return ResourceManager.GetString("DocumentWord64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentWordLarge.
        /// </summary>
        public static string DocumentWordLarge {
            get {
                return ResourceManager.GetString("DocumentWordLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocumentWordSmall.
        /// </summary>
        public static string DocumentWordSmall {
            get {
                return ResourceManager.GetString("DocumentWordSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DODLarge.
        /// </summary>
        public static string DODLarge {
            get {
                return ResourceManager.GetString("DODLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DODSmall.
        /// </summary>
        public static string DODSmall {
            get {
                return ResourceManager.GetString("DODSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DropBoxLarge.
        /// </summary>
        public static string DropBoxLarge {
            get {
                return ResourceManager.GetString("DropBoxLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DropBoxSmall.
        /// </summary>
        public static string DropBoxSmall {
            get {
                return ResourceManager.GetString("DropBoxSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EbayLarge.
        /// </summary>
        public static string EbayLarge {
            get {
                return ResourceManager.GetString("EbayLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditEntryTemplate.
        /// </summary>
        public static string EditEntryTemplate {
            get {
                return ResourceManager.GetString("EditEntryTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditLarge.
        /// </summary>
        public static string EditLarge {
            get {
                return ResourceManager.GetString("EditLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EditSmall.
        /// </summary>
        public static string EditSmall {
            get {
                return ResourceManager.GetString("EditSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmbeddedLarge.
        /// </summary>
        public static string EmbeddedLarge {
            get {
                return ResourceManager.GetString("EmbeddedLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EmbeddedSmall.
        /// </summary>
        public static string EmbeddedSmall {
            get {
                return ResourceManager.GetString("EmbeddedSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EventSectionSelectedSmall.
        /// </summary>
        public static string EventSectionSelectedSmall {
            get {
                return ResourceManager.GetString("EventSectionSelectedSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EventSectionSmall.
        /// </summary>
        public static string EventSectionSmall {
            get {
                return ResourceManager.GetString("EventSectionSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EventViewerLarge.
        /// </summary>
        public static string EventViewerLarge {
            get {
                return ResourceManager.GetString("EventViewerLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EventViewerSmall.
        /// </summary>
        public static string EventViewerSmall {
            get {
                return ResourceManager.GetString("EventViewerSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvernoteLarge.
        /// </summary>
        public static string EvernoteLarge {
            get {
                return ResourceManager.GetString("EvernoteLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExecuteMacroLarge.
        /// </summary>
        public static string ExecuteMacroLarge {
            get {
                return ResourceManager.GetString("ExecuteMacroLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExecuteMacroSmall.
        /// </summary>
        public static string ExecuteMacroSmall {
            get {
                return ResourceManager.GetString("ExecuteMacroSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExitLarge.
        /// </summary>
        public static string ExitLarge {
            get {
                return ResourceManager.GetString("ExitLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExitSmall.
        /// </summary>
        public static string ExitSmall {
            get {
                return ResourceManager.GetString("ExitSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExportLarge.
        /// </summary>
        public static string ExportLarge {
            get {
                return ResourceManager.GetString("ExportLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExportTemplate.
        /// </summary>
        public static string ExportTemplate {
            get {
                return ResourceManager.GetString("ExportTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FacebookLarge.
        /// </summary>
        public static string FacebookLarge {
            get {
                return ResourceManager.GetString("FacebookLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoriteBothOverlaySmall.
        /// </summary>
        public static string FavoriteBothOverlaySmall {
            get {
                return ResourceManager.GetString("FavoriteBothOverlaySmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoriteGroupLarge.
        /// </summary>
        public static string FavoriteGroupLarge {
            get {
                return ResourceManager.GetString("FavoriteGroupLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoriteGroupSmall.
        /// </summary>
        public static string FavoriteGroupSmall {
            get {
                return ResourceManager.GetString("FavoriteGroupSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoriteLocalOverlaySmall.
        /// </summary>
        public static string FavoriteLocalOverlaySmall {
            get {
                return ResourceManager.GetString("FavoriteLocalOverlaySmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoriteOverlaySmall.
        /// </summary>
        public static string FavoriteOverlaySmall {
            get {
                return ResourceManager.GetString("FavoriteOverlaySmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoritesLarge.
        /// </summary>
        public static string FavoritesLarge {
            get {
                return ResourceManager.GetString("FavoritesLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoritesLocalLarge.
        /// </summary>
        public static string FavoritesLocalLarge {
            get {
                return ResourceManager.GetString("FavoritesLocalLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoritesLocalSmall.
        /// </summary>
        public static string FavoritesLocalSmall {
            get {
                return ResourceManager.GetString("FavoritesLocalSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoritesSmall.
        /// </summary>
        public static string FavoritesSmall {
            get {
                return ResourceManager.GetString("FavoritesSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoriteTemplate.
        /// </summary>
        public static string FavoriteTemplate {
            get {
                return ResourceManager.GetString("FavoriteTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FavoriteTemplateSelected.
        /// </summary>
        public static string FavoriteTemplateSelected {
            get {
                return ResourceManager.GetString("FavoriteTemplateSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FilterHostLarge.
        /// </summary>
        public static string FilterHostLarge {
            get {
                return ResourceManager.GetString("FilterHostLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FilterHostSmall.
        /// </summary>
        public static string FilterHostSmall {
            get {
                return ResourceManager.GetString("FilterHostSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlickrLarge.
        /// </summary>
        public static string FlickrLarge {
            get {
                return ResourceManager.GetString("FlickrLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ForumLarge.
        /// </summary>
        public static string ForumLarge {
            get {
                return ResourceManager.GetString("ForumLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ForumSmall.
        /// </summary>
        public static string ForumSmall {
            get {
                return ResourceManager.GetString("ForumSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FullscreenLarge.
        /// </summary>
        public static string FullscreenLarge {
            get {
                return ResourceManager.GetString("FullscreenLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FullscreenSmall.
        /// </summary>
        public static string FullscreenSmall {
            get {
                return ResourceManager.GetString("FullscreenSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FullworkareascreenLarge.
        /// </summary>
        public static string FullworkareascreenLarge {
            get {
                return ResourceManager.GetString("FullworkareascreenLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FullworkareascreenSmall.
        /// </summary>
        public static string FullworkareascreenSmall {
            get {
                return ResourceManager.GetString("FullworkareascreenSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeneralSectionLarge.
        /// </summary>
        public static string GeneralSectionLarge {
            get {
                return ResourceManager.GetString("GeneralSectionLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeneralSectionSelectedLarge.
        /// </summary>
        public static string GeneralSectionSelectedLarge {
            get {
                return ResourceManager.GetString("GeneralSectionSelectedLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeneralSectionSelectedSmall.
        /// </summary>
        public static string GeneralSectionSelectedSmall {
            get {
                return ResourceManager.GetString("GeneralSectionSelectedSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeneralSectionSmall.
        /// </summary>
        public static string GeneralSectionSmall {
            get {
                return ResourceManager.GetString("GeneralSectionSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GenericDatabaseLarge.
        /// </summary>
        public static string GenericDatabaseLarge {
            get {
                return ResourceManager.GetString("GenericDatabaseLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GenericDatabaseSmall.
        /// </summary>
        public static string GenericDatabaseSmall {
            get {
                return ResourceManager.GetString("GenericDatabaseSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMailLarge.
        /// </summary>
        public static string GMailLarge {
            get {
                return ResourceManager.GetString("GMailLarge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GoDaddyLarge.
        /// </summary>
        public static string GoDaddyLarge {
            get {
                return ResourceManager.GetString("GoDaddyLarge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GoldmanSachsLarge.
        /// </summary>
        public static string GoldmanSachsLarge {
            get {
                return ResourceManager.GetString("GoldmanSachsLarge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GoogleAppsLarge.
        /// </summary>
        public static string GoogleAppsLarge {
            get {
                return ResourceManager.GetString("GoogleAppsLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GroupCompany64x64.
        /// </summary>
        public static string GroupCompany64x64 {
            get {
                return ResourceManager.GetString("GroupCompany64x64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GroupCompanyLarge.
        /// </summary>
        public static string GroupCompanyLarge {
            get {
                return ResourceManager.GetString("GroupCompanyLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GroupCompanySmall.
        /// </summary>
        public static string GroupCompanySmall {
            get {
                return ResourceManager.GetString("GroupCompanySmall", resourceCulture);
            }
        }
    }
}
