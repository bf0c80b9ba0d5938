// The completion delegates of the SOAP proxy's asynchronous calls, and the event arguments that
// carry each call's result. A delegate whose call is not generated here, or returns nothing, hands
// on the plain AsyncCompletedEventArgs.
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90
{
    /// <summary>
    /// Each delegate here has the (sender, e) shape of an event handler. Those typed with the plain
    /// AsyncCompletedEventArgs let a handler read only Error, Cancelled and UserState; they have no
    /// Result property.
    /// </summary>
    public delegate void AddDependencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddNewSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// A delegate typed with an args class from this file, as this one is, gives the handler a
    /// Result property on top of the base members.
    /// </summary>
    public delegate void AddSecretCustomAuditCompletedEventHandler(object sender, AddSecretCustomAuditCompletedEventArgs e);
    public delegate void AddUserCompletedEventHandler(object sender, AddUserCompletedEventArgs e);
    public delegate void ApproveSecretAccessRequestCompletedEventHandler(object sender, ApproveSecretAccessRequestCompletedEventArgs e);
    public delegate void AssignAgentCompletedEventHandler(object sender, AssignAgentCompletedEventArgs e);
    public delegate void AssignUserToGroupCompletedEventHandler(object sender, AssignUserToGroupCompletedEventArgs e);
    public delegate void CheckInByKeyCompletedEventHandler(object sender, CheckInByKeyCompletedEventArgs e);
    public delegate void CheckInCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeactivateSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DenySecretAccessRequestCompletedEventHandler(object sender, DenySecretAccessRequestCompletedEventArgs e);
    public delegate void DownloadFileAttachmentByItemIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownloadFileAttachmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ExpireSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderCreateCompletedEventHandler(object sender, FolderCreateCompletedEventArgs e);
    public delegate void FolderGetAllChildrenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GeneratePasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAgentsCompletedEventHandler(object sender, GetAgentsCompletedEventArgs e);
    public delegate void GetAllGroupsCompletedEventHandler(object sender, GetAllGroupsCompletedEventArgs e);
    public delegate void GetCheckOutStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetDependenciesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetFavoritesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetNewSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSSHLoginCredentialsCompletedEventHandler(object sender, GetSSHLoginCredentialsCompletedEventArgs e);
    public delegate void GetSSHLoginCredentialsWithMachineCompletedEventHandler(object sender, GetSSHLoginCredentialsWithMachineCompletedEventArgs e);
    public delegate void GetSecretAuditCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetSecret and GetSecretLegacy handlers both receive a GetSecretResult, each through its own
    /// args class.
    /// </summary>
    public delegate void GetSecretCompletedEventHandler(object sender, GetSecretCompletedEventArgs e);
    public delegate void GetSecretItemHistoryByFieldNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretLegacyCompletedEventHandler(object sender, GetSecretLegacyCompletedEventArgs e);
    public delegate void GetSecretTemplateFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretTemplatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretsByFieldValueCompletedEventHandler(object sender, GetSecretsByFieldValueCompletedEventArgs e);
    public delegate void GetUserCompletedEventHandler(object sender, GetUserCompletedEventArgs e);
    public delegate void ImportXMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RemoveDependencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchFoldersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchSecretsByFieldValueCompletedEventHandler(object sender, SearchSecretsByFieldValueCompletedEventArgs e);
    public delegate void SearchSecretsByFolderCompletedEventHandler(object sender, SearchSecretsByFolderCompletedEventArgs e);
    public delegate void SearchSecretsByFolderLegacyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The four SearchSecrets handlers that have their own args classes all get a
    /// SearchSecretsResult. The folder legacy variant gets only the plain base args.
    /// </summary>
    public delegate void SearchSecretsCompletedEventHandler(object sender, SearchSecretsCompletedEventArgs e);
    public delegate void SearchSecretsLegacyCompletedEventHandler(object sender, SearchSecretsLegacyCompletedEventArgs e);
    public delegate void SearchUsersCompletedEventHandler(object sender, SearchUsersCompletedEventArgs e);
    public delegate void SetCheckOutEnabledCompletedEventHandler(object sender, SetCheckOutEnabledCompletedEventArgs e);
    public delegate void UpdateIsFavoriteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSecretPermissionCompletedEventHandler(object sender, UpdateSecretPermissionCompletedEventArgs e);
    public delegate void UpdateUserCompletedEventHandler(object sender, UpdateUserCompletedEventArgs e);
    public delegate void UploadFileAttachmentByItemIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UploadFileAttachmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void VersionGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void WhoAmICompletedEventHandler(object sender, WhoAmICompletedEventArgs e);

/// <summary>
/// Every args class in this file follows one pattern. It keeps the objects the call returned,
/// passes the error, the cancel flag and the user state to AsyncCompletedEventArgs, and exposes
/// element 0 as a typed Result. This one types Result as WebServiceResult.
/// </summary>
public class AddSecretCustomAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the objects the call returned; only element 0 is ever read. Being readonly, the
        /// field cannot be pointed at another array after construction, but its elements are not
        /// protected.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these args. The
        /// exception, cancelled flag and user state go to the base class, which exposes them as
        /// Error, Cancelled and UserState.
        /// </summary>
        internal AddSecretCustomAuditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            // Stored as given, with no null or length check, so a null or empty array fails only
            // when Result is read.
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                // Throws before any indexing when the call failed or was cancelled. A set Error
                // comes back wrapped in a TargetInvocationException, and a cancelled call raises
                // InvalidOperationException. Without this line, a handler would read results[0] of
                // a call that did not complete.
                this.RaiseExceptionIfNecessary();
                // A null element gives a null Result, an element of another type throws
                // InvalidCastException, and an empty array throws IndexOutOfRangeException.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same pattern as above. AddUser's result is typed as WebServiceResult, the same type several
    /// other args classes here return.
    /// </summary>
    public class AddUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AddUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // RaiseExceptionIfNecessary runs first in every Result getter in this file.
                // Reading Result in a handler for a failed or cancelled call therefore throws, so
                // check e.Error and e.Cancelled before touching it.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Approving and denying an access request both return RequestApprovalResult, so one handler
    /// body can read either result.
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
                // This line is reached only when Error is null and Cancelled is false.
                return ((RequestApprovalResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// AssignAgent, AssignUserToGroup, CheckInByKey, SetCheckOutEnabled and UpdateSecretPermission,
    /// like AddUser and AddSecretCustomAudit, all type Result as WebServiceResult.
    /// </summary>
    public class AssignAgentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AssignAgentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public WebServiceResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // This is a cast, not a type test, so an element of any other type raises
                // InvalidCastException here instead of yielding null.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    public class AssignUserToGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AssignUserToGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            // The field keeps a reference to the caller's array, not a copy. Later changes to that
            // array by its owner show up through Result.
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
    /// CheckInByKey has a typed args class, while the plain CheckIn handler declared above gets
    /// only the base args.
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
    /// Deny mirrors Approve, with the same constructor shape and the same RequestApprovalResult.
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
                this.RaiseExceptionIfNecessary();
                // results[0] is read on each access, not cached, so every read repeats the error
                // check and the cast.
                return ((RequestApprovalResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// FolderCreate is the only folder call here with a typed args class; FolderGet,
    /// FolderGetAllChildren and FolderUpdate handlers get the plain base args.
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
    /// GetAgents and GetAllGroups each return their own result type, GetAgentsResult and
    /// GetAllGroupsResult.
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
                // If element 0 is null, the cast passes and Result is null, so a handler checks
                // for null as well as for Error.
                return ((GetAllGroupsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The plain SSH credentials call and the WithMachine call share SSHCredentialsResult; only
    /// their args classes differ.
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
    /// GetSecret and GetSecretLegacy both type Result as GetSecretResult, so code that reads the
    /// secret can serve either handler.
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
                this.RaiseExceptionIfNecessary();
                return ((GetSecretResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetSecretsByFieldValue returns GetSecretsByFieldValueResult, while SearchSecretsByFieldValue
    /// below returns SearchSecretsResult, so the two field value lookups come back in different
    /// types.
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
    /// SearchSecretsByFieldValue, SearchSecretsByFolder, SearchSecrets and SearchSecretsLegacy all
    /// return SearchSecretsResult, so their handlers can share the code that reads it.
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
                // Example: if results holds one SearchSecretsResult, Error is null and Cancelled
                // is false, Result returns that object. If Cancelled is true, the same read throws
                // InvalidOperationException.
                return ((SearchSecretsResult)(this.results[0]));
            }
        }
    }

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
    /// SearchUsers types its Result as GetUsersResult.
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
    /// SetCheckOutEnabled's Result is a WebServiceResult, guarded by the same error check as the
    /// rest.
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
    /// UpdateUser's Result is an UpdateUserResult, unlike AddUser's WebServiceResult.
    /// </summary>
    public class UpdateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public UpdateUserResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((UpdateUserResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// WhoAmI's Result is a UserInfoResult, read through the same check and cast.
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
                this.RaiseExceptionIfNecessary();
                // As in every args class here, element 0 is the only returned object exposed; any
                // later elements of results are never read.
                return ((UserInfoResult)(this.results[0]));
            }
        }
    }
}
