// The completion delegates of the SOAP proxy's asynchronous calls, and the event arguments that
// carry each call's result. A delegate whose call is not generated here, or returns nothing, hands
// on the plain AsyncCompletedEventArgs.
namespace Daldevel.RemoteDesktopManager.SSWebService101
{
    /// <summary>
    /// Each handler here receives the object that raised the event and the completion arguments.
    /// Handlers typed with one of the derived classes below can read a typed Result, but that
    /// property rethrows the call's failure or cancellation. A handler should therefore test
    /// e.Error and e.Cancelled before touching e.Result.
    /// </summary>
    public delegate void AddDependencyCompletedEventHandler(object sender, AddDependencyCompletedEventArgs e);
    /// <summary>
    /// These arguments have no Result property. A handler learns only whether the call failed or
    /// was cancelled, and which UserState it was started with.
    /// </summary>
    public delegate void AddGroupToActiveDirectorySynchronizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddNewSecretCompletedEventHandler(object sender, AddNewSecretCompletedEventArgs e);
    public delegate void AddScriptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddSecretCompletedEventHandler(object sender, AddSecretCompletedEventArgs e);
    public delegate void AddSecretCustomAuditCompletedEventHandler(object sender, AddSecretCustomAuditCompletedEventArgs e);
    public delegate void AddSecretPolicyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AddUserCompletedEventHandler(object sender, AddUserCompletedEventArgs e);
    public delegate void ApproveSecretAccessRequestCompletedEventHandler(object sender, ApproveSecretAccessRequestCompletedEventArgs e);
    public delegate void AssignSecretPolicyForSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// AssignSite's arguments expose a WebServiceResult. Fifteen of the twenty-six argument classes
    /// below do the same.
    /// </summary>
    public delegate void AssignSiteCompletedEventHandler(object sender, AssignSiteCompletedEventArgs e);
    public delegate void AssignUserToGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AuthenticateCompletedEventHandler(object sender, AuthenticateCompletedEventArgs e);
    public delegate void AuthenticateRADIUSCompletedEventHandler(object sender, AuthenticateRADIUSCompletedEventArgs e);
    public delegate void ChangePasswordCompletedEventHandler(object sender, ChangePasswordCompletedEventArgs e);
    public delegate void CheckInByKeyCompletedEventHandler(object sender, CheckInByKeyCompletedEventArgs e);
    public delegate void CheckInCompletedEventHandler(object sender, CheckInCompletedEventArgs e);
    public delegate void CreateDependencyGroupForSecretCompletedEventHandler(object sender, CreateDependencyGroupForSecretCompletedEventArgs e);
    public delegate void DeactivateSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSSHCommandMenuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DenySecretAccessRequestCompletedEventHandler(object sender, DenySecretAccessRequestCompletedEventArgs e);
    /// <summary>
    /// Both download handlers get a FileDownloadResult as Result. They come from two separate
    /// argument classes whose bodies are identical.
    /// </summary>
    public delegate void DownloadFileAttachmentByItemIdCompletedEventHandler(object sender, DownloadFileAttachmentByItemIdCompletedEventArgs e);
    public delegate void DownloadFileAttachmentCompletedEventHandler(object sender, DownloadFileAttachmentCompletedEventArgs e);
    public delegate void ExpireSecretCompletedEventHandler(object sender, ExpireSecretCompletedEventArgs e);
    public delegate void FolderCreateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderExtendedCreateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderExtendedGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Of the FolderExtended handlers, only GetNew receives a class of its own. Create, Get and
    /// Update get plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void FolderExtendedGetNewCompletedEventHandler(object sender, FolderExtendedGetNewCompletedEventArgs e);
    public delegate void FolderExtendedUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderGetAllChildrenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void FolderUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GeneratePasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAllGroupsCompletedEventHandler(object sender, GetAllGroupsCompletedEventArgs e);
    public delegate void GetAllSSHCommandMenusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAllScriptsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCheckOutStatusCompletedEventHandler(object sender, GetCheckOutStatusCompletedEventArgs e);
    public delegate void GetDependenciesCompletedEventHandler(object sender, GetDependenciesCompletedEventArgs e);
    public delegate void GetDependencyGroupsForSecretCompletedEventHandler(object sender, GetDependencyGroupsForSecretCompletedEventArgs e);
    /// <summary>
    /// The arguments for GetDistributedEngines expose their Result as GetSitesResult, not a type
    /// named after the call, so handlers must be written against GetSitesResult.
    /// </summary>
    public delegate void GetDistributedEnginesCompletedEventHandler(object sender, GetDistributedEnginesCompletedEventArgs e);
    public delegate void GetFavoritesCompletedEventHandler(object sender, GetFavoritesCompletedEventArgs e);
    public delegate void GetNewSecretCompletedEventHandler(object sender, GetNewSecretCompletedEventArgs e);
    public delegate void GetNewSecretPolicyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSSHCommandMenuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Both SSH login credential handlers receive plain AsyncCompletedEventArgs, so no credentials
    /// reach a handler through these arguments.
    /// </summary>
    public delegate void GetSSHLoginCredentialsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSSHLoginCredentialsWithMachineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetScriptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretAuditCompletedEventHandler(object sender, GetSecretAuditCompletedEventArgs e);
    public delegate void GetSecretCompletedEventHandler(object sender, GetSecretCompletedEventArgs e);
    public delegate void GetSecretItemHistoryByFieldNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretLegacyCompletedEventHandler(object sender, GetSecretLegacyCompletedEventArgs e);
    public delegate void GetSecretPolicyForSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretTemplateFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretTemplatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSecretsByExposedFieldValueCompletedEventHandler(object sender, GetSecretsByExposedFieldValueCompletedEventArgs e);
    public delegate void GetSecretsByFieldValueCompletedEventHandler(object sender, GetSecretsByFieldValueCompletedEventArgs e);
    public delegate void GetTicketSystemsCompletedEventHandler(object sender, GetTicketSystemsCompletedEventArgs e);
    public delegate void GetTokenIsValidCompletedEventHandler(object sender, GetTokenIsValidCompletedEventArgs e);
    /// <summary>
    /// GetUser's handler receives plain arguments, while WhoAmI's handler below gets a typed
    /// UserInfoResult.
    /// </summary>
    public delegate void GetUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ImpersonateUserCompletedEventHandler(object sender, ImpersonateUserCompletedEventArgs e);
    public delegate void ImportXMLCompletedEventHandler(object sender, ImportXMLCompletedEventArgs e);
    public delegate void RemoveDependencyCompletedEventHandler(object sender, RemoveDependencyCompletedEventArgs e);
    public delegate void RemoveDependencyGroupForSecretCompletedEventHandler(object sender, RemoveDependencyGroupForSecretCompletedEventArgs e);
    public delegate void RestoreSSHCommandMenuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RunActiveDirectorySynchronizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveSSHCommandMenuCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchFoldersCompletedEventHandler(object sender, SearchFoldersCompletedEventArgs e);
    public delegate void SearchSecretPoliciesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SearchSecretsByExposedFieldValueCompletedEventHandler(object sender, SearchSecretsByExposedFieldValueCompletedEventArgs e);
    public delegate void SearchSecretsByExposedValuesCompletedEventHandler(object sender, SearchSecretsByExposedValuesCompletedEventArgs e);
    public delegate void SearchSecretsByFieldValueCompletedEventHandler(object sender, SearchSecretsByFieldValueCompletedEventArgs e);
    public delegate void SearchSecretsByFolderCompletedEventHandler(object sender, SearchSecretsByFolderCompletedEventArgs e);
    public delegate void SearchSecretsByFolderLegacyCompletedEventHandler(object sender, SearchSecretsByFolderLegacyCompletedEventArgs e);
    public delegate void SearchSecretsCompletedEventHandler(object sender, SearchSecretsCompletedEventArgs e);
    public delegate void SearchSecretsLegacyCompletedEventHandler(object sender, SearchSecretsLegacyCompletedEventArgs e);
    public delegate void SearchUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// SetCheckOutEnabled gets its own class with a WebServiceResult, unlike the plain arguments of
    /// UpdateSecret and UpdateUser nearby.
    /// </summary>
    public delegate void SetCheckOutEnabledCompletedEventHandler(object sender, SetCheckOutEnabledCompletedEventArgs e);
    public delegate void UpdateDependencyGroupForSecretCompletedEventHandler(object sender, UpdateDependencyGroupForSecretCompletedEventArgs e);
    public delegate void UpdateIsFavoriteCompletedEventHandler(object sender, UpdateIsFavoriteCompletedEventArgs e);
    public delegate void UpdateScriptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSecretCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSecretPermissionCompletedEventHandler(object sender, UpdateSecretPermissionCompletedEventArgs e);
    public delegate void UpdateUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UploadFileAttachmentByItemIdCompletedEventHandler(object sender, UploadFileAttachmentByItemIdCompletedEventArgs e);
    public delegate void UploadFileAttachmentCompletedEventHandler(object sender, UploadFileAttachmentCompletedEventArgs e);
    public delegate void VersionGetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// WhoAmI's handler is the only one here whose arguments expose a UserInfoResult.
    /// </summary>
    public delegate void WhoAmICompletedEventHandler(object sender, WhoAmICompletedEventArgs e);


