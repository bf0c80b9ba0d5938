namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    /// <summary>
    /// What the vault asks for before a restricted secret is given out; the security prompt is
    /// shaped by it.
    /// </summary>
    public static class SecretServerAPICode
    {
        public const string REQUIRE_APPROVAL = "REQUIRE_APPROVAL";
        public const string REQUIRE_COMMENT = "REQUIRE_COMMENT";
        public const string DOUBLE_LOCK_CODE = "DOUBLE_LOCK_CODE";

        // The names the Windows-authentication reader gives them.
        public const string RequestApproval = REQUIRE_APPROVAL;
        public const string Comment = REQUIRE_COMMENT;
        public const string DoubleLock = DOUBLE_LOCK_CODE;
    }

    /// <summary>
    /// Error codes of the vault's REST API for a secret that needs approval or a reason first.
    /// </summary>
    public static class SecretRestrictedSitePermissionUserApprovalStatusCode
    {
        public const string ApprovalRequired = "ss::item::discover";
        public const string ReasonRequired = "dlc::code::export";
    }

    /// <summary>
    /// Error code of the vault's REST API for a secret behind a double lock.
    /// </summary>
    public static class SecretRestrictedSitePermissionUserDoubleLockCode
    {
        public const string DoubleLockRequired = "dlc::code::required";
    }
}
