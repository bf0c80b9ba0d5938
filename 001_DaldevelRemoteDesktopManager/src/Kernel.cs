/*
 * Gives the rest of the program one static place to reach each service and factory: every property
 * passes its own interface type straight to ServiceContainer.Resolve and returns whatever comes
 * back. Kernel keeps no fields, so nothing is cached here, and each read performs a fresh lookup.
 * Whether that lookup yields a shared object or a new one depends on how the container registered
 * the type. Callers that use a service many times in one method can hold the result in a local
 * instead of reading the property again.
 */
using Daldevel.RemoteDesktopManager.Business;
using Core;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Static and stateless: it cannot be instantiated, and every member is an expression-bodied
    /// getter with no setter. A different implementation therefore has to be supplied through the
    /// container; nothing can be assigned here.
    /// </summary>
    public static class Kernel
    {
        /// <summary>
        /// Factories are resolved exactly like services, and the kernel makes no distinction
        /// between the two kinds of member.
        /// </summary>
        public static IBitmapWrapperFactory BitmapWrapperFactory => ServiceContainer.Resolve<IBitmapWrapperFactory>();

        public static IConnectorFactory ConnectorFactory => ServiceContainer.Resolve<IConnectorFactory>();

        public static IVPNOpenerFactory VPNOpenerFactory => ServiceContainer.Resolve<IVPNOpenerFactory>();

        /// <summary>
        /// A new service is added as a property in this same one-line form, with the interface used
        /// both as the return type and as the Resolve type argument. The two must match, because
        /// the property returns exactly what Resolve yields for that type.
        /// </summary>
        public static IActionService ActionService => ServiceContainer.Resolve<IActionService>();

        public static IAddOnService AddOnService => ServiceContainer.Resolve<IAddOnService>();

        public static IAnalyticsService AnalyticsService => ServiceContainer.Resolve<IAnalyticsService>();

        public static IAdvancedSearchService AdvancedSearchService => ServiceContainer.Resolve<IAdvancedSearchService>();

        public static IApplicationService ApplicationService => ServiceContainer.Resolve<IApplicationService>();

        public static IAzureAuthService AzureAuthService => ServiceContainer.Resolve<IAzureAuthService>();

        /// <summary>
        /// LocalLogService and the later LogService resolve two different interfaces,
        /// ILocalLogService and ILogService. Each read reaches only what the container holds for
        /// that one type.
        /// </summary>
        public static ILocalLogService LocalLogService => ServiceContainer.Resolve<ILocalLogService>();

        public static IAuthenticationService AuthenticationService => ServiceContainer.Resolve<IAuthenticationService>();

        public static ICertificateService CertificateService => ServiceContainer.Resolve<ICertificateService>();

        public static IClipboardService ClipboardService => ServiceContainer.Resolve<IClipboardService>();

        public static ICloudService CloudService => ServiceContainer.Resolve<ICloudService>();

        public static IConnectionDefinitionService ConnectionDefinitionService => ServiceContainer.Resolve<IConnectionDefinitionService>();

        public static IConnectionOverrideService ConnectionOverrideService => ServiceContainer.Resolve<IConnectionOverrideService>();

        public static IConnectionService ConnectionService => ServiceContainer.Resolve<IConnectionService>();

        public static IConnectionStatusUIService ConnectionStatusUIService => ServiceContainer.Resolve<IConnectionStatusUIService>();

        public static IConnectionStringService ConnectionStringService => ServiceContainer.Resolve<IConnectionStringService>();

        public static IConnectionTypeService ConnectionTypeService => ServiceContainer.Resolve<IConnectionTypeService>();

        public static IConsoleService ConsoleService => ServiceContainer.Resolve<IConsoleService>();

        public static IContactTypeService ContactTypeService => ServiceContainer.Resolve<IContactTypeService>();

        public static ICookiesService CookiesService => ServiceContainer.Resolve<ICookiesService>();

        public static ICustomImageService CustomImageService => ServiceContainer.Resolve<ICustomImageService>();

        public static ICyberArkAimService CyberArkAimService => ServiceContainer.Resolve<ICyberArkAimService>();

        public static ISyncTypeService SyncTypeService => ServiceContainer.Resolve<ISyncTypeService>();

        public static ICountryService CountryService => ServiceContainer.Resolve<ICountryService>();

        public static ICredentialService CredentialService => ServiceContainer.Resolve<ICredentialService>();

        public static IDataEntryConnectionTypeService DataEntryConnectionTypeService => ServiceContainer.Resolve<IDataEntryConnectionTypeService>();

        public static IDataSourceService DataSourceService => ServiceContainer.Resolve<IDataSourceService>();

        public static IDataSourceTypeService DataSourceTypeService => ServiceContainer.Resolve<IDataSourceTypeService>();

        public static IDiagnosticService DiagnosticService => ServiceContainer.Resolve<IDiagnosticService>();

        public static IDocumentTypeService DocumentTypeService => ServiceContainer.Resolve<IDocumentTypeService>();

        public static IDomainService DomainService => ServiceContainer.Resolve<IDomainService>();

        public static IEmbeddedViewService EmbeddedViewService => ServiceContainer.Resolve<IEmbeddedViewService>();

        public static IErrorService ErrorService => ServiceContainer.Resolve<IErrorService>();

        public static IFileService FileService => ServiceContainer.Resolve<IFileService>();

        public static IGroupConnectionService GroupConnectionService => ServiceContainer.Resolve<IGroupConnectionService>();

        public static IHtmlExportService HtmlExportService => ServiceContainer.Resolve<IHtmlExportService>();

        public static IImageService ImageService => ServiceContainer.Resolve<IImageService>();

        public static IImageUtilsService ImageUtilsService => ServiceContainer.Resolve<IImageUtilsService>();

        public static IImportExportService ImportExportService => ServiceContainer.Resolve<IImportExportService>();

        public static IInstallationPathService InstallationPathService => ServiceContainer.Resolve<IInstallationPathService>();

        public static IKeywordsService KeywordsService => ServiceContainer.Resolve<IKeywordsService>();

        public static ILastPassService LastPassService => ServiceContainer.Resolve<ILastPassService>();

        public static ILocalizationService LocalizationService => ServiceContainer.Resolve<ILocalizationService>();

        public static ILockService LockService => ServiceContainer.Resolve<ILockService>();

        public static ILucidService LucidService => ServiceContainer.Resolve<ILucidService>();

        public static IMigrationConnectionService MigrationConnectionService => ServiceContainer.Resolve<IMigrationConnectionService>();

        public static INameIDService NameIDService => ServiceContainer.Resolve<INameIDService>();

        public static INavigationInternalService NavigationInternalService => ServiceContainer.Resolve<INavigationInternalService>();

        public static INetworkService NetworkService => ServiceContainer.Resolve<INetworkService>();

        public static INotificationService NotificationService => ServiceContainer.Resolve<INotificationService>();

        public static IOnePasswordService OnePasswordService => ServiceContainer.Resolve<IOnePasswordService>();

        public static IOpenedConnectionService OpenedConnectionService => ServiceContainer.Resolve<IOpenedConnectionService>();

        public static IOptionService OptionService => ServiceContainer.Resolve<IOptionService>();

        public static IPingService PingService => ServiceContainer.Resolve<IPingService>();

        /// <summary>
        /// The property is named PlayList while its type is IPlayListService. Callers use the
        /// property name, so renaming it means changing each caller.
        /// </summary>
        public static IPlayListService PlayList => ServiceContainer.Resolve<IPlayListService>();

        public static IPMProService PMProService => ServiceContainer.Resolve<IPMProService>();

        public static IPortService PortService => ServiceContainer.Resolve<IPortService>();

        public static IPrivateConnectionService PrivateConnectionService => ServiceContainer.Resolve<IPrivateConnectionService>();

        public static IPrivateKeyService PrivateKeyService => ServiceContainer.Resolve<IPrivateKeyService>();

        public static IProfileService ProfileService => ServiceContainer.Resolve<IProfileService>();

        public static IProxyService ProxyService => ServiceContainer.Resolve<IProxyService>();

        public static IQuickConnectService QuickConnectService => ServiceContainer.Resolve<IQuickConnectService>();

        public static IRDMOService RDMOService => ServiceContainer.Resolve<IRDMOService>();

        public static IRegistrationService RegistrationService => ServiceContainer.Resolve<IRegistrationService>();

        public static IReportService ReportService => ServiceContainer.Resolve<IReportService>();

        public static IRtfHelperService RtfHelperService => ServiceContainer.Resolve<IRtfHelperService>();

        public static IScreenHelperService ScreenHelperService => ServiceContainer.Resolve<IScreenHelperService>();

        /// <summary>
        /// SecurityProviderService and the later SecurityService resolve separate interfaces;
        /// reading one never resolves the other.
        /// </summary>
        public static ISecurityProviderService SecurityProviderService => ServiceContainer.Resolve<ISecurityProviderService>();

        public static ISendKeyService SendKeyService => ServiceContainer.Resolve<ISendKeyService>();

        public static ISessionToolTypeService SessionToolTypeService => ServiceContainer.Resolve<ISessionToolTypeService>();

        public static IStickyPasswordService StickyPasswordService => ServiceContainer.Resolve<IStickyPasswordService>();

        public static ISupportService SupportService => ServiceContainer.Resolve<ISupportService>();

        public static ISystemService SystemService => ServiceContainer.Resolve<ISystemService>();

        public static ITeamPassService TeamPassService => ServiceContainer.Resolve<ITeamPassService>();

        public static ITemplateService TemplateService => ServiceContainer.Resolve<ITemplateService>();

        public static ITrackingService TrackingService => ServiceContainer.Resolve<ITrackingService>();

        public static ITrayiconService TrayiconService => ServiceContainer.Resolve<ITrayiconService>();

        public static ITrayNotifierService TrayNotifierService => ServiceContainer.Resolve<ITrayNotifierService>();

        public static ITwoFactorService TwoFactorService => ServiceContainer.Resolve<ITwoFactorService>();

        public static IUIService UIService => ServiceContainer.Resolve<IUIService>();

        public static IUnsafeEncryptionService UnsafeEncryptionService => ServiceContainer.Resolve<IUnsafeEncryptionService>();

        public static IPasswordGeneratorService PasswordGeneratorService => ServiceContainer.Resolve<IPasswordGeneratorService>();

        public static IUpdateService UpdateService => ServiceContainer.Resolve<IUpdateService>();

        public static IVPNService VPNService => ServiceContainer.Resolve<IVPNService>();

        public static IWebBrowserService WebBrowserService => ServiceContainer.Resolve<IWebBrowserService>();

        public static IZohoVaultService ZohoVaultService => ServiceContainer.Resolve<IZohoVaultService>();

        /// <summary>
        /// The order of the properties carries no meaning: each one is independent, and reading one
        /// never triggers a lookup of another.
        /// </summary>
        public static IRDPService RDPService => ServiceContainer.Resolve<IRDPService>();

        // Services their callers read through the kernel, resolved like the others.
        public static ICredentialTypeService CredentialTypeService => ServiceContainer.Resolve<ICredentialTypeService>();

        public static IEncryptionService EncryptionService => ServiceContainer.Resolve<IEncryptionService>();

        public static IFavoriteService FavoriteService => ServiceContainer.Resolve<IFavoriteService>();

        public static IFormatService FormatService => ServiceContainer.Resolve<IFormatService>();

        public static IGroupConnectionTypeService GroupConnectionTypeService => ServiceContainer.Resolve<IGroupConnectionTypeService>();

        public static IGroupInfoService GroupInfoService => ServiceContainer.Resolve<IGroupInfoService>();

        public static ILogService LogService => ServiceContainer.Resolve<ILogService>();

        public static IOfflineService OfflineService => ServiceContainer.Resolve<IOfflineService>();

        public static IPasswordBoxService PasswordBoxService => ServiceContainer.Resolve<IPasswordBoxService>();

        public static IPasswordStrengthService PasswordStrengthService => ServiceContainer.Resolve<IPasswordStrengthService>();

        public static IRepositoryService RepositoryService => ServiceContainer.Resolve<IRepositoryService>();

        public static ISecurityService SecurityService => ServiceContainer.Resolve<ISecurityService>();

        public static ISecurityRoleService SecurityRoleService => ServiceContainer.Resolve<ISecurityRoleService>();

        public static ISessionToolService SessionToolService => ServiceContainer.Resolve<ISessionToolService>();

        public static IUserService UserService => ServiceContainer.Resolve<IUserService>();

        /// <summary>
        /// Because the lookup runs on every read, storing a result in a field keeps that one
        /// object, while reading the property again later asks the container anew.
        /// </summary>
        public static IVariableService VariableService => ServiceContainer.Resolve<IVariableService>();
    }
}
