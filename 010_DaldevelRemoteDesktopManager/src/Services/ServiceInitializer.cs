/*
 * Builds the service registry at startup. Initialize creates one instance of each service class
 * and registers it in ServiceContainer under its interface type. Every instance is constructed
 * eagerly, one after another in the listed order, before Initialize returns, so any work done in
 * those constructors happens here. No interface type is listed twice. Several interfaces are
 * backed by classes whose names differ from the interface, such as the Host-prefixed
 * implementations and the Android support service. DataSourceService, DomainService,
 * RtfHelperService and VPNService keep no fields, so one shared instance of each is enough.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    using ServiceStack;
    using Core;
    using Core.Graphics;
    public static class ServiceInitializer
    {
        /// <summary>
        /// Nothing is registered until this runs, so it has to be called before any code looks up
        /// one of these interfaces. Calling it again constructs a fresh set of instances, and how a
        /// second registration for the same type is handled is up to ServiceContainer.
        /// </summary>
        public static void Initialize()
        {
            // Each line passes typeof(interface) together with a newly built instance, so the
            // interface-to-class pairing is fixed here; swapping an implementation means editing
            // that line. Because instances are built in this order, a constructor that looked up
            // one of these services would find at most the ones registered above it.
            ServiceContainer.Register(typeof(IApplicationService), new ApplicationService());
            ServiceContainer.Register(typeof(IProfileService), new ProfileService());
            ServiceContainer.Register(typeof(IClipboardService), new ClipboardService());
            ServiceContainer.Register(typeof(ICloudService), new CloudService());
            ServiceContainer.Register(typeof(ICookiesService), new CookiesService());
            ServiceContainer.Register(typeof(IConnectionOverrideService), new ConnectionOverrideService());
            ServiceContainer.Register(typeof(IConnectionService), new ConnectionService());
            ServiceContainer.Register(typeof(IConnectionStringService), new ConnectionStringService());
            ServiceContainer.Register(typeof(IConnectionTypeService), new ConnectionTypeService());
            ServiceContainer.Register(typeof(IContactTypeService), new ContactTypeService());
            ServiceContainer.Register(typeof(ICountryService), new CountryService());
            ServiceContainer.Register(typeof(ICustomImageService), new CustomImageService());
            ServiceContainer.Register(typeof(IDataEntryConnectionTypeService), new DataEntryConnectionTypeService());
            // Subscriptions to this instance's DataSourceChanged go straight to DataSourceManager,
            // not to the object itself.
            ServiceContainer.Register(typeof(IDataSourceService), new DataSourceService());
            ServiceContainer.Register(typeof(IDataSourceTypeService), new DataSourceTypeService());
            ServiceContainer.Register(typeof(IDocumentTypeService), new DocumentTypeService());
            ServiceContainer.Register(typeof(IDomainService), new DomainService());
            ServiceContainer.Register(typeof(IFileService), new FileService());
            ServiceContainer.Register(typeof(IHtmlExportService), new HtmlExportService());
            ServiceContainer.Register(typeof(IImageService), new ImageService());
            ServiceContainer.Register(typeof(IInstallationPathService), new InstallationPathService());
            ServiceContainer.Register(typeof(ILastPassService), new LastPassService());
            ServiceContainer.Register(typeof(ILocalizationService), new LocalizationService());
            ServiceContainer.Register(typeof(ILockService), new LockService());
            ServiceContainer.Register(typeof(IOptionService), new OptionService());
            ServiceContainer.Register(typeof(IPrivateConnectionService), new PrivateConnectionService());
            ServiceContainer.Register(typeof(IPrivateKeyService), new PrivateKeyService());
            ServiceContainer.Register(typeof(IProxyService), new ProxyService());
            ServiceContainer.Register(typeof(IQuickConnectService), new QuickConnectService());
            ServiceContainer.Register(typeof(IRDMOService), new RDMOService());
            ServiceContainer.Register(typeof(IRDPService), new RDPService());
            ServiceContainer.Register(typeof(IRegistrationService), new RegistrationService());
            ServiceContainer.Register(typeof(IReportService), new ReportService());
            ServiceContainer.Register(typeof(IRepositoryService), new RepositoryService());
            ServiceContainer.Register(typeof(IRtfHelperService), new RtfHelperService());
            ServiceContainer.Register(typeof(ISecurityProviderService), new SecurityProviderService());
            // ISessionToolTypeService is backed by SessionToolConnectionTypeService, whose name
            // does not follow the interface. ISessionToolService further down is a separate
            // registration.
            ServiceContainer.Register(typeof(ISessionToolTypeService), new SessionToolConnectionTypeService());
            ServiceContainer.Register(typeof(ISystemService), new SystemService());
            ServiceContainer.Register(typeof(ITemplateService), new TemplateService());
            ServiceContainer.Register(typeof(ITrackingService), new TrackingService());
            ServiceContainer.Register(typeof(ITrayNotifierService), new TrayNotifierService());
            ServiceContainer.Register(typeof(IUpdateService), new UpdateService());
            ServiceContainer.Register(typeof(IVPNService), new VPNService());
            ServiceContainer.Register(typeof(IVariableService), new VariableService());
            ServiceContainer.Register(typeof(ITwoFactorService), new TwoFactorService());
            ServiceContainer.Register(typeof(IPingService), new PingService());
            ServiceContainer.Register(typeof(IImportExportService), new ImportExportService());
            ServiceContainer.Register(typeof(IZohoVaultService), new ZohoVaultService());
            ServiceContainer.Register(typeof(IStickyPasswordService), new StickyPasswordService());
            ServiceContainer.Register(typeof(IConnectionDefinitionService), new ConnectionDefinitionService());
            ServiceContainer.Register(typeof(INameIDService), new NameIDService());
            // The global:: prefix makes Services.Android resolve from the root namespace rather
            // than relative to the enclosing Daldevel.RemoteDesktopManager.Services namespace.
            ServiceContainer.Register(typeof(ISupportService), new global::Services.Android.SupportService());
            ServiceContainer.Register(typeof(IWebBrowserService), new WebBrowserService());
            ServiceContainer.Register(typeof(ITeamPassService), new TeamPassService());
            ServiceContainer.Register(typeof(IAddOnService), new AddOnService());
            ServiceContainer.Register(typeof(IErrorService), new ErrorService());
            ServiceContainer.Register(typeof(IConsoleService), new ConsoleService());
            ServiceContainer.Register(typeof(IDiagnosticService), new DiagnosticService());
            ServiceContainer.Register(typeof(ISyncTypeService), new SyncTypeService());
            ServiceContainer.Register(typeof(IGroupConnectionService), new GroupConnectionService());
            ServiceContainer.Register(typeof(ILocalLogService), new LocalLogService());
            ServiceContainer.Register(typeof(ILogService), new LogService());
            ServiceContainer.Register(typeof(IEncryptionService), new EncryptionService());
            ServiceContainer.Register(typeof(IUnsafeEncryptionService), new UnsafeEncryptionService());
            ServiceContainer.Register(typeof(IPasswordGeneratorService), new PasswordGeneratorService());
            // Both the interface and the class are written with global::Core.Graphics, so they
            // bind to the top-level Core.Graphics namespace regardless of any nearer namespace
            // named Core.
            ServiceContainer.Register(typeof(global::Core.Graphics.IImageFactory), new global::Core.Graphics.ImageFactory());
            ServiceContainer.Register(typeof(IOnePasswordService), new OnePasswordService());
            ServiceContainer.Register(typeof(IOpenedConnectionService), new OpenedConnectionService());
            // The interface is spelled IPMProService, but the class registered for it is
            // PmProService.
            ServiceContainer.Register(typeof(IPMProService), new PmProService());
            ServiceContainer.Register(typeof(ICertificateService), new CertificateService());
            ServiceContainer.Register(typeof(IPortService), new PortService());
            ServiceContainer.Register(typeof(IEmbeddedViewService), new EmbeddedViewService());
            ServiceContainer.Register(typeof(ICyberArkAimService), new CyberArkAimService());
            ServiceContainer.Register(typeof(IAzureAuthService), new AzureAuthService());
            ServiceContainer.Register(typeof(IMigrationConnectionService), new MigrationConnectionService());
            ServiceContainer.Register(typeof(INotificationService), new NotificationService());
            ServiceContainer.Register(typeof(IAnalyticsService), new AnalyticsService());
            ServiceContainer.Register(typeof(IPAMService), new PAMService());
            ServiceContainer.Register(typeof(IConnectionStatusUIService), new ConnectionStatusUIService());
            // From here on, several interfaces are backed by Host-prefixed classes rather than
            // classes named after the interface. These include IUIService, IActionService,
            // IConnectorFactory, IScreenHelperService, INavigationInternalService,
            // ISendKeyService, IVPNOpenerFactory, IBitmapWrapperFactory, IPlayListService and
            // ITrayiconService.
            ServiceContainer.Register(typeof(IUIService), new HostUIService());
            ServiceContainer.Register(typeof(IActionService), new HostActionService());
            ServiceContainer.Register(typeof(ISecurityService), new SecurityService());
            ServiceContainer.Register(typeof(IFormatService), new FormatService());
            ServiceContainer.Register(typeof(IPasswordBoxService), new PasswordBoxService());
            ServiceContainer.Register(typeof(ILucidService), new LucidService());
            ServiceContainer.Register(typeof(IConnectorFactory), new HostConnectorFactory());
            ServiceContainer.Register(typeof(IImageUtilsService), new ImageUtilsService());
            ServiceContainer.Register(typeof(IScreenHelperService), new HostScreenHelperService());
            ServiceContainer.Register(typeof(INavigationInternalService), new HostNavigationInternalService());
            ServiceContainer.Register(typeof(IAuthenticationService), new AuthenticationService());
            ServiceContainer.Register(typeof(ICredentialService), new CredentialService());
            ServiceContainer.Register(typeof(IAdvancedSearchService), new AdvancedSearchService());
            ServiceContainer.Register(typeof(IFavoriteService), new FavoriteService());
            ServiceContainer.Register(typeof(IGroupConnectionTypeService), new GroupConnectionTypeService());
            ServiceContainer.Register(typeof(IKeywordsService), new KeywordsService());
            ServiceContainer.Register(typeof(INetworkService), new NetworkService());
            ServiceContainer.Register(typeof(ISendKeyService), new HostSendKeyService());
            ServiceContainer.Register(typeof(IVPNOpenerFactory), new HostVPNOpenerFactory());
            ServiceContainer.Register(typeof(ICredentialTypeService), new CredentialTypeService());
            ServiceContainer.Register(typeof(IGroupInfoService), new GroupInfoService());
            ServiceContainer.Register(typeof(IOfflineService), new OfflineService());
            ServiceContainer.Register(typeof(IPasswordStrengthService), new PasswordStrengthService());
            ServiceContainer.Register(typeof(ISecurityRoleService), new SecurityRoleService());
            ServiceContainer.Register(typeof(ISessionToolService), new SessionToolService());
            ServiceContainer.Register(typeof(IUserService), new UserService());
            ServiceContainer.Register(typeof(IBitmapWrapperFactory), new HostBitmapWrapperFactory());
            ServiceContainer.Register(typeof(IPlayListService), new HostPlayListService());
            ServiceContainer.Register(typeof(ITrayiconService), new HostTrayiconService());
        }
    }
}
