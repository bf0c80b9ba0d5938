// The completion delegates of the SOAP proxy's asynchronous calls, and the event arguments that
// carry each call's result. A delegate whose call is not generated here, or returns nothing, hands
// on the plain AsyncCompletedEventArgs.
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101
{
    /// <summary>
    /// Carries the outcome of asynchronous proxy calls to their handlers: each typed event-args
    /// constructor receives the call's result array, error, cancel flag and user state. Every typed
    /// class here stores that array without copying it and exposes one Result property. Result
    /// first calls RaiseExceptionIfNecessary and then casts the array's first element to the call's
    /// result type. A handler should check Error or Cancelled before reading Result, since reading
    /// Result after a failed or cancelled call throws instead of returning. Several calls share a
    /// result type, so some Result properties differ only in the class that holds them.
    /// </summary>
    public delegate void AddDependencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// A handler of a plain AsyncCompletedEventArgs delegate such as this one can read Error,
    /// Cancelled and UserState, but has no Result property to get data from.
    /// </summary>
    public delegate void AddGroupToActiveDirectorySynchronizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddNewSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// A delegate that names its own args class, as this one does, gives its handler the typed
    /// Result defined below. Changing the class in the signature changes the Result type that every
    /// handler of it sees.
    /// </summary>
    public delegate void AddScriptCompletedEventHandler(object sender, AddScriptCompletedEventArgs e);
    public delegate void AddSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddSecretCustomAuditCompletedEventHandler(object sender, AddSecretCustomAuditCompletedEventArgs e);
    public delegate void AddSecretPolicyCompletedEventHandler(object sender, AddSecretPolicyCompletedEventArgs e);
    public delegate void AddUserCompletedEventHandler(object sender, AddUserCompletedEventArgs e);
    public delegate void ApproveSecretAccessRequestCompletedEventHandler(object sender, ApproveSecretAccessRequestCompletedEventArgs e);
    public delegate void AssignSecretPolicyForSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AssignSiteCompletedEventHandler(object sender, AssignSiteCompletedEventArgs e);
    public delegate void AssignUserToGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CheckInByKeyCompletedEventHandler(object sender, CheckInByKeyCompletedEventArgs e);
    public delegate void CheckInCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateDependencyGroupForSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeactivateSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSSHCommandMenuCompletedEventHandler(object sender, DeleteSSHCommandMenuCompletedEventArgs e);
    public delegate void DenySecretAccessRequestCompletedEventHandler(object sender, DenySecretAccessRequestCompletedEventArgs e);
    public delegate void DownloadFileAttachmentByItemIdCompletedEventHandler(object sender, DownloadFileAttachmentByItemIdCompletedEventArgs e);
    public delegate void DownloadFileAttachmentCompletedEventHandler(object sender, DownloadFileAttachmentCompletedEventArgs e);
    public delegate void ExpireSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderCreateCompletedEventHandler(object sender, FolderCreateCompletedEventArgs e);
    public delegate void FolderExtendedCreateCompletedEventHandler(object sender, FolderExtendedCreateCompletedEventArgs e);
    public delegate void FolderExtendedGetCompletedEventHandler(object sender, FolderExtendedGetCompletedEventArgs e);
    public delegate void FolderExtendedGetNewCompletedEventHandler(object sender, FolderExtendedGetNewCompletedEventArgs e);
    public delegate void FolderExtendedUpdateCompletedEventHandler(object sender, FolderExtendedUpdateCompletedEventArgs e);
    public delegate void FolderGetAllChildrenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GeneratePasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAllGroupsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAllSSHCommandMenusCompletedEventHandler(object sender, GetAllSSHCommandMenusCompletedEventArgs e);
    public delegate void GetAllScriptsCompletedEventHandler(object sender, GetAllScriptsCompletedEventArgs e);
    public delegate void GetCheckOutStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetDependenciesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetDependencyGroupsForSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetDistributedEnginesCompletedEventHandler(object sender, GetDistributedEnginesCompletedEventArgs e);
    public delegate void GetFavoritesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetNewSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetNewSecretPolicyCompletedEventHandler(object sender, GetNewSecretPolicyCompletedEventArgs e);
    public delegate void GetSSHCommandMenuCompletedEventHandler(object sender, GetSSHCommandMenuCompletedEventArgs e);
    public delegate void GetSSHLoginCredentialsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSSHLoginCredentialsWithMachineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetScriptCompletedEventHandler(object sender, GetScriptCompletedEventArgs e);
    public delegate void GetSecretAuditCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretCompletedEventHandler(object sender, GetSecretCompletedEventArgs e);
    public delegate void GetSecretItemHistoryByFieldNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretLegacyCompletedEventHandler(object sender, GetSecretLegacyCompletedEventArgs e);
    public delegate void GetSecretPolicyForSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretTemplateFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretTemplatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretsByExposedFieldValueCompletedEventHandler(object sender, GetSecretsByExposedFieldValueCompletedEventArgs e);
    public delegate void GetSecretsByFieldValueCompletedEventHandler(object sender, GetSecretsByFieldValueCompletedEventArgs e);
    public delegate void GetTicketSystemsCompletedEventHandler(object sender, GetTicketSystemsCompletedEventArgs e);
    public delegate void GetUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ImportXMLCompletedEventHandler(object sender, ImportXMLCompletedEventArgs e);
    public delegate void RemoveDependencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RemoveDependencyGroupForSecretCompletedEventHandler(object sender, RemoveDependencyGroupForSecretCompletedEventArgs e);
    public delegate void RestoreSSHCommandMenuCompletedEventHandler(object sender, RestoreSSHCommandMenuCompletedEventArgs e);
    public delegate void RunActiveDirectorySynchronizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveSSHCommandMenuCompletedEventHandler(object sender, SaveSSHCommandMenuCompletedEventArgs e);
    public delegate void SearchFoldersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchSecretPoliciesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchSecretsByExposedFieldValueCompletedEventHandler(object sender, SearchSecretsByExposedFieldValueCompletedEventArgs e);
    public delegate void SearchSecretsByExposedValuesCompletedEventHandler(object sender, SearchSecretsByExposedValuesCompletedEventArgs e);
    public delegate void SearchSecretsByFieldValueCompletedEventHandler(object sender, SearchSecretsByFieldValueCompletedEventArgs e);
    public delegate void SearchSecretsByFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchSecretsByFolderLegacyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchSecretsCompletedEventHandler(object sender, SearchSecretsCompletedEventArgs e);
    public delegate void SearchSecretsLegacyCompletedEventHandler(object sender, SearchSecretsLegacyCompletedEventArgs e);
    public delegate void SearchUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SetCheckOutEnabledCompletedEventHandler(object sender, SetCheckOutEnabledCompletedEventArgs e);
    public delegate void UpdateDependencyGroupForSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateIsFavoriteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateScriptCompletedEventHandler(object sender, UpdateScriptCompletedEventArgs e);
    public delegate void UpdateSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSecretPermissionCompletedEventHandler(object sender, UpdateSecretPermissionCompletedEventArgs e);
    public delegate void UpdateUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UploadFileAttachmentByItemIdCompletedEventHandler(object sender, UploadFileAttachmentByItemIdCompletedEventArgs e);
    public delegate void UploadFileAttachmentCompletedEventHandler(object sender, UploadFileAttachmentCompletedEventArgs e);
    public delegate void ValidateTwoFactorCompletedEventHandler(object sender, ValidateTwoFactorCompletedEventArgs e);
    public delegate void VersionGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void WhoAmICompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

/// <summary>
/// Args for AddScript's completion. Like every class below, it keeps the raw result array and
/// defers all checking until Result is read.
/// </summary>
public class AddScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stores the constructor's array by reference, not a copy. Readonly only stops the field
        /// from being reassigned, so a later write to the same array's first element would change
        /// what Result returns.
        /// </summary>
        private readonly object[] results;

        internal AddScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                // Throws TargetInvocationException wrapping Error if the call failed, otherwise
                // InvalidOperationException if it was cancelled. Because this runs before the
                // index, a failed or cancelled call's array is never touched.
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read, and the cast is checked: an element of another type
                // throws InvalidCastException, and a null element returns null. Example: results =
                // { r } with no error and no cancel returns r.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class AddSecretCustomAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// The base constructor keeps exception, cancelled and userState as Error, Cancelled and
        /// UserState. UserState returns the object unchanged, so a handler can tell which of
        /// several pending AddSecretCustomAudit calls finished.
        /// </summary>
        internal AddSecretCustomAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                // If both an exception and cancelled = true are passed, Error is checked first, so
                // the handler gets TargetInvocationException rather than
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class AddSecretPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// Built from the same four values as every args class here; only the cast in Result
        /// differs from class to class.
        /// </summary>
        internal AddSecretPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Typed SecretPolicyResult, the same type GetNewSecretPolicyCompletedEventArgs returns, so
        /// code that handles a policy object can serve both completions once each has read its
        /// Result.
        /// </summary>
        public SecretPolicyResult Result
        {
            get
            {
                // Example: built with exception = null and cancelled = true, Result throws
                // InvalidOperationException while Cancelled reads true. Checking Cancelled first
                // avoids the throw.
                this.RaiseExceptionIfNecessary();
                return ((SecretPolicyResult)(this.results[0]));
            }
        }
    }

    public class AddUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// Parameters come in the order results, exception, cancelled, userState. The last three go
        /// to the base unchanged, and only results is kept here.
        /// </summary>
        internal AddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Nothing is cached: each read repeats the check and the cast. After a success every read
        /// returns the same element, and after a failure every read throws again.
        /// </summary>
        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class ApproveSecretAccessRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ApproveSecretAccessRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Shares RequestApprovalResult with DenySecretAccessRequestCompletedEventArgs. Approve and
        /// deny outcomes arrive as the same type, and only the delegate and args class show which
        /// decision completed.
        /// </summary>
        public RequestApprovalResult Result
        {
            get
            {
                // The exception thrown here keeps the original one as InnerException, the same
                // object Error returns, so code catching around Result must unwrap it to see the
                // call's own failure.
                this.RaiseExceptionIfNecessary();
                return ((RequestApprovalResult)(this.results[0]));
            }
        }
    }

    public class AssignSiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// Internal, so handlers in other assemblies can receive these args but cannot construct
        /// them. Only code in this assembly decides what array, error and state a completion
        /// carries.
        /// </summary>
        internal AssignSiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // For a successful call, the cast turns the stored object back into the
                // WebServiceResult the handler expects. An element of another type throws
                // InvalidCastException here even though the call succeeded.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class CheckInByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CheckInByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            // No null check is made: a null array is stored as is. Reading Result would then throw
            // NullReferenceException only when the call neither failed nor was cancelled; with an
            // error set, the index is never reached.
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class DeleteSSHCommandMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal DeleteSSHCommandMenuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Typed WebServiceResult, while GetSSHCommandMenu and SaveSSHCommandMenu return
        /// GetSshCommandMenuResult. A deletion's handler therefore gets the base result type and no
        /// menu type.
        /// </summary>
        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class DenySecretAccessRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal DenySecretAccessRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RequestApprovalResult Result
        {
            get
            {
                // Same cast target as ApproveSecretAccessRequestCompletedEventArgs.Result. An
                // empty array with neither error nor cancel set throws IndexOutOfRangeException on
                // the index rather than returning null.
                this.RaiseExceptionIfNecessary();
                return ((RequestApprovalResult)(this.results[0]));
            }
        }
    }

    public class DownloadFileAttachmentByItemIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// The download's args store only the array reference; no data is read or copied when they
        /// are built.
        /// </summary>
        internal DownloadFileAttachmentByItemIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// FileDownloadResult, the same type DownloadFileAttachmentCompletedEventArgs returns, so
        /// the by-item-id download and the other download can share the code that consumes the
        /// result.
        /// </summary>
        public FileDownloadResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((FileDownloadResult)(this.results[0]));
            }
        }
    }

    public class DownloadFileAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal DownloadFileAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public FileDownloadResult Result
        {
            get
            {
                // A failed download surfaces as an exception only when Result is read. A handler
                // that never reads Result sees the failure solely through Error.
                this.RaiseExceptionIfNecessary();
                return ((FileDownloadResult)(this.results[0]));
            }
        }
    }

    public class FolderCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// CreateFolderResult here, while each extended folder call below has its own type:
        /// FolderExtendedCreateResult, FolderExtendedGetResult, FolderExtendedGetNewResult and
        /// FolderExtendedUpdateResult.
        /// </summary>
        public CreateFolderResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((CreateFolderResult)(this.results[0]));
            }
        }
    }

    public class FolderExtendedCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// base(...) runs before this body, so Error, Cancelled and UserState are set before the
        /// array is stored. The body itself adds only the array.
        /// </summary>
        internal FolderExtendedCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public FolderExtendedCreateResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((FolderExtendedCreateResult)(this.results[0]));
            }
        }
    }

    public class FolderExtendedGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderExtendedGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public FolderExtendedGetResult Result
        {
            get
            {
                // Example: results = { g } with g a FolderExtendedGetResult, exception = null and
                // cancelled = false returns g. The same array with cancelled = true throws
                // InvalidOperationException instead.
                this.RaiseExceptionIfNecessary();
                return ((FolderExtendedGetResult)(this.results[0]));
            }
        }
    }

    public class FolderExtendedGetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderExtendedGetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// FolderExtendedGetNewResult is distinct from FolderExtendedGetResult, so a handler
        /// written for the get completion does not match
        /// FolderExtendedGetNewCompletedEventHandler's signature.
        /// </summary>
        public FolderExtendedGetNewResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((FolderExtendedGetNewResult)(this.results[0]));
            }
        }
    }

    public class FolderExtendedUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderExtendedUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public FolderExtendedUpdateResult Result
        {
            get
            {
                // A cancelled update still reaches the handler, but reading Result throws
                // InvalidOperationException. Testing Cancelled tells a cancelled update from a
                // failed one without catching anything.
                this.RaiseExceptionIfNecessary();
                return ((FolderExtendedUpdateResult)(this.results[0]));
            }
        }
    }

    public class GetAllSSHCommandMenusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAllSSHCommandMenusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// GetSshCommandMenusResult, the list type, differs from GetSshCommandMenuResult, which the
        /// single-menu get and save args use. A handler written for one cannot take the other's
        /// Result unchanged.
        /// </summary>
        public GetSshCommandMenusResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSshCommandMenusResult)(this.results[0]));
            }
        }
    }

    public class GetAllScriptsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAllScriptsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// GetUserScriptsResult for the list call. GetScriptCompletedEventArgs returns
        /// GetUserScriptResult and UpdateScriptCompletedEventArgs returns UpdateUserScriptResult,
        /// so each script call has its own type.
        /// </summary>
        public GetUserScriptsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetUserScriptsResult)(this.results[0]));
            }
        }
    }

    public class GetDistributedEnginesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetDistributedEnginesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The class name follows the call, GetDistributedEngines, while Result is typed
        /// GetSitesResult. A handler must use GetSitesResult, not a type named after the call.
        /// </summary>
        public GetSitesResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSitesResult)(this.results[0]));
            }
        }
    }

    public class GetNewSecretPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetNewSecretPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SecretPolicyResult Result
        {
            get
            {
                // The check runs before the cast, so a handler asking for the new policy gets a
                // SecretPolicyResult, null if element 0 is null, or an exception. It never gets an
                // element from a failed call.
                this.RaiseExceptionIfNecessary();
                return ((SecretPolicyResult)(this.results[0]));
            }
        }
    }

    public class GetSSHCommandMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSSHCommandMenuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Same GetSshCommandMenuResult as SaveSSHCommandMenuCompletedEventArgs, so a menu fetched
        /// directly and one returned after a save can be handled by the same code.
        /// </summary>
        public GetSshCommandMenuResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSshCommandMenuResult)(this.results[0]));
            }
        }
    }

    public class GetScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            // Keeps the array reference exactly as passed. Its length and contents are not
            // inspected until Result is read.
            this.results = results;
        }

        public GetUserScriptResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetUserScriptResult)(this.results[0]));
            }
        }
    }

    public class GetSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// GetSecretResult, also returned by GetSecretLegacyCompletedEventArgs. The two calls give
        /// the same type, and only the delegate that fired shows which call produced it.
        /// </summary>
        public GetSecretResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSecretResult)(this.results[0]));
            }
        }
    }

    public class GetSecretLegacyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSecretLegacyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSecretResult Result
        {
            get
            {
                // When the legacy get failed, this throws TargetInvocationException whose
                // InnerException is the exception given to the constructor, the same object Error
                // returns.
                this.RaiseExceptionIfNecessary();
                return ((GetSecretResult)(this.results[0]));
            }
        }
    }

    public class GetSecretsByExposedFieldValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSecretsByExposedFieldValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// GetSecretsByFieldValueResult, the type the non-exposed variant also returns, whereas the
        /// SearchSecretsBy args return SearchSecretsResult. The get and search calls therefore hand
        /// back different types.
        /// </summary>
        public GetSecretsByFieldValueResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSecretsByFieldValueResult)(this.results[0]));
            }
        }
    }

    public class GetSecretsByFieldValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// Result reads only element 0, so any further elements of the array are kept but never
        /// returned through it.
        /// </summary>
        internal GetSecretsByFieldValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSecretsByFieldValueResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSecretsByFieldValueResult)(this.results[0]));
            }
        }
    }

    public class GetTicketSystemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetTicketSystemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// GetTicketSystemsResult appears in no other args class here, so only handlers of
        /// GetTicketSystemsCompletedEventHandler receive this type through Result.
        /// </summary>
        public GetTicketSystemsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetTicketSystemsResult)(this.results[0]));
            }
        }
    }

    public class ImportXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ImportXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// WebServiceResult again, the same type as AddUserCompletedEventArgs and the upload args,
        /// so an import's handler reads no import-specific type.
        /// </summary>
        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class RestoreSSHCommandMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal RestoreSSHCommandMenuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Restoring returns WebServiceResult, as deleting does, while saving a menu returns
        /// GetSshCommandMenuResult. Only the save completion gives a menu type back.
        /// </summary>
        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class SaveSSHCommandMenuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SaveSSHCommandMenuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSshCommandMenuResult Result
        {
            get
            {
                // Example: results = { m } with m a GetSshCommandMenuResult and no error returns
                // m. An array such as { "text" } would throw InvalidCastException here.
                this.RaiseExceptionIfNecessary();
                return ((GetSshCommandMenuResult)(this.results[0]));
            }
        }
    }

    public class SearchSecretsByExposedFieldValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsByExposedFieldValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// SearchSecretsResult is shared by all five search args classes in this file: by exposed
        /// field value, by exposed values, by field value, plain and legacy.
        /// </summary>
        public SearchSecretsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

    public class SearchSecretsByExposedValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsByExposedValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SearchSecretsResult Result
        {
            get
            {
                // Example: exception = e and cancelled = false give TargetInvocationException with
                // InnerException e on reading Result. Error still returns e, so a handler can log
                // e without catching.
                this.RaiseExceptionIfNecessary();
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

    public class SearchSecretsByFieldValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsByFieldValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            // The field is set once here and read only by Result, so this object's view of the
            // outcome is fixed, apart from changes made to the array itself.
            this.results = results;
        }

        public SearchSecretsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

    public class SearchSecretsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SearchSecretsResult Result
        {
            get
            {
                // A handler that must tell a search with no matches from a failed one should read
                // Error first, because Result never returns for a failed search.
                this.RaiseExceptionIfNecessary();
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

    public class SearchSecretsLegacyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsLegacyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SearchSecretsResult Result
        {
            get
            {
                // The legacy search shares SearchSecretsResult with
                // SearchSecretsCompletedEventArgs, so a handler reads both completions' Result the
                // same way.
                this.RaiseExceptionIfNecessary();
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

    public class SetCheckOutEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SetCheckOutEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Typed WebServiceResult. Once the check passes, a null element 0 returns null without
        /// error, so a successful SetCheckOutEnabled completion can still hand back no object.
        /// </summary>
        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class UpdateScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateScriptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// UpdateUserScriptResult is returned by no other args class here, unlike the add-script
        /// call, whose AddScriptCompletedEventArgs returns WebServiceResult.
        /// </summary>
        public UpdateUserScriptResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((UpdateUserScriptResult)(this.results[0]));
            }
        }
    }

    public class UpdateSecretPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateSecretPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Same WebServiceResult type as AddUser, CheckInByKey and the upload args, so these
        /// completions can share a handler body once Result is read.
        /// </summary>
        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class UploadFileAttachmentByItemIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UploadFileAttachmentByItemIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Shares WebServiceResult with UploadFileAttachmentCompletedEventArgs, so uploads by item
        /// id and the other upload report through the same type.
        /// </summary>
        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class UploadFileAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UploadFileAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                // Example: exception = null, cancelled = false and results = { w } return w. With
                // exception = e, the same args throw on every read while Error returns e.
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class ValidateTwoFactorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ValidateTwoFactorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                // Reading Result for a two-factor check that failed throws before any value is
                // returned, so a handler cannot mistake a failed call's array for a result.
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class RemoveDependencyGroupForSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal RemoveDependencyGroupForSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // As in every class here, the error check comes before the index and cast. Putting
                // the cast first would let a failed or cancelled call's array be read.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }
}
