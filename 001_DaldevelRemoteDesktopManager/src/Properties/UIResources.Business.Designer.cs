namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string gbConnectionLogID => ResourceManager.GetString("gbConnectionLogID", resourceCulture);

        public static string gbLinux => ResourceManager.GetString("gbLinux", resourceCulture);

        public static string gbMacOS => ResourceManager.GetString("gbMacOS", resourceCulture);

        public static string gbMachineUser => ResourceManager.GetString("gbMachineUser", resourceCulture);

        public static string gbMyPersonalCredentials => ResourceManager.GetString("gbMyPersonalCredentials", resourceCulture);

        public static string gbMyPrivilegedAccount => ResourceManager.GetString("gbMyPrivilegedAccount", resourceCulture);

        public static string gbOnePasswordMyAccountSettings => ResourceManager.GetString("gbOnePasswordMyAccountSettings", resourceCulture);

        public static string gbOneTimePassword => ResourceManager.GetString("gbOneTimePassword", resourceCulture);

        public static string gbOverdueTasks => ResourceManager.GetString("gbOverdueTasks", resourceCulture);

        public static string gbSQLPermissionReport => ResourceManager.GetString("gbSQLPermissionReport", resourceCulture);

        public static string gbTicketNumber => ResourceManager.GetString("gbTicketNumber", resourceCulture);

        public static string gbVault => ResourceManager.GetString("gbVault", resourceCulture);

        public static string gbXInMemory => ResourceManager.GetString("gbXInMemory", resourceCulture);

        public static string lblDontShowThisMessageAgain => ResourceManager.GetString("lblDontShowThisMessageAgain", resourceCulture);

        public static string lblGrantDeny => ResourceManager.GetString("lblGrantDeny", resourceCulture);

        public static string lblNothingToShow => ResourceManager.GetString("lblNothingToShow", resourceCulture);

        public static string lblPublicAddress => ResourceManager.GetString("lblPublicAddress", resourceCulture);

        public static string lblRevoke => ResourceManager.GetString("lblRevoke", resourceCulture);

        public static string lblSortBy => ResourceManager.GetString("lblSortBy", resourceCulture);

        public static string lblThePassphraseIsInvalid => ResourceManager.GetString("lblThePassphraseIsInvalid", resourceCulture);

        public static string mnuExtractHostEntry => ResourceManager.GetString("mnuExtractHostEntry", resourceCulture);

        public static string pnlHostEntry => ResourceManager.GetString("pnlHostEntry", resourceCulture);

        public static string tooltip_terminal_portForwardingExportHtmlIE => ResourceManager.GetString("tooltip_terminal_portForwardingExportHtmlIE", resourceCulture);
    }
}
