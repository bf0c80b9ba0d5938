namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Every member is a const string. Their values are copied into each referencing assembly at
    /// compile time, so changing a value requires recompiling every assembly that uses it.
    /// </summary>
    public static class TableConsts
    {
        public const string APP_SETTINGS = "AppSettings";
        public const string ATTACHMENT = "Attachment";
        public const string BACKUP_JOB = "BackupJob";
        public const string BACKUP_LOG = "BackupLog";
        public const string CONNECTION_GROUP = "ConnectionGroup";
        public const string CONNECTION_HISTORY = "ConnectionHistory";
        public const string CONNECTION_LOG = "ConnectionLog";
        public const string CONNECTIONS = "Connections";
        public const string CREDENTIAL = "Credential";
        /// <summary>
        /// DATA_SOURCE is the one constant whose value does not follow its identifier: it maps to
        /// DatabaseInfo.
        /// </summary>
        public const string DATA_SOURCE = "DatabaseInfo";
        public const string DATA_SOURCE_SETTING_HISTORY = "DataSourceSettingHistory";
        public const string GROUP_INFO = "GroupInfo";
        public const string GROUP_INFO_HISTORY = "GroupInfoHistory";
        /// <summary>
        /// From here, every identifier prefixed INVENTORY maps to a value prefixed Inventory, for
        /// the 36 inventory tables.
        /// </summary>
        public const string INVENTORY_ACCOUNT = "InventoryAccount";
        public const string INVENTORY_AUTO_START = "InventoryAutoStart";
        public const string INVENTORY_BIOS = "InventoryBios";
        /// <summary>
        /// The value is cased CDRom, not CDROM, so code should use the constant instead of
        /// rebuilding the name from the identifier.
        /// </summary>
        public const string INVENTORY_CDROM = "InventoryCDRom";
        public const string INVENTORY_CLIENT = "InventoryClient";
        public const string INVENTORY_DEVICE = "InventoryDevice";
        public const string INVENTORY_DEVICE_TAG = "InventoryDeviceTag";
        public const string INVENTORY_DEVICE_TYPE = "InventoryDeviceType";
        public const string INVENTORY_DRIVE = "InventoryDrive";
        public const string INVENTORY_HISTORY = "InventoryHistory";
        public const string INVENTORY_KEYBOARD = "InventoryKeyboard";
        public const string INVENTORY_LOG = "InventoryLog";
        public const string INVENTORY_LOG_DEVICE = "InventoryLogDevice";
        public const string INVENTORY_MEMORY = "InventoryMemory";
        public const string INVENTORY_MONITOR = "InventoryMonitor";
        public const string INVENTORY_MOTHERBOARD = "InventoryMotherboard";
        public const string INVENTORY_NETWORK_INTERFACE = "InventoryNetworkInterface";
        public const string INVENTORY_OS = "InventoryOS";
        public const string INVENTORY_POINTING_DEVICE = "InventoryPointingDevice";
        public const string INVENTORY_PORT = "InventoryPort";
        public const string INVENTORY_PRINTER = "InventoryPrinter";
        public const string INVENTORY_PROCESSOR = "InventoryProcessor";
        public const string INVENTORY_QUICK_FIX_ENGINEERING = "InventoryQuickFixEngineering";
        public const string INVENTORY_SCAN = "InventoryScan";
        public const string INVENTORY_SCAN_CONFIGURATION = "InventoryScanConfiguration";
        public const string INVENTORY_SCAN_CONFIGURATION_CREDENTIAL = "InventoryScanConfigurationCredential";
        /// <summary>
        /// The value is the concatenation of InventoryScanConfiguration and
        /// InventoryScanConfigurationCredential, which also appear as their own constants.
        /// </summary>
        public const string INVENTORY_SCAN_CONFIGURATION_SCAN_CONFIGURATION_CREDENTIAL = "InventoryScanConfigurationScanConfigurationCredential";
        public const string INVENTORY_SCAN_DEVICE = "InventoryScanDevice";
        public const string INVENTORY_SERVICE = "InventoryService";
        public const string INVENTORY_SHARE = "InventoryShare";
        public const string INVENTORY_SIMPLE_DEVICE = "InventorySimpleDevice";
        public const string INVENTORY_SOFTWARE = "InventorySoftware";
        public const string INVENTORY_SOUND_ADAPTER = "InventorySoundAdapter";
        public const string INVENTORY_TAG = "InventoryTag";
        public const string INVENTORY_VIDEO_ADAPTER = "InventoryVideoAdapter";
        public const string INVENTORY_VIDEO_INSTALLED_DRIVER = "InventoryVideoInstalledDriver";
        public const string LOG_MESSAGE = "LogMessage";
        public const string LOGIN_ATTEMPT = "LoginAttempt";
        public const string LOGIN_HISTORY = "LoginHistory";
        public const string REPORT = "Report";
        public const string REPOSITORY = "Repository";
        public const string REPOSITORY_HISTORY = "RepositoryHistory";
        public const string SUBSCRIPTION = "Subscription";
        public const string SUBSCRIPTION_EVENT = "SubscriptionEvent";
        public const string TODO = "Todo";
        public const string TODO_HISTORY = "TodoHistory";
        public const string TODO_USERS = "TodoUsers";
        public const string USER_ACCOUNT = "UserAccount";
        public const string USER_GROUP_INFO = "UserGroupInfo";
        public const string USER_INFO_HISTORY = "UserInfoHistory";
        public const string USER_PROFILE = "UserProfile";
        public const string USER_ROAMING_SETTINGS = "UserRoamingSettings";
        public const string USER_SECURITY = "UserSecurity";
    }
}
