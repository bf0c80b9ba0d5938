// The completion delegates of the SOAP proxy's asynchronous calls, and the event arguments that
// carry each call's result. A delegate whose call is not generated here, or returns nothing, hands
// on the plain AsyncCompletedEventArgs.
namespace Daldevel.RemoteDesktopManager.SSWebService
{
    /// <summary>
    /// Each delegate here takes a sender and an args object whose class shares the delegate's call
    /// name. For all but two of them, that class carries a typed Result. A handler should check
    /// e.Error and e.Cancelled before reading Result, because on a failed or cancelled call reading
    /// it throws instead of returning a value.
    /// </summary>
    public delegate void AddDependencyCompletedEventHandler(object sender, AddDependencyCompletedEventArgs e);
    public delegate void AddNewSecretCompletedEventHandler(object sender, AddNewSecretCompletedEventArgs e);
    public delegate void AddSecretCompletedEventHandler(object sender, AddSecretCompletedEventArgs e);
    public delegate void AddSecretCustomAuditCompletedEventHandler(object sender, AddSecretCustomAuditCompletedEventArgs e);
    public delegate void AddUserCompletedEventHandler(object sender, AddUserCompletedEventArgs e);
    public delegate void ApproveSecretAccessRequestCompletedEventHandler(object sender, ApproveSecretAccessRequestCompletedEventArgs e);
    public delegate void AssignAgentCompletedEventHandler(object sender, AssignAgentCompletedEventArgs e);
    public delegate void AssignUserToGroupCompletedEventHandler(object sender, AssignUserToGroupCompletedEventArgs e);
    /// <summary>
    /// Authenticate and AuthenticateRADIUS pass args classes whose Result is the same
    /// AuthenticateResult type. Code that reads a login result can serve both handlers, even though
    /// the two delegates and their args classes stay distinct types.
    /// </summary>
    public delegate void AuthenticateCompletedEventHandler(object sender, AuthenticateCompletedEventArgs e);
    public delegate void AuthenticateRADIUSCompletedEventHandler(object sender, AuthenticateRADIUSCompletedEventArgs e);
    public delegate void ChangePasswordCompletedEventHandler(object sender, ChangePasswordCompletedEventArgs e);
    /// <summary>
    /// CheckInByKey and CheckIn both finish with a WebServiceResult. The handler type alone tells
    /// which of the two calls completed, since the result type is the same.
    /// </summary>
    public delegate void CheckInByKeyCompletedEventHandler(object sender, CheckInByKeyCompletedEventArgs e);
    public delegate void CheckInCompletedEventHandler(object sender, CheckInCompletedEventArgs e);
    public delegate void DeactivateSecretCompletedEventHandler(object sender, DeactivateSecretCompletedEventArgs e);
    public delegate void DenySecretAccessRequestCompletedEventHandler(object sender, DenySecretAccessRequestCompletedEventArgs e);
    public delegate void DownloadFileAttachmentByItemIdCompletedEventHandler(object sender, DownloadFileAttachmentByItemIdCompletedEventArgs e);
    public delegate void DownloadFileAttachmentCompletedEventHandler(object sender, DownloadFileAttachmentCompletedEventArgs e);
    public delegate void ExpireSecretCompletedEventHandler(object sender, ExpireSecretCompletedEventArgs e);
    public delegate void FolderCreateCompletedEventHandler(object sender, FolderCreateCompletedEventArgs e);
    public delegate void FolderGetAllChildrenCompletedEventHandler(object sender, FolderGetAllChildrenCompletedEventArgs e);
    public delegate void FolderGetCompletedEventHandler(object sender, FolderGetCompletedEventArgs e);
    public delegate void FolderUpdateCompletedEventHandler(object sender, FolderUpdateCompletedEventArgs e);
    public delegate void GeneratePasswordCompletedEventHandler(object sender, GeneratePasswordCompletedEventArgs e);
    public delegate void GetAgentsCompletedEventHandler(object sender, GetAgentsCompletedEventArgs e);
    public delegate void GetAllGroupsCompletedEventHandler(object sender, GetAllGroupsCompletedEventArgs e);
    public delegate void GetCheckOutStatusCompletedEventHandler(object sender, GetCheckOutStatusCompletedEventArgs e);
    public delegate void GetDependenciesCompletedEventHandler(object sender, GetDependenciesCompletedEventArgs e);
    public delegate void GetFavoritesCompletedEventHandler(object sender, GetFavoritesCompletedEventArgs e);
    public delegate void GetNewSecretCompletedEventHandler(object sender, GetNewSecretCompletedEventArgs e);
    public delegate void GetSSHLoginCredentialsCompletedEventHandler(object sender, GetSSHLoginCredentialsCompletedEventArgs e);
    public delegate void GetSSHLoginCredentialsWithMachineCompletedEventHandler(object sender, GetSSHLoginCredentialsWithMachineCompletedEventArgs e);
    public delegate void GetSecretAuditCompletedEventHandler(object sender, GetSecretAuditCompletedEventArgs e);
    public delegate void GetSecretCompletedEventHandler(object sender, GetSecretCompletedEventArgs e);
    /// <summary>
    /// This handler gets the plain base args, with no Result to read. Success shows only as e.Error
    /// being null and e.Cancelled being false, and e.UserState is the only other value passed on.
    /// </summary>
    public delegate void GetSecretItemHistoryByFieldNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretLegacyCompletedEventHandler(object sender, GetSecretLegacyCompletedEventArgs e);
    public delegate void GetSecretTemplateFieldsCompletedEventHandler(object sender, GetSecretTemplateFieldsCompletedEventArgs e);
    public delegate void GetSecretTemplatesCompletedEventHandler(object sender, GetSecretTemplatesCompletedEventArgs e);
    public delegate void GetSecretsByFieldValueCompletedEventHandler(object sender, GetSecretsByFieldValueCompletedEventArgs e);
    public delegate void GetTokenIsValidCompletedEventHandler(object sender, GetTokenIsValidCompletedEventArgs e);
    public delegate void GetUserCompletedEventHandler(object sender, GetUserCompletedEventArgs e);
    public delegate void ImportXMLCompletedEventHandler(object sender, ImportXMLCompletedEventArgs e);
    public delegate void RemoveDependencyCompletedEventHandler(object sender, RemoveDependencyCompletedEventArgs e);
    public delegate void SearchFoldersCompletedEventHandler(object sender, SearchFoldersCompletedEventArgs e);
    public delegate void SearchSecretsByFieldValueCompletedEventHandler(object sender, SearchSecretsByFieldValueCompletedEventArgs e);
    public delegate void SearchSecretsByFolderCompletedEventHandler(object sender, SearchSecretsByFolderCompletedEventArgs e);
    public delegate void SearchSecretsByFolderLegacyCompletedEventHandler(object sender, SearchSecretsByFolderLegacyCompletedEventArgs e);
    public delegate void SearchSecretsCompletedEventHandler(object sender, SearchSecretsCompletedEventArgs e);
    public delegate void SearchSecretsLegacyCompletedEventHandler(object sender, SearchSecretsLegacyCompletedEventArgs e);
    public delegate void SearchUsersCompletedEventHandler(object sender, SearchUsersCompletedEventArgs e);
    public delegate void SetCheckOutEnabledCompletedEventHandler(object sender, SetCheckOutEnabledCompletedEventArgs e);
    public delegate void UpdateIsFavoriteCompletedEventHandler(object sender, UpdateIsFavoriteCompletedEventArgs e);
    public delegate void UpdateSecretCompletedEventHandler(object sender, UpdateSecretCompletedEventArgs e);
    public delegate void UpdateSecretPermissionCompletedEventHandler(object sender, UpdateSecretPermissionCompletedEventArgs e);
    /// <summary>
    /// Like the item-history handler above, this one gets only Error, Cancelled and UserState.
    /// Nothing is returned from the call to read.
    /// </summary>
    public delegate void UpdateUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UploadFileAttachmentByItemIdCompletedEventHandler(object sender, UploadFileAttachmentByItemIdCompletedEventArgs e);
    public delegate void UploadFileAttachmentCompletedEventHandler(object sender, UploadFileAttachmentCompletedEventArgs e);
    public delegate void VersionGetCompletedEventHandler(object sender, VersionGetCompletedEventArgs e);
    public delegate void WhoAmICompletedEventHandler(object sender, WhoAmICompletedEventArgs e);

/// <summary>
/// Completion args for AddDependency. It keeps the raw result array and lets Result give out its
/// first element only after the base class has confirmed the call neither failed nor was cancelled.
/// </summary>
public class AddDependencyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the reference to the array that was passed in, not a copy. The readonly keyword
        /// fixes only the reference, so if whoever built the array changes element 0 later, the
        /// change shows through Result.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// Being internal, this constructor can be called only from code in this assembly. The
        /// exception, cancelled flag and user state go to the base class, which exposes them as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal AddDependencyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                // This check must run before the array is indexed. A non-null Error is rethrown
                // wrapped in a TargetInvocationException, and a cancelled call throws
                // InvalidOperationException. Because of this order, a failed call may pass a null
                // array without Result ever dereferencing it.
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read, and any further elements are ignored. If the element is
                // not a WebServiceResult, the cast throws InvalidCastException rather than
                // returning null.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for AddNewSecret. Its Result has the same AddSecretResult type as
    /// AddSecret's below, so one piece of handling code can take the outcome of either call.
    /// </summary>
    public class AddNewSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AddNewSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AddSecretResult Result
        {
            get
            {
                // Result is a property, not a stored value. Each read re-runs this check, so on a
                // failed call every read throws again, not just the first.
                this.RaiseExceptionIfNecessary();
                return ((AddSecretResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for AddSecret. Tracing it: with results holding one AddSecretResult r, a
    /// null exception and cancelled false, the check passes and Result returns r itself.
    /// </summary>
    public class AddSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Set once in the constructor and read only by Result. Nothing else in this class touches
        /// the array.
        /// </summary>
        private readonly object[] results;

        internal AddSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AddSecretResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AddSecretResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for AddSecretCustomAudit. Its outcome is the general WebServiceResult type
    /// that many calls in this file share.
    /// </summary>
    public class AddSecretCustomAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AddSecretCustomAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                // If the call both failed and was cancelled, the error is checked first. The
                // handler then sees a TargetInvocationException, not the InvalidOperationException
                // that cancellation alone would give.
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for AddUser. Tracing an edge case: with an empty results array, no error and
    /// no cancellation, the check passes and results[0] throws IndexOutOfRangeException.
    /// </summary>
    public class AddUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            // The array is stored unchecked, so a null or empty array shows up only when Result is
            // read on a successful call.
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

    /// <summary>
    /// Completion args for ApproveSecretAccessRequest. Its RequestApprovalResult is the same type
    /// that DenySecretAccessRequest returns, so approve and deny outcomes can be handled alike.
    /// </summary>
    public class ApproveSecretAccessRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ApproveSecretAccessRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RequestApprovalResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RequestApprovalResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for AssignAgent. It wraps a WebServiceResult in element 0 of the array.
    /// </summary>
    public class AssignAgentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AssignAgentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            // A null results array with no error and no cancellation is only found when Result is
            // read: indexing it then throws NullReferenceException.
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

    /// <summary>
    /// Completion args for AssignUserToGroup. Result gives the WebServiceResult once the base check
    /// passes.
    /// </summary>
    public class AssignUserToGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AssignUserToGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for Authenticate. Result is an AuthenticateResult, the same type that
    /// AuthenticateRADIUS gives.
    /// </summary>
    public class AuthenticateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AuthenticateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AuthenticateResult Result
        {
            get
            {
                // A handler that reads Result inside a try block sees a call failure as a
                // TargetInvocationException. The exception the call actually raised is that
                // exception's InnerException, which is also available directly as e.Error.
                this.RaiseExceptionIfNecessary();
                return ((AuthenticateResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for AuthenticateRADIUS. It shares its result type with Authenticate and
    /// differs only in the class name that the handler receives.
    /// </summary>
    public class AuthenticateRADIUSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AuthenticateRADIUSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AuthenticateResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AuthenticateResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for ChangePassword. Its outcome is a WebServiceResult in element 0.
    /// </summary>
    public class ChangePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ChangePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for CheckInByKey. It returns the same WebServiceResult type as CheckIn
    /// below.
    /// </summary>
    public class CheckInByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CheckInByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for CheckIn. Result is read from element 0 after the error and cancellation
    /// check.
    /// </summary>
    public class CheckInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CheckInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for DeactivateSecret. Result gives a WebServiceResult.
    /// </summary>
    public class DeactivateSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal DeactivateSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for DenySecretAccessRequest. It shares RequestApprovalResult with
    /// ApproveSecretAccessRequest above.
    /// </summary>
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
                // On cancellation this throws InvalidOperationException, so a denial that was
                // cancelled never yields a RequestApprovalResult to read.
                this.RaiseExceptionIfNecessary();
                return ((RequestApprovalResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for DownloadFileAttachmentByItemId. It carries a FileDownloadResult, the
    /// same type that DownloadFileAttachment gives below.
    /// </summary>
    public class DownloadFileAttachmentByItemIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal DownloadFileAttachmentByItemIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public FileDownloadResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((FileDownloadResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for DownloadFileAttachment. Result is a FileDownloadResult read from element
    /// 0.
    /// </summary>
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
                this.RaiseExceptionIfNecessary();
                return ((FileDownloadResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for ExpireSecret. Its outcome is a WebServiceResult.
    /// </summary>
    public class ExpireSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ExpireSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for FolderCreate. Its CreateFolderResult differs from the plain
    /// WebServiceResult that FolderUpdate returns.
    /// </summary>
    public class FolderCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public CreateFolderResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((CreateFolderResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for FolderGetAllChildren. Result is a GetFoldersResult, while FolderGet
    /// below gives the single-folder GetFolderResult type.
    /// </summary>
    public class FolderGetAllChildrenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderGetAllChildrenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetFoldersResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetFoldersResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for FolderGet. Result is a GetFolderResult.
    /// </summary>
    public class FolderGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetFolderResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetFolderResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for FolderUpdate. It returns a WebServiceResult, not a folder type.
    /// </summary>
    public class FolderUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for GeneratePassword. Result is a GeneratePasswordResult.
    /// </summary>
    public class GeneratePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GeneratePasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GeneratePasswordResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GeneratePasswordResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetAgents. Result is a GetAgentsResult.
    /// </summary>
    public class GetAgentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAgentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetAgentsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetAgentsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetAllGroups. Result is a GetAllGroupsResult.
    /// </summary>
    public class GetAllGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAllGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetAllGroupsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetAllGroupsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetCheckOutStatus. Result is a GetCheckOutStatusResult.
    /// SetCheckOutEnabled, further down, returns only a WebServiceResult.
    /// </summary>
    public class GetCheckOutStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetCheckOutStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetCheckOutStatusResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetCheckOutStatusResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetDependencies. Result is a GetDependenciesResult. Adding and removing
    /// dependencies both finish with a WebServiceResult instead.
    /// </summary>
    public class GetDependenciesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetDependenciesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetDependenciesResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetDependenciesResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetFavorites. Result is a GetFavoritesResult, while UpdateIsFavorite
    /// gives a WebServiceResult.
    /// </summary>
    public class GetFavoritesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetFavoritesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetFavoritesResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetFavoritesResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetNewSecret. It returns the same GetSecretResult type as GetSecret and
    /// GetSecretLegacy.
    /// </summary>
    public class GetNewSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetNewSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSecretResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSecretResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSSHLoginCredentials. Result is an SSHCredentialsResult, also returned
    /// by the WithMachine form below.
    /// </summary>
    public class GetSSHLoginCredentialsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSSHLoginCredentialsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SSHCredentialsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SSHCredentialsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSSHLoginCredentialsWithMachine. Its result type matches that of
    /// GetSSHLoginCredentials.
    /// </summary>
    public class GetSSHLoginCredentialsWithMachineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSSHLoginCredentialsWithMachineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SSHCredentialsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SSHCredentialsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSecretAudit. Result is a GetSecretAuditResult.
    /// </summary>
    public class GetSecretAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSecretAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSecretAuditResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSecretAuditResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSecret. Result is a GetSecretResult.
    /// </summary>
    public class GetSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSecretResult Result
        {
            get
            {
                // UserState, passed through from the constructor, is the value a handler can use
                // to tell overlapping GetSecret calls apart. Reading it does not go through this
                // check.
                this.RaiseExceptionIfNecessary();
                return ((GetSecretResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSecretLegacy. Its GetSecretResult is the same type that GetSecret
    /// gives.
    /// </summary>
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
                this.RaiseExceptionIfNecessary();
                return ((GetSecretResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSecretTemplateFields. Result is a GetSecretTemplateFieldsResult.
    /// </summary>
    public class GetSecretTemplateFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSecretTemplateFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSecretTemplateFieldsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSecretTemplateFieldsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSecretTemplates. Result is a GetSecretTemplatesResult.
    /// </summary>
    public class GetSecretTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSecretTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetSecretTemplatesResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetSecretTemplatesResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetSecretsByFieldValue. Its GetSecretsByFieldValueResult differs from
    /// the SearchSecretsResult that SearchSecretsByFieldValue gives.
    /// </summary>
    public class GetSecretsByFieldValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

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

    /// <summary>
    /// Completion args for GetTokenIsValid. Result is a TokenIsValidResult.
    /// </summary>
    public class GetTokenIsValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetTokenIsValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public TokenIsValidResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((TokenIsValidResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for GetUser. Result is a GetUserResult, while SearchUsers below gives a
    /// GetUsersResult.
    /// </summary>
    public class GetUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetUserResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetUserResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for ImportXML. Its outcome is a WebServiceResult.
    /// </summary>
    public class ImportXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal ImportXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for RemoveDependency. It returns the same WebServiceResult type as
    /// AddDependency.
    /// </summary>
    public class RemoveDependencyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal RemoveDependencyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for SearchFolders. Result is a SearchFolderResult.
    /// </summary>
    public class SearchFoldersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchFoldersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SearchFolderResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((SearchFolderResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for SearchSecretsByFieldValue. It is one of the five search calls whose
    /// Result is a SearchSecretsResult.
    /// </summary>
    public class SearchSecretsByFieldValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsByFieldValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for SearchSecretsByFolder. Result is a SearchSecretsResult.
    /// </summary>
    public class SearchSecretsByFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsByFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for SearchSecretsByFolderLegacy. It gives the same SearchSecretsResult as
    /// the non-legacy form.
    /// </summary>
    public class SearchSecretsByFolderLegacyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchSecretsByFolderLegacyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for SearchSecrets. Result is a SearchSecretsResult.
    /// </summary>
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
                this.RaiseExceptionIfNecessary();
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for SearchSecretsLegacy. It shares SearchSecretsResult with the other secret
    /// searches.
    /// </summary>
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
                this.RaiseExceptionIfNecessary();
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for SearchUsers. Result is a GetUsersResult.
    /// </summary>
    public class SearchUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SearchUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetUsersResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetUsersResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for SetCheckOutEnabled. Its outcome is a WebServiceResult.
    /// </summary>
    public class SetCheckOutEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SetCheckOutEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for UpdateIsFavorite. Result is a WebServiceResult.
    /// </summary>
    public class UpdateIsFavoriteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateIsFavoriteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for UpdateSecret. Result is a WebServiceResult.
    /// </summary>
    public class UpdateSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for UpdateSecretPermission. Result is a WebServiceResult.
    /// </summary>
    public class UpdateSecretPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateSecretPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for UploadFileAttachmentByItemId. It returns a WebServiceResult, unlike the
    /// download calls, which give a FileDownloadResult.
    /// </summary>
    public class UploadFileAttachmentByItemIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UploadFileAttachmentByItemIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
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

    /// <summary>
    /// Completion args for UploadFileAttachment. Result is a WebServiceResult.
    /// </summary>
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
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for VersionGet. Result is a VersionGetResult.
    /// </summary>
    public class VersionGetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal VersionGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public VersionGetResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((VersionGetResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion args for WhoAmI. Result is a UserInfoResult.
    /// </summary>
    public class WhoAmICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal WhoAmICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public UserInfoResult Result
        {
            get
            {
                // Like every Result property in this file, this throws on a failed or cancelled
                // call. Otherwise it casts element 0, so a wrongly typed element raises
                // InvalidCastException.
                this.RaiseExceptionIfNecessary();
                return ((UserInfoResult)(this.results[0]));
            }
        }
    }
}
