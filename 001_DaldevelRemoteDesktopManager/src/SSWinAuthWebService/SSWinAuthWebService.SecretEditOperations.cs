/*
 * Makes client-side SOAP calls to a secret-store web service to search secrets by folder, expire,
 * favourite, check in, create, update and deactivate secrets, read templates and template fields,
 * generate passwords and read the server version. Every operation follows the same pattern. A
 * synchronous method packs its arguments into an object array in declaration order, passes it to
 * the base class Invoke, and casts the first element of the returned array to the result type.
 * Async overloads without a userState forward null to the full overload, which creates and caches
 * a SendOrPostCallback on first use and then starts InvokeAsync. When the call finishes, a private
 * completion method wraps the InvokeCompletedEventArgs in an operation-specific args type and
 * raises the matching event, or does nothing when no handler is attached.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {

    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous SearchSecretsByFolder call finishes. arg is the
        /// InvokeCompletedEventArgs that the base class hands to its SendOrPostCallback.
        /// </summary>
        private void OnSearchSecretsByFolderOperationCompleted(object arg) {
            SearchSecretsByFolderCompletedEventHandler handler = this.SearchSecretsByFolderCompleted;
            // With no subscribers the outcome is dropped here, including any Error, so a failed
            // call goes unreported.
            if ((handler == null)) {
                return;
            }
            // The cast assumes arg came from InvokeAsync. Any other object type throws
            // InvalidCastException.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState pass through unchanged, so the typed args
            // object sees exactly what the base class reported.
            this.SearchSecretsByFolderCompleted((this), new SearchSecretsByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// Document/literal, wrapped: the SOAP body holds one element named after the operation in
        /// the urn namespace, with each parameter as a child element. The first string becomes the
        /// SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolderLegacy", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolderLegacy(string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> folderId, bool includeSubFolders) {
            // The array must list the values in parameter order, because Invoke serializes them by
            // position against this method's signature. Because of IsNullable, a null folderId
            // goes out as an element marked xsi:nil rather than being left out.
            object[] results = this.Invoke(global::bi.a(18012), new object[] {
                        searchTerm,
                        folderId,
                        includeSubFolders});
            // Invoke returns the return value first, followed by any out parameters. A SOAP fault
            // throws before this cast is reached, and a null response element comes back as null.
            return ((SearchSecretsResult)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so completions started through this overload cannot be told
        /// apart by UserState.
        /// </summary>
        public void SearchSecretsByFolderLegacyAsync(string searchTerm, System.Nullable<int> folderId, bool includeSubFolders) {
            this.SearchSecretsByFolderLegacyAsync(searchTerm, folderId, includeSubFolders, null);
        }

        public void SearchSecretsByFolderLegacyAsync(string searchTerm, System.Nullable<int> folderId, bool includeSubFolders, object userState) {
            // The callback delegate is built on the first call and kept in the field, so later
            // calls reuse the same instance instead of allocating a new one each time.
            if ((this.SearchSecretsByFolderLegacyOperationCompleted == null)) {
                this.SearchSecretsByFolderLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFolderLegacyOperationCompleted);
            }
            // Returns at once while the request runs in the background. The completion callback is
            // posted through the synchronization context captured when this call started, so a
            // call made on a UI thread raises its event on that thread. The operation name passed
            // here matches the synchronous method, so both forms address the same SOAP operation.
            this.InvokeAsync(global::bi.a(18012), new object[] {
                        searchTerm,
                        folderId,
                        includeSubFolders}, this.SearchSecretsByFolderLegacyOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context once the legacy search finishes, and turns the untyped
        /// completion data into SearchSecretsByFolderLegacyCompletedEventArgs.
        /// </summary>
        private void OnSearchSecretsByFolderLegacyOperationCompleted(object arg) {
            SearchSecretsByFolderLegacyCompletedEventHandler handler = this.SearchSecretsByFolderLegacyCompletedEvent;
            // If nobody has subscribed, the result is discarded rather than kept for later.
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Raising the event from here means subscribers run on the thread where the async call
            // began, not on a network thread.
            this.SearchSecretsByFolderLegacyCompletedEvent((this), new SearchSecretsByFolderLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// The action URI and the namespaces must match what the service publishes, or the server
        /// rejects the request or the response fails to deserialize.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ExpireSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ExpireSecret(int secretId) {
            // A one-element array carrying the secret id as an int element. Nothing here checks
            // the id before it is sent.
            object[] results = this.Invoke(global::bi.a(18040), new object[] {
                        secretId});
            // The result comes back as the general WebServiceResult type that UpdateIsFavorite,
            // CheckIn, UpdateSecret and DeactivateSecret also use.
            return ((WebServiceResult)(results[0]));
        }

        public void ExpireSecretAsync(int secretId) {
            // Forwards with a null userState to the full overload.
            this.ExpireSecretAsync(secretId, null);
        }

        public void ExpireSecretAsync(int secretId, object userState) {
            // This is the same lazy setup as in the other async starters, keyed to this
            // operation's own field so each operation completes through its own callback.
            if ((this.ExpireSecretOperationCompleted == null)) {
                this.ExpireSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpireSecretOperationCompleted);
            }
            // Sends the same single-element argument shape as ExpireSecret, but without blocking.
            // The outcome arrives later through OnExpireSecretOperationCompleted.
            this.InvokeAsync(global::bi.a(18040), new object[] {
                        secretId}, this.ExpireSecretOperationCompleted, userState);
        }

        private void OnExpireSecretOperationCompleted(object arg) {
            // Reads the event into a local before testing it for null.
            ExpireSecretCompletedEventHandler handler = this.ExpireSecretCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the outcome in ExpireSecretCompletedEventArgs, with this proxy as the sender.
            this.ExpireSecretCompletedEvent((this), new ExpireSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// The operation takes no parameters, so the wrapped request element is empty apart from
        /// its name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetFavorites", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFavoritesResult GetFavorites() {
            // bj.c(0) both sizes the argument array and indexes the result here.
            // GetSecretTemplates and VersionGet use the same form for their parameterless calls.
            object[] results = this.Invoke(global::bi.a(17927), new object[global::bj.c(0)]);
            return ((GetFavoritesResult)(results[global::bj.c(0)]));
        }

        public void GetFavoritesAsync() {
            // Starts the parameterless call with a null userState.
            this.GetFavoritesAsync(null);
        }

        public void GetFavoritesAsync(object userState) {
            // Lazily creates the GetFavorites completion callback, the same way the other async
            // methods do.
            if ((this.GetFavoritesOperationCompleted == null)) {
                this.GetFavoritesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFavoritesOperationCompleted);
            }
            // The same array-size expression as the synchronous call, so both send the same empty
            // argument list.
            this.InvokeAsync(global::bi.a(17927), new object[global::bj.c(0)], this.GetFavoritesOperationCompleted, userState);
        }

        private void OnGetFavoritesOperationCompleted(object arg) {
            GetFavoritesCompletedEventHandler handler = this.GetFavoritesCompletedEvent;
            // Without a handler, the favourites result of an async call is lost.
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Subscribers receive the cancellation flag and any error alongside the results, so
            // they should check these before reading the result.
            this.GetFavoritesCompletedEvent((this), new GetFavoritesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// UpdateIsFavorite sends two wrapped child elements, for the secret id and the flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateIsFavorite", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateIsFavorite(int secretId, bool isFavorite) {
            // Order matters: secretId first, then isFavorite, matching the signature Invoke
            // serializes against.
            object[] results = this.Invoke(global::bi.a(17938), new object[] {
                        secretId,
                        isFavorite});
            // Returns the shared WebServiceResult type rather than a type specific to this
            // operation.
            return ((WebServiceResult)(results[0]));
        }

        public void UpdateIsFavoriteAsync(int secretId, bool isFavorite) {
            // Null userState overload.
            this.UpdateIsFavoriteAsync(secretId, isFavorite, null);
        }

        public void UpdateIsFavoriteAsync(int secretId, bool isFavorite, object userState) {
            // The callback field for this operation is set once and reused for every later
            // UpdateIsFavoriteAsync call.
            if ((this.UpdateIsFavoriteOperationCompleted == null)) {
                this.UpdateIsFavoriteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIsFavoriteOperationCompleted);
            }
            // Sends the same two values as the synchronous form, in the same order.
            this.InvokeAsync(global::bi.a(17938), new object[] {
                        secretId,
                        isFavorite}, this.UpdateIsFavoriteOperationCompleted, userState);
        }

        private void OnUpdateIsFavoriteOperationCompleted(object arg) {
            // Snapshot of the event before the null test.
            UpdateIsFavoriteCompletedEventHandler handler = this.UpdateIsFavoriteCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The sender is this proxy instance, so one handler shared by several proxies can tell
            // them apart.
            this.UpdateIsFavoriteCompletedEvent((this), new UpdateIsFavoriteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// CheckIn takes only the secret id and reports back through WebServiceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckIn", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckIn(int secretId) {
            // A single int argument. Invalid ids are left for the server to judge and reject.
            object[] results = this.Invoke(global::bi.a(17957), new object[] {
                        secretId});
            return ((WebServiceResult)(results[0]));
        }

        public void CheckInAsync(int secretId) {
            // Forwards to the overload that accepts a userState.
            this.CheckInAsync(secretId, null);
        }

        public void CheckInAsync(int secretId, object userState) {
            // The delegate is created only when the field is still null.
            if ((this.CheckInOperationCompleted == null)) {
                this.CheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInOperationCompleted);
            }
            // Non-blocking form of CheckIn. A pending call can be cancelled through the base class
            // CancelAsync with the same userState.
            this.InvokeAsync(global::bi.a(17957), new object[] {
                        secretId}, this.CheckInOperationCompleted, userState);
        }

        private void OnCheckInOperationCompleted(object arg) {
            // The handler is read once so the null check uses a stable reference.
            CheckInCompletedEventHandler handler = this.CheckInCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Builds CheckInCompletedEventArgs from the raw completion data and raises the event.
            this.CheckInCompletedEvent((this), new CheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// AddSecret creates a secret from a type id, a name, parallel field id and value arrays,
        /// and a folder id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddSecretResult AddSecret(int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId) {
            // secretFieldIds and secretItemValues go out as two separate array elements, exactly
            // as given. The code does not compare their lengths or check either for null before
            // sending.
            object[] results = this.Invoke(global::bi.a(17965), new object[] {
                        secretTypeId,
                        secretName,
                        secretFieldIds,
                        secretItemValues,
                        folderId});
            // The result type is AddSecretResult, the same as for AddNewSecret.
            return ((AddSecretResult)(results[0]));
        }

        public void AddSecretAsync(int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId) {
            // Passes everything through, with a null userState appended.
            this.AddSecretAsync(secretTypeId, secretName, secretFieldIds, secretItemValues, folderId, null);
        }

        public void AddSecretAsync(int secretTypeId, string secretName, int[] secretFieldIds, string[] secretItemValues, int folderId, object userState) {
            // Lazily sets up the AddSecret completion callback.
            if ((this.AddSecretOperationCompleted == null)) {
                this.AddSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretOperationCompleted);
            }
            // The five values keep the synchronous order: type id, name, field ids, values, folder
            // id.
            this.InvokeAsync(global::bi.a(17965), new object[] {
                        secretTypeId,
                        secretName,
                        secretFieldIds,
                        secretItemValues,
                        folderId}, this.AddSecretOperationCompleted, userState);
        }

        private void OnAddSecretOperationCompleted(object arg) {
            // Reads the AddSecret completed event once.
            AddSecretCompletedEventHandler handler = this.AddSecretCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Delivers the creation outcome, including any Error raised while serializing the
            // arrays or calling the server.
            this.AddSecretCompletedEvent((this), new AddSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// AddNewSecret sends a whole Secret object instead of loose arrays.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddNewSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddSecretResult AddNewSecret(Secret secret) {
            // XmlSerializer writes the Secret's public members into the request. A null secret is
            // sent as it stands, with no check here.
            object[] results = this.Invoke(global::bi.a(17975), new object[] {
                        secret});
            // Shares AddSecretResult with the array-based AddSecret.
            return ((AddSecretResult)(results[0]));
        }

        public void AddNewSecretAsync(Secret secret) {
            // Null userState overload for AddNewSecret.
            this.AddNewSecretAsync(secret, null);
        }

        public void AddNewSecretAsync(Secret secret, object userState) {
            // The callback is created the first time and cached in its field.
            if ((this.AddNewSecretOperationCompleted == null)) {
                this.AddNewSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewSecretOperationCompleted);
            }
            // Passes the same Secret reference to the background call, so changing the object
            // before the request is serialized can change what gets sent.
            this.InvokeAsync(global::bi.a(17975), new object[] {
                        secret}, this.AddNewSecretOperationCompleted, userState);
        }

        private void OnAddNewSecretOperationCompleted(object arg) {
            // Local copy of the event for the null check.
            AddNewSecretCompletedEventHandler handler = this.AddNewSecretCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the completion data in AddNewSecretCompletedEventArgs.
            this.AddNewSecretCompletedEvent((this), new AddNewSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// GetNewSecret asks the server for a secret built from a type id and a folder id, returned
        /// as GetSecretResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetNewSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetNewSecret(int secretTypeId, int folderId) {
            // Two int arguments: secretTypeId first, then folderId.
            object[] results = this.Invoke(global::bi.a(18370), new object[] {
                        secretTypeId,
                        folderId});
            // The cast fails with InvalidCastException if the response deserializes to another
            // type.
            return ((GetSecretResult)(results[0]));
        }

        public void GetNewSecretAsync(int secretTypeId, int folderId) {
            // Starts GetNewSecret without a userState.
            this.GetNewSecretAsync(secretTypeId, folderId, null);
        }

        public void GetNewSecretAsync(int secretTypeId, int folderId, object userState) {
            // One-time creation of this operation's callback delegate.
            if ((this.GetNewSecretOperationCompleted == null)) {
                this.GetNewSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewSecretOperationCompleted);
            }
            // Same argument order as the synchronous call.
            this.InvokeAsync(global::bi.a(18370), new object[] {
                        secretTypeId,
                        folderId}, this.GetNewSecretOperationCompleted, userState);
        }

        private void OnGetNewSecretOperationCompleted(object arg) {
            // Takes a snapshot of the subscribers.
            GetNewSecretCompletedEventHandler handler = this.GetNewSecretCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Raises GetNewSecretCompleted with this proxy as the sender.
            this.GetNewSecretCompletedEvent((this), new GetNewSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// GetSecretTemplateFields reads the field definitions for one secret type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretTemplateFields", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretTemplateFieldsResult GetSecretTemplateFields(int secretTypeId) {
            // Sends just the type id.
            object[] results = this.Invoke(global::bi.a(18385), new object[] {
                        secretTypeId});
            // Returns GetSecretTemplateFieldsResult, the type-specific result for this query.
            return ((GetSecretTemplateFieldsResult)(results[0]));
        }

        public void GetSecretTemplateFieldsAsync(int secretTypeId) {
            // Null userState overload.
            this.GetSecretTemplateFieldsAsync(secretTypeId, null);
        }

        public void GetSecretTemplateFieldsAsync(int secretTypeId, object userState) {
            // Builds the callback on the first async request for template fields.
            if ((this.GetSecretTemplateFieldsOperationCompleted == null)) {
                this.GetSecretTemplateFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretTemplateFieldsOperationCompleted);
            }
            // Background request for the same operation as the synchronous method.
            this.InvokeAsync(global::bi.a(18385), new object[] {
                        secretTypeId}, this.GetSecretTemplateFieldsOperationCompleted, userState);
        }

        private void OnGetSecretTemplateFieldsOperationCompleted(object arg) {
            // Reads the handler for the template-fields event.
            GetSecretTemplateFieldsCompletedEventHandler handler = this.GetSecretTemplateFieldsCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Subscribers get the typed args, including the Cancelled flag.
            this.GetSecretTemplateFieldsCompletedEvent((this), new GetSecretTemplateFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// UpdateSecret writes a whole Secret object back to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateSecret(Secret secret) {
            // The Secret is serialized with its current member values at the moment Invoke runs.
            object[] results = this.Invoke(global::bi.a(18409), new object[] {
                        secret});
            // Only the general WebServiceResult comes back, not an updated Secret.
            return ((WebServiceResult)(results[0]));
        }

        public void UpdateSecretAsync(Secret secret) {
            // Forwards with a null userState.
            this.UpdateSecretAsync(secret, null);
        }

        public void UpdateSecretAsync(Secret secret, object userState) {
            // Lazy, single creation of the UpdateSecret callback.
            if ((this.UpdateSecretOperationCompleted == null)) {
                this.UpdateSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecretOperationCompleted);
            }
            // Starts the update in the background, holding a reference to the caller's Secret
            // object.
            this.InvokeAsync(global::bi.a(18409), new object[] {
                        secret}, this.UpdateSecretOperationCompleted, userState);
        }

        private void OnUpdateSecretOperationCompleted(object arg) {
            // Copies the event reference before testing it.
            UpdateSecretCompletedEventHandler handler = this.UpdateSecretCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Delivers the update outcome as UpdateSecretCompletedEventArgs.
            this.UpdateSecretCompletedEvent((this), new UpdateSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// Parameterless call that lists secret templates.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretTemplates", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretTemplatesResult GetSecretTemplates() {
            // Uses the same bj.c(0) form as GetFavorites for the array size and the result index.
            object[] results = this.Invoke(global::bi.a(18420), new object[global::bj.c(0)]);
            return ((GetSecretTemplatesResult)(results[global::bj.c(0)]));
        }

        public void GetSecretTemplatesAsync() {
            // Starts the template listing with a null userState.
            this.GetSecretTemplatesAsync(null);
        }

        public void GetSecretTemplatesAsync(object userState) {
            // The templates callback is created only once.
            if ((this.GetSecretTemplatesOperationCompleted == null)) {
                this.GetSecretTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretTemplatesOperationCompleted);
            }
            // Uses the same argument-array expression as the synchronous form.
            this.InvokeAsync(global::bi.a(18420), new object[global::bj.c(0)], this.GetSecretTemplatesOperationCompleted, userState);
        }

        private void OnGetSecretTemplatesOperationCompleted(object arg) {
            // Reads the templates event once.
            GetSecretTemplatesCompletedEventHandler handler = this.GetSecretTemplatesCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Passes the listing outcome to subscribers.
            this.GetSecretTemplatesCompletedEvent((this), new GetSecretTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// GeneratePassword takes a field id and returns GeneratePasswordResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GeneratePassword", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GeneratePasswordResult GeneratePassword(int secretFieldId) {
            // The only input is secretFieldId. The generated value comes entirely from the
            // server's response.
            object[] results = this.Invoke(global::bi.a(18313), new object[] {
                        secretFieldId});
            return ((GeneratePasswordResult)(results[0]));
        }

        public void GeneratePasswordAsync(int secretFieldId) {
            // Null userState overload.
            this.GeneratePasswordAsync(secretFieldId, null);
        }

        public void GeneratePasswordAsync(int secretFieldId, object userState) {
            // Caches the GeneratePassword callback on first use.
            if ((this.GeneratePasswordOperationCompleted == null)) {
                this.GeneratePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratePasswordOperationCompleted);
            }
            // Non-blocking password generation for the same field id.
            this.InvokeAsync(global::bi.a(18313), new object[] {
                        secretFieldId}, this.GeneratePasswordOperationCompleted, userState);
        }

        private void OnGeneratePasswordOperationCompleted(object arg) {
            // Snapshot of the event before the null check.
            GeneratePasswordCompletedEventHandler handler = this.GeneratePasswordCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Raises GeneratePasswordCompleted with the untouched completion data.
            this.GeneratePasswordCompletedEvent((this), new GeneratePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// DeactivateSecret takes a secret id and answers with WebServiceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DeactivateSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult DeactivateSecret(int secretId) {
            // A single int argument, serialized the same way as in ExpireSecret and CheckIn.
            object[] results = this.Invoke(global::bi.a(18328), new object[] {
                        secretId});
            return ((WebServiceResult)(results[0]));
        }

        public void DeactivateSecretAsync(int secretId) {
            // Forwards with a null userState.
            this.DeactivateSecretAsync(secretId, null);
        }

        public void DeactivateSecretAsync(int secretId, object userState) {
            // Lazy setup of the deactivation callback.
            if ((this.DeactivateSecretOperationCompleted == null)) {
                this.DeactivateSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeactivateSecretOperationCompleted);
            }
            // Background form of the deactivation request.
            this.InvokeAsync(global::bi.a(18328), new object[] {
                        secretId}, this.DeactivateSecretOperationCompleted, userState);
        }

        private void OnDeactivateSecretOperationCompleted(object arg) {
            // Reads the deactivation event into a local.
            DeactivateSecretCompletedEventHandler handler = this.DeactivateSecretCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the outcome in DeactivateSecretCompletedEventArgs and raises the event.
            this.DeactivateSecretCompletedEvent((this), new DeactivateSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }

        /// <summary>
        /// VersionGet has no parameters and returns VersionGetResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/VersionGet", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionGetResult VersionGet() {
            // Same bj.c(0) form for the array size and result index as the other parameterless
            // calls.
            object[] results = this.Invoke(global::bi.a(18347), new object[global::bj.c(0)]);
            return ((VersionGetResult)(results[global::bj.c(0)]));
        }

        public void VersionGetAsync() {
            // Starts the version query with a null userState.
            this.VersionGetAsync(null);
        }

        public void VersionGetAsync(object userState) {
            // Creates the version callback once and keeps it.
            if ((this.VersionGetOperationCompleted == null)) {
                this.VersionGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVersionGetOperationCompleted);
            }
            // Background version request, with the same argument array as the synchronous call.
            this.InvokeAsync(global::bi.a(18347), new object[global::bj.c(0)], this.VersionGetOperationCompleted, userState);
        }

        private void OnVersionGetOperationCompleted(object arg) {
            // Reads the version event before testing it for null.
            VersionGetCompletedEventHandler handler = this.VersionGetCompletedEvent;
            if ((handler == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Delivers the version result, or the error if the call failed, to subscribers on the
            // starting thread's context.
            this.VersionGetCompletedEvent((this), new VersionGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
