/*
 * Client-side proxy for a SOAP service in the urn:thesecretserver.com namespace, covering secret
 * searches by text, exposed field and folder, adding users and secrets, favorites, and fetching a
 * secret by type and folder. Most operations share one shape: a blocking method passes its
 * arguments, in declared order, to the inherited Invoke and casts the first returned element. Two
 * Async overloads lazily create a cached SendOrPostCallback field and start InvokeAsync with it. A
 * private On...OperationCompleted handler later turns the base class's InvokeCompletedEventArgs
 * into an operation-specific args object and raises the matching event.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    using System.Xml.Serialization;

    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous GetSecretsByExposedFieldValue call finishes. The base class
        /// hands over its InvokeCompletedEventArgs typed as object, so the cast below is required.
        /// When no handler is subscribed, the result, any error and the cancellation flag are
        /// dropped without notice.
        /// </summary>
        private void OnGetSecretsByExposedFieldValueOperationCompleted(object arg) {
            if ((this.GetSecretsByExposedFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretsByExposedFieldValueCompleted(this, new GetSecretsByExposedFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAP action URI and the Literal, Wrapped style fix the wire format: the request body
        /// is one element named after the operation in urn:thesecretserver.com, with one child
        /// element per parameter. The proxy looks this attribute up by method name, so the string
        /// passed to Invoke must match this method's name exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByExposedFieldValue", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByExposedFieldValue(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches) {
            // Invoke blocks until the response arrives and binds array elements to the method's
            // parameters by position, so this order must follow the signature. A SOAP fault from
            // the service surfaces here as a thrown SoapException, not as a return value.
            object[] results = this.Invoke("SearchSecretsByExposedFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted,
                        showPartialMatches});
            // Element 0 carries the operation's return value. The cast throws InvalidCastException
            // if the deserialized object has a different type; a null result passes through as
            // null.
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. Completion then reports UserState as null, which leaves a
        /// handler nothing to tell overlapping calls apart by.
        /// </summary>
        public void SearchSecretsByExposedFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches) {
            this.SearchSecretsByExposedFieldValueAsync(token, fieldName, searchTerm, showDeleted, showRestricted, showPartialMatches, null);
        }
        
        /// <summary>
        /// Starts the same SOAP request without blocking. userState is returned unchanged in the
        /// completion args, so callers can match each completion to the call that started it.
        /// </summary>
        public void SearchSecretsByExposedFieldValueAsync(string token, string fieldName, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls reuse the same callback instead of allocating a new one.
            if ((this.SearchSecretsByExposedFieldValueOperationCompleted == null)) {
                this.SearchSecretsByExposedFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByExposedFieldValueOperationCompleted);
            }
            // InvokeAsync returns at once. The callback later runs through the synchronization
            // context captured when the call started (for example, the UI thread of a forms
            // application), and the event is raised from there.
            this.InvokeAsync("SearchSecretsByExposedFieldValue", new object[] {
                        token,
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted,
                        showPartialMatches}, this.SearchSecretsByExposedFieldValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState unchanged into
        /// SearchSecretsByExposedFieldValueCompletedEventArgs, so subscribers see exactly the
        /// outcome the base class recorded.
        /// </summary>
        private void OnSearchSecretsByExposedFieldValueOperationCompleted(object arg) {
            if ((this.SearchSecretsByExposedFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByExposedFieldValueCompleted(this, new SearchSecretsByExposedFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same search shape as the exposed-field operation, minus the field name. The three flags
        /// are plain bool, so each is always written as true or false; unlike the nullable flags of
        /// SearchSecrets, they can never be sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByExposedValues", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByExposedValues(string token, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches) {
            // Five elements in signature order: token, searchTerm, showDeleted, showRestricted,
            // showPartialMatches. Swapping two of the booleans would still serialize, but it would
            // silently change the query's meaning.
            object[] results = this.Invoke("SearchSecretsByExposedValues", new object[] {
                        token,
                        searchTerm,
                        showDeleted,
                        showRestricted,
                        showPartialMatches});
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState to the overload below.
        /// </summary>
        public void SearchSecretsByExposedValuesAsync(string token, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches) {
            this.SearchSecretsByExposedValuesAsync(token, searchTerm, showDeleted, showRestricted, showPartialMatches, null);
        }
        
        public void SearchSecretsByExposedValuesAsync(string token, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches, object userState) {
            // Creates the callback for this operation once, on first use, and caches it for later
            // calls.
            if ((this.SearchSecretsByExposedValuesOperationCompleted == null)) {
                this.SearchSecretsByExposedValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByExposedValuesOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByExposedValues", new object[] {
                        token,
                        searchTerm,
                        showDeleted,
                        showRestricted,
                        showPartialMatches}, this.SearchSecretsByExposedValuesOperationCompleted, userState);
        }
        
        private void OnSearchSecretsByExposedValuesOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached; otherwise the
            // finished call, including any Error, is discarded.
            if ((this.SearchSecretsByExposedValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByExposedValuesCompleted(this, new SearchSecretsByExposedValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a user through the service and returns the generic WebServiceResult rather than
        /// a typed record.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddUser(string token, User newUser) {
            // The User object is serialized by XmlSerializer as a child element of the wrapped
            // AddUser request, so only its serializable public members reach the service.
            object[] results = this.Invoke("AddUser", new object[] {
                        token,
                        newUser});
            return ((WebServiceResult)(results[0]));
        }
        
        public void AddUserAsync(string token, User newUser) {
            this.AddUserAsync(token, newUser, null);
        }
        
        /// <summary>
        /// The newUser reference goes into the argument array as is. The object is not copied here,
        /// so it should be left unchanged while the call is pending.
        /// </summary>
        public void AddUserAsync(string token, User newUser, object userState) {
            if ((this.AddUserOperationCompleted == null)) {
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            this.InvokeAsync("AddUser", new object[] {
                        token,
                        newUser}, this.AddUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddUserCompleted with the base class's completion data repackaged as
        /// AddUserCompletedEventArgs.
        /// </summary>
        private void OnAddUserOperationCompleted(object arg) {
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new AddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike SearchSecretsByExposedValues, the two include flags are nullable and marked
        /// IsNullable=true. A null flag is therefore written as an element with xsi:nil="true"
        /// instead of being left out. For example, includeDeleted null produces &lt;includeDeleted
        /// xsi:nil="true"/&gt;, while false produces
        /// &lt;includeDeleted&gt;false&lt;/includeDeleted&gt;.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecrets", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecrets(string token, string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // Four arguments in declared order. The nullable flags are boxed as given, so a null
            // value stays null and reaches the serializer as nil.
            object[] results = this.Invoke("SearchSecrets", new object[] {
                        token,
                        searchTerm,
                        includeDeleted,
                        includeRestricted});
            return ((SearchSecretsResult)(results[0]));
        }
        
        /// <summary>
        /// These async overloads carry no XmlElement attributes of their own. The wire format comes
        /// from the SearchSecrets method above, which InvokeAsync finds through the name passed to
        /// it.
        /// </summary>
        public void SearchSecretsAsync(string token, string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            this.SearchSecretsAsync(token, searchTerm, includeDeleted, includeRestricted, null);
        }
        
        /// <summary>
        /// Uses the operation name "SearchSecrets", so the nullable flags follow the same nil rules
        /// as the synchronous call.
        /// </summary>
        public void SearchSecretsAsync(string token, string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            if ((this.SearchSecretsOperationCompleted == null)) {
                this.SearchSecretsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsOperationCompleted);
            }
            this.InvokeAsync("SearchSecrets", new object[] {
                        token,
                        searchTerm,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsOperationCompleted, userState);
        }
        
        private void OnSearchSecretsOperationCompleted(object arg) {
            if ((this.SearchSecretsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsCompleted(this, new SearchSecretsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The simplest search: only the token and the search term are sent, with no deleted,
        /// restricted or folder options.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsLegacy(string token, string searchTerm) {
            // Two-element array: token first, then searchTerm.
            object[] results = this.Invoke("SearchSecretsLegacy", new object[] {
                        token,
                        searchTerm});
            return ((SearchSecretsResult)(results[0]));
        }
        
        public void SearchSecretsLegacyAsync(string token, string searchTerm) {
            this.SearchSecretsLegacyAsync(token, searchTerm, null);
        }
        
        public void SearchSecretsLegacyAsync(string token, string searchTerm, object userState) {
            // Each operation has its own cached callback field. Sharing one would route this
            // operation's completion to another operation's handler.
            if ((this.SearchSecretsLegacyOperationCompleted == null)) {
                this.SearchSecretsLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsLegacyOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsLegacy", new object[] {
                        token,
                        searchTerm}, this.SearchSecretsLegacyOperationCompleted, userState);
        }
        
        private void OnSearchSecretsLegacyOperationCompleted(object arg) {
            // This handler raises SearchSecretsLegacyCompletedEvent, and subscribers must attach
            // to that member to receive results.
            if ((this.SearchSecretsLegacyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsLegacyCompletedEvent(this, new SearchSecretsLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Scopes a text search to a folder. folderId is a nullable int written as nil when null;
        /// for example, null gives &lt;folderId xsi:nil="true"/&gt; and 12 gives
        /// &lt;folderId&gt;12&lt;/folderId&gt;. includeSubFolders is a plain bool and is always
        /// sent as a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolder", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolder(string token, string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> folderId, bool includeSubFolders, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> includeRestricted) {
            // Six elements in signature order, with folderId third and includeSubFolders fourth.
            // The two nullable include flags follow at the end.
            object[] results = this.Invoke("SearchSecretsByFolder", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted});
            return ((SearchSecretsResult)(results[0]));
        }
        
        public void SearchSecretsByFolderAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted) {
            this.SearchSecretsByFolderAsync(token, searchTerm, folderId, includeSubFolders, includeDeleted, includeRestricted, null);
        }
        
        /// <summary>
        /// Carries the same six values as the synchronous call, in the same order, followed by the
        /// cached callback and userState.
        /// </summary>
        public void SearchSecretsByFolderAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState) {
            if ((this.SearchSecretsByFolderOperationCompleted == null)) {
                this.SearchSecretsByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFolderOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByFolder", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsByFolderOperationCompleted, userState);
        }
        
        private void OnSearchSecretsByFolderOperationCompleted(object arg) {
            // This operation's completion is raised through SearchSecretsByFolderCompletedEvent,
            // and nothing happens when it has no subscribers.
            if ((this.SearchSecretsByFolderCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFolderCompletedEvent(this, new SearchSecretsByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Folder-scoped search without the deleted and restricted flags. folderId keeps its
        /// nullable, nil-when-null encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolderLegacy", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolderLegacy(string token, string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> folderId, bool includeSubFolders) {
            // Four elements: token, searchTerm, folderId, includeSubFolders.
            object[] results = this.Invoke("SearchSecretsByFolderLegacy", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders});
            return ((SearchSecretsResult)(results[0]));
        }
        
        public void SearchSecretsByFolderLegacyAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders) {
            this.SearchSecretsByFolderLegacyAsync(token, searchTerm, folderId, includeSubFolders, null);
        }
        
        public void SearchSecretsByFolderLegacyAsync(string token, string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, object userState) {
            // Lazily builds the callback for the legacy folder search and stores it for reuse.
            if ((this.SearchSecretsByFolderLegacyOperationCompleted == null)) {
                this.SearchSecretsByFolderLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFolderLegacyOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByFolderLegacy", new object[] {
                        token,
                        searchTerm,
                        folderId,
                        includeSubFolders}, this.SearchSecretsByFolderLegacyOperationCompleted, userState);
        }
        
        private void OnSearchSecretsByFolderLegacyOperationCompleted(object arg) {
            // Raises SearchSecretsByFolderLegacyCompletedEvent with
            // SearchSecretsByFolderLegacyCompletedEventArgs built from the base class's results.
            if ((this.SearchSecretsByFolderLegacyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFolderLegacyCompletedEvent(this, new SearchSecretsByFolderLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the caller's favorites as a GetFavoritesResult. includeRestricted is a plain
        /// bool here, so it cannot be sent as nil the way SearchSecrets allows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetFavorites", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFavoritesResult GetFavorites(string token, bool includeRestricted) {
            // Sends the token and the includeRestricted flag, in that order.
            object[] results = this.Invoke("GetFavorites", new object[] {
                        token,
                        includeRestricted});
            return ((GetFavoritesResult)(results[0]));
        }
        
        public void GetFavoritesAsync(string token, bool includeRestricted) {
            this.GetFavoritesAsync(token, includeRestricted, null);
        }
        
        public void GetFavoritesAsync(string token, bool includeRestricted, object userState) {
            // Creates the GetFavorites callback on first use and caches it in its field.
            if ((this.GetFavoritesOperationCompleted == null)) {
                this.GetFavoritesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFavoritesOperationCompleted);
            }
            this.InvokeAsync("GetFavorites", new object[] {
                        token,
                        includeRestricted}, this.GetFavoritesOperationCompleted, userState);
        }
        
        private void OnGetFavoritesOperationCompleted(object arg) {
            // Raises GetFavoritesCompletedEvent. When no handler is attached, the favorites list
            // and any error are discarded.
            if ((this.GetFavoritesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFavoritesCompletedEvent(this, new GetFavoritesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets or clears the favorite mark on one secret, identified by its integer ID. The
        /// outcome comes back only as a WebServiceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateIsFavorite", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateIsFavorite(string token, int secretId, bool isFavorite) {
            // Three elements in order: token, secretId, isFavorite. Both value types are boxed
            // into the object array.
            object[] results = this.Invoke("UpdateIsFavorite", new object[] {
                        token,
                        secretId,
                        isFavorite});
            return ((WebServiceResult)(results[0]));
        }
        
        public void UpdateIsFavoriteAsync(string token, int secretId, bool isFavorite) {
            this.UpdateIsFavoriteAsync(token, secretId, isFavorite, null);
        }
        
        public void UpdateIsFavoriteAsync(string token, int secretId, bool isFavorite, object userState) {
            // Lazily builds and caches the UpdateIsFavorite callback.
            if ((this.UpdateIsFavoriteOperationCompleted == null)) {
                this.UpdateIsFavoriteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIsFavoriteOperationCompleted);
            }
            this.InvokeAsync("UpdateIsFavorite", new object[] {
                        token,
                        secretId,
                        isFavorite}, this.UpdateIsFavoriteOperationCompleted, userState);
        }
        
        private void OnUpdateIsFavoriteOperationCompleted(object arg) {
            // Forwards the completion through UpdateIsFavoriteCompletedEvent, with the data
            // wrapped in UpdateIsFavoriteCompletedEventArgs.
            if ((this.UpdateIsFavoriteCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIsFavoriteCompletedEvent(this, new UpdateIsFavoriteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a secret from a type ID, a name, a folder ID and two arrays of field IDs and
        /// values. The proxy sends both arrays as given and compares neither their lengths nor
        /// their contents, so any pairing of IDs with values is up to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddSecretResult AddSecret(string token, int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId) {
            // Six elements in signature order. Each array becomes a repeated child element under
            // its own wrapper element in the request.
            object[] results = this.Invoke("AddSecret", new object[] {
                        token,
                        secretTypeId,
                        secretName,
                        secretFieldIds,
                        secretItemValues,
                        folderId});
            return ((AddSecretResult)(results[0]));
        }
        
        public void AddSecretAsync(string token, int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId) {
            this.AddSecretAsync(token, secretTypeId, secretName, secretFieldIds, secretItemValues, folderId, null);
        }
        
        public void AddSecretAsync(string token, int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId, object userState) {
            if ((this.AddSecretOperationCompleted == null)) {
                this.AddSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretOperationCompleted);
            }
            // Passes the arrays by reference into the argument list. Changing their contents
            // before the call completes could alter what is sent.
            this.InvokeAsync("AddSecret", new object[] {
                        token,
                        secretTypeId,
                        secretName,
                        secretFieldIds,
                        secretItemValues,
                        folderId}, this.AddSecretOperationCompleted, userState);
        }
        
        private void OnAddSecretOperationCompleted(object arg) {
            // Raises AddSecretCompletedEvent, which carries the AddSecretResult inside
            // AddSecretCompletedEventArgs.
            if ((this.AddSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSecretCompletedEvent(this, new AddSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a secret from a whole Secret object instead of parallel arrays, and returns the
        /// same AddSecretResult type as AddSecret.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddNewSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddSecretResult AddNewSecret(string token, Secret secret) {
            // The Secret instance is serialized by XmlSerializer as one child element, after the
            // token.
            object[] results = this.Invoke("AddNewSecret", new object[] {
                        token,
                        secret});
            return ((AddSecretResult)(results[0]));
        }
        
        public void AddNewSecretAsync(string token, Secret secret) {
            this.AddNewSecretAsync(token, secret, null);
        }
        
        public void AddNewSecretAsync(string token, Secret secret, object userState) {
            // Builds the AddNewSecret callback once and reuses it for every later asynchronous
            // call.
            if ((this.AddNewSecretOperationCompleted == null)) {
                this.AddNewSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewSecretOperationCompleted);
            }
            this.InvokeAsync("AddNewSecret", new object[] {
                        token,
                        secret}, this.AddNewSecretOperationCompleted, userState);
        }
        
        private void OnAddNewSecretOperationCompleted(object arg) {
            // Raises AddNewSecretCompletedEvent with the repackaged completion data, and does
            // nothing when there are no subscribers.
            if ((this.AddNewSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddNewSecretCompletedEvent(this, new AddNewSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests a secret for a given type and folder, and returns a GetSecretResult rather than
        /// a search result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetNewSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetNewSecret(string token, int secretTypeId, int folderId) {
            // Three elements in declared order: token, secretTypeId, folderId. Both IDs are plain
            // ints, so each is always sent as a number.
            object[] results = this.Invoke("GetNewSecret", new object[] {
                        token,
                        secretTypeId,
                        folderId});
            // The cast to GetSecretResult follows the same rule as the other operations: element 0
            // is the return value, and a type mismatch throws.
            return ((GetSecretResult)(results[0]));
        }
    }
}