    /// <summary>
    /// Carries AddDependency's completion. The base class holds the error, the cancel flag and the
    /// caller's state, while this class keeps the raw results array and exposes its first element
    /// typed as WebServiceResult.
    /// </summary>
    public class AddDependencyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the results array handed in by the creator, stored by reference rather than
        /// copied. readonly fixes which array is held, not its contents, so a later write to
        /// element 0 by whoever holds the array changes what Result returns.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these arguments. exception, cancelled and
        /// userState go to the base, which keeps them for Error, Cancelled and UserState.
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
                // RaiseExceptionIfNecessary runs before results is touched. If Error is set, it
                // throws a TargetInvocationException with that error as InnerException. If
                // Cancelled is true, it throws InvalidOperationException. On a failed or cancelled
                // call, Result never indexes the array, so the array then need not hold anything.
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read. The cast returns null if that element is null and throws
                // InvalidCastException if it holds another type. A null array throws
                // NullReferenceException here and an empty one throws IndexOutOfRangeException.
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as AddDependency's arguments, for AddSecretCustomAudit, and Result is also a
    /// WebServiceResult.
    /// </summary>
    public class AddSecretCustomAuditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Same role as in the class above: the array of the call's return values, of which only
        /// index 0 is read.
        /// </summary>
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
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries AssignSite's completion. The getter re-casts element 0 on each read rather than
    /// caching it, so it hands back the same object every time, and on a failed call it rethrows on
    /// every read.
    /// </summary>
    public class AssignSiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        /// <summary>
        /// The base constructor runs first and records exception, cancelled and userState before
        /// results is stored.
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
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// CheckInByKey's arguments. A handler that wants the outcome without exceptions reads Error
    /// and Cancelled, which the base sets from the constructor, and touches Result only when both
    /// show success.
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
                // The check comes first on every read, so a handler that reads Result twice after
                // a failure gets two separate exceptions.
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// CheckIn's arguments mirror CheckInByKey's: the same field, constructor and WebServiceResult
    /// Result. The two classes share no base with a typed Result, so code handling both must use
    /// each class to read it.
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
                // Example: when the arguments are built with exception null and cancelled false,
                // this check passes and Result returns results[0] as a WebServiceResult.
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// CreateDependencyGroupForSecret's arguments. The userState given to the constructor comes
    /// back unchanged through UserState. One handler can then match completions of several pending
    /// calls, for example states 1 and 2 told apart by e.UserState.
    /// </summary>
    public class CreateDependencyGroupForSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CreateDependencyGroupForSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    /// DownloadFileAttachmentByItemId's arguments. Unlike most classes here, Result is typed
    /// FileDownloadResult, so an element of the wrong type fails at the cast in the getter, not
    /// later in the handler.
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
                // If the download ended with an exception E, Error is E and this line throws a
                // TargetInvocationException whose InnerException is E. A handler that catches it
                // must unwrap it to see E.
                this.RaiseExceptionIfNecessary();
                return ((FileDownloadResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same body as the by-item-id variant above. The two differ only in class name and in which
    /// delegate receives them.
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
    /// ExpireSecret's arguments. When cancelled is true and exception is null, Result throws
    /// InvalidOperationException. When both are set, the error is raised first, since
    /// RaiseExceptionIfNecessary tests Error before Cancelled.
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
    /// FolderExtendedGetNew's arguments, with Result typed FolderExtendedGetNewResult. The shape
    /// matches the other classes, but the result type is specific to this call.
    /// </summary>
    public class FolderExtendedGetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal FolderExtendedGetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public FolderExtendedGetNewResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((FolderExtendedGetNewResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetAllGroups' arguments expose a GetAllGroupsResult. The property has no setter, so a
    /// handler cannot replace the result, though it can still change the object it gets back.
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
    /// GetDependencies' arguments, with Result typed GetDependenciesResult. Only index 0 of the
    /// array is exposed, and any further elements stay unreachable through this class.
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
    /// Here Result is a GetDependencyGroupsResult, named for the groups rather than for the call
    /// that produced it.
    /// </summary>
    public class GetDependencyGroupsForSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetDependencyGroupsForSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetDependencyGroupsResult Result
        {
            get
            {
                // The status is re-checked before the cast, so with exception set the array is not
                // read at all.
                this.RaiseExceptionIfNecessary();
                return ((GetDependencyGroupsResult)(this.results[0]));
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

        public GetSitesResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The cast target is GetSitesResult, and an element of any other type makes this
                // getter throw InvalidCastException.
                return ((GetSitesResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetSecretAudit's arguments, with Result typed GetSecretAuditResult. Reading it in a handler
    /// on a failed call throws inside that handler, so an unguarded read ends the handler with the
    /// wrapped error.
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
    /// GetTicketSystems' arguments, with Result typed GetTicketSystemsResult and the same status
    /// check before the cast.
    /// </summary>
    public class GetTicketSystemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetTicketSystemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetTicketSystemsResult Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((GetTicketSystemsResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ImportXML's arguments return a WebServiceResult. For example, with results holding one
    /// object r and no error, Result is r.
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
    /// RemoveDependency's arguments, the counterpart of AddDependency's, with the same
    /// WebServiceResult Result.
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
    /// Arguments for RemoveDependencyGroupForSecret, matching those for creating and updating a
    /// dependency group: all three expose a WebServiceResult.
    /// </summary>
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
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// SearchFolders' arguments expose a SearchFolderResult in the singular, while the call and
    /// class names are plural.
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
    /// SetCheckOutEnabled's arguments. The constructor only stores its inputs and checks none of
    /// them, so a null or empty results array is accepted here and fails only when Result is read
    /// on a successful call.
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
    /// UpdateDependencyGroupForSecret's arguments, with a WebServiceResult Result like the create
    /// and remove variants.
    /// </summary>
    public class UpdateDependencyGroupForSecretCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateDependencyGroupForSecretCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    /// UpdateSecretPermission's arguments, with Result typed WebServiceResult.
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
    /// Both upload classes, by item id and plain, return a WebServiceResult, while the two download
    /// classes above return FileDownloadResult.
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
                // On success Error is null and Cancelled is false, so the check returns and
                // element 0 is cast.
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
                this.RaiseExceptionIfNecessary();
                return ((WebServiceResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// WhoAmI's arguments, the only class here whose Result is a UserInfoResult.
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
                // On success, Result returns results[0] as a UserInfoResult. On a failed or
                // cancelled call, the read throws before indexing.
                this.RaiseExceptionIfNecessary();
                return ((UserInfoResult)(this.results[0]));
            }
        }
    }
}
