/*
 * Exposes operations of a remote SOAP service for folders and secrets as typed methods on a
 * SoapHttpClientProtocol proxy. Each operation comes as a blocking call plus an event-based
 * asynchronous pair. A blocking call packs its arguments into an object array in parameter order,
 * hands it to Invoke under the operation's name, and casts the first returned element to the
 * result type. The asynchronous path creates one completion delegate per operation per instance,
 * passes it to InvokeAsync with the caller's user state, and the matching private handler turns
 * the library's completion arguments into the operation's own completed event, so callers
 * subscribe to that event before starting a call.
 */
using System;
using System.Threading;

namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101
{
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Invoke reads this attribute when it builds the request: the SOAP action goes into the
        /// request header, and with literal use and wrapped style the single folder argument is
        /// written as a child of an element named after the operation in the request namespace,
        /// while the reply is read from the response namespace. Editing either namespace changes
        /// the XML on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderExtendedCreate", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderExtendedCreateResult FolderExtendedCreate(FolderExtended folder)
        {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // equal the C# method name; renaming one without the other fails at run time. The call
            // blocks until the reply arrives and throws on a SOAP fault or transport error.
            object[] results = this.Invoke("FolderExtendedCreate", new object[] {
                    folder});
            // Index 0 holds the deserialized return value of the wrapped response; if the reply's
            // element maps to another type, the cast raises InvalidCastException here.
            return ((FolderExtendedCreateResult)(results[0]));
        }

        public void FolderExtendedCreateAsync(FolderExtended folder)
        {
            // With a null user state, the completed event for this call reports a null UserState.
            this.FolderExtendedCreateAsync(folder, null);
        }

        /// <summary>
        /// Returns at once; the result reaches the caller only through
        /// FolderExtendedCreateCompletedEvent, raised by the handler below.
        /// </summary>
        public void FolderExtendedCreateAsync(FolderExtended folder, object userState)
        {
            // The delegate is built on the first asynchronous call and reused by every later one
            // on this instance, so there is no allocation per request.
            if ((this.FolderExtendedCreateOperationCompleted == null))
            {
                this.FolderExtendedCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderExtendedCreateOperationCompleted);
            }
            // InvokeAsync finds the metadata of the synchronous FolderExtendedCreate through this
            // same name, so the array must keep that method's parameter order. In the event-based
            // pattern the completion delegate is posted through the synchronization context that
            // was current when the call started, so a UI caller receives its event on the UI
            // thread.
            this.InvokeAsync("FolderExtendedCreate", new object[] {
                        folder}, this.FolderExtendedCreateOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion object that InvokeAsync posts and re-raises it as the
        /// operation-specific event with typed arguments.
        /// </summary>
        private void OnFolderExtendedCreateOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped, including any Error or cancellation.
            if ((this.FolderExtendedCreateCompletedEvent != null))
            {
                // The cast holds because FolderExtendedCreateAsync installs this handler as the
                // delegate InvokeAsync calls back, and InvokeAsync hands it
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so subscribers
                // should check Error and Cancelled before reading the typed result.
                this.FolderExtendedCreateCompletedEvent(this, new FolderExtendedCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the folder id as a single element in the wrapped request. The client does not
        /// check the id, so zero or negative values reach the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderExtendedGet", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderExtendedGetResult FolderExtendedGet(int folderId)
        {
            // The int is boxed into the argument array; Invoke serializes it under the parameter
            // name folderId taken from the method signature.
            object[] results = this.Invoke("FolderExtendedGet", new object[] {
                    folderId});
            return ((FolderExtendedGetResult)(results[0]));
        }

        /// <summary>
        /// Delegates to the overload below with no user state.
        /// </summary>
        public void FolderExtendedGetAsync(int folderId)
        {
            this.FolderExtendedGetAsync(folderId, null);
        }

        /// <summary>
        /// Follows the same lazy-delegate and InvokeAsync steps as FolderExtendedCreateAsync, using
        /// this operation's own field and handler.
        /// </summary>
        public void FolderExtendedGetAsync(int folderId, object userState)
        {
            if ((this.FolderExtendedGetOperationCompleted == null))
            {
                this.FolderExtendedGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderExtendedGetOperationCompleted);
            }
            this.InvokeAsync("FolderExtendedGet", new object[] {
                        folderId}, this.FolderExtendedGetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises FolderExtendedGetCompletedEvent only when something is subscribed; otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnFolderExtendedGetOperationCompleted(object arg)
        {
            if ((this.FolderExtendedGetCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderExtendedGetCompletedEvent(this, new FolderExtendedGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same FolderExtended type as FolderExtendedCreate. Only the operation name and
        /// SOAP action differ, and they decide which server operation receives the object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderExtendedUpdate", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderExtendedUpdateResult FolderExtendedUpdate(FolderExtended folder)
        {
            // The string must match this method's name for Invoke to find its metadata, exactly as
            // for the other operations here.
            object[] results = this.Invoke("FolderExtendedUpdate", new object[] {
                    folder});
            return ((FolderExtendedUpdateResult)(results[0]));
        }

        public void FolderExtendedUpdateAsync(FolderExtended folder)
        {
            this.FolderExtendedUpdateAsync(folder, null);
        }

        /// <summary>
        /// Starts the update without blocking; its outcome arrives through
        /// FolderExtendedUpdateCompletedEvent.
        /// </summary>
        public void FolderExtendedUpdateAsync(FolderExtended folder, object userState)
        {
            if ((this.FolderExtendedUpdateOperationCompleted == null))
            {
                this.FolderExtendedUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderExtendedUpdateOperationCompleted);
            }
            this.InvokeAsync("FolderExtendedUpdate", new object[] {
                        folder}, this.FolderExtendedUpdateOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the library's completion object in FolderExtendedUpdateCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnFolderExtendedUpdateOperationCompleted(object arg)
        {
            if ((this.FolderExtendedUpdateCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderExtendedUpdateCompletedEvent(this, new FolderExtendedUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes one request object instead of separate parameters, so with wrapped style the whole
        /// object becomes a single child element of the FolderExtendedGetNew element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderExtendedGetNew", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderExtendedGetNewResult FolderExtendedGetNew(FolderExtendedGetNewRequest folderExtendedGetNewRequest)
        {
            // A one-element array because the operation has one parameter; its position must match
            // the signature.
            object[] results = this.Invoke("FolderExtendedGetNew", new object[] {
                    folderExtendedGetNewRequest});
            return ((FolderExtendedGetNewResult)(results[0]));
        }

        public void FolderExtendedGetNewAsync(FolderExtendedGetNewRequest folderExtendedGetNewRequest)
        {
            this.FolderExtendedGetNewAsync(folderExtendedGetNewRequest, null);
        }

        /// <summary>
        /// Uses its own callback field, so completions of this operation never reach the handlers
        /// of the other folder operations.
        /// </summary>
        public void FolderExtendedGetNewAsync(FolderExtendedGetNewRequest folderExtendedGetNewRequest, object userState)
        {
            if ((this.FolderExtendedGetNewOperationCompleted == null))
            {
                this.FolderExtendedGetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderExtendedGetNewOperationCompleted);
            }
            this.InvokeAsync("FolderExtendedGetNew", new object[] {
                        folderExtendedGetNewRequest}, this.FolderExtendedGetNewOperationCompleted, userState);
        }

        /// <summary>
        /// Re-raises the completion as FolderExtendedGetNewCompletedEvent, passing Error and
        /// Cancelled through for the subscriber to check.
        /// </summary>
        private void OnFolderExtendedGetNewOperationCompleted(object arg)
        {
            if ((this.FolderExtendedGetNewCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderExtendedGetNewCompletedEvent(this, new FolderExtendedGetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the same GetSecretResult type as GetSecret but sends only the id, with no
        /// settings flag or code responses, so callers can handle both replies with one code path.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretLegacy", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecretLegacy(int secretId)
        {
            // The id is the only element of the wrapped request for this operation.
            object[] results = this.Invoke("GetSecretLegacy", new object[] {
                    secretId});
            return ((GetSecretResult)(results[0]));
        }

        public void GetSecretLegacyAsync(int secretId)
        {
            this.GetSecretLegacyAsync(secretId, null);
        }

        /// <summary>
        /// Starts the call and reports through GetSecretLegacyCompletedEvent, even though the
        /// result type matches GetSecret.
        /// </summary>
        public void GetSecretLegacyAsync(int secretId, object userState)
        {
            if ((this.GetSecretLegacyOperationCompleted == null))
            {
                this.GetSecretLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretLegacyOperationCompleted);
            }
            this.InvokeAsync("GetSecretLegacy", new object[] {
                        secretId}, this.GetSecretLegacyOperationCompleted, userState);
        }

        /// <summary>
        /// Builds GetSecretLegacyCompletedEventArgs rather than GetSecretCompletedEventArgs, which
        /// keeps the two events' argument types apart.
        /// </summary>
        private void OnGetSecretLegacyOperationCompleted(object arg)
        {
            if ((this.GetSecretLegacyCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretLegacyCompletedEvent(this, new GetSecretLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The nullable flag carries IsNullable = true, so a null value is written as an element
        /// marked xsi:nil rather than left out, letting the server see that the caller gave no
        /// value. The codeResponses array has no such setting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretResult GetSecret(int secretId, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses)
        {
            // Order matters: the id, the nullable flag and the array map by position onto the
            // three parameters of this method.
            object[] results = this.Invoke("GetSecret", new object[] {
                    secretId,
                    loadSettingsAndPermissions,
                    codeResponses});
            return ((GetSecretResult)(results[0]));
        }

        public void GetSecretAsync(int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses)
        {
            this.GetSecretAsync(secretId, loadSettingsAndPermissions, codeResponses, null);
        }

        /// <summary>
        /// The nullable flag keeps its null on this path as well, because InvokeAsync serializes
        /// with the metadata of the synchronous GetSecret.
        /// </summary>
        public void GetSecretAsync(int secretId, System.Nullable<bool> loadSettingsAndPermissions, CodeResponse[] codeResponses, object userState)
        {
            if ((this.GetSecretOperationCompleted == null))
            {
                this.GetSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretOperationCompleted);
            }
            this.InvokeAsync("GetSecret", new object[] {
                        secretId,
                        loadSettingsAndPermissions,
                        codeResponses}, this.GetSecretOperationCompleted, userState);
        }

        /// <summary>
        /// Hands subscribers GetSecretCompletedEventArgs built from the raw completion; nothing is
        /// raised without a subscriber.
        /// </summary>
        private void OnGetSecretOperationCompleted(object arg)
        {
            if ((this.GetSecretCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretCompletedEvent(this, new GetSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// showDeleted is a plain bool here, so a value is always sent; unlike SearchSecrets, the
        /// caller cannot leave it unset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretsByFieldValue", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretsByFieldValueResult GetSecretsByFieldValue(string fieldName, string searchTerm, bool showDeleted)
        {
            // Three values in signature order: field name, search term, then the deleted flag.
            object[] results = this.Invoke("GetSecretsByFieldValue", new object[] {
                    fieldName,
                    searchTerm,
                    showDeleted});
            return ((GetSecretsByFieldValueResult)(results[0]));
        }

        public void GetSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted)
        {
            this.GetSecretsByFieldValueAsync(fieldName, searchTerm, showDeleted, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations, with its own field so each operation
        /// raises only its own event.
        /// </summary>
        public void GetSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, object userState)
        {
            if ((this.GetSecretsByFieldValueOperationCompleted == null))
            {
                this.GetSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretsByFieldValueOperationCompleted);
            }
            this.InvokeAsync("GetSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted}, this.GetSecretsByFieldValueOperationCompleted, userState);
        }

        /// <summary>
        /// Re-raises as GetSecretsByFieldValueCompletedEvent with typed arguments.
        /// </summary>
        private void OnGetSecretsByFieldValueOperationCompleted(object arg)
        {
            if ((this.GetSecretsByFieldValueCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretsByFieldValueCompletedEvent(this, new GetSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds showRestricted to the field-value search and returns SearchSecretsResult instead of
        /// GetSecretsByFieldValueResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFieldValue", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFieldValue(string fieldName, string searchTerm, bool showDeleted, bool showRestricted)
        {
            // Both flags are bool, so swapping them in this array would still compile yet send
            // each value under the other parameter's element name, because Invoke assigns values
            // by position.
            object[] results = this.Invoke("SearchSecretsByFieldValue", new object[] {
                    fieldName,
                    searchTerm,
                    showDeleted,
                    showRestricted});
            return ((SearchSecretsResult)(results[0]));
        }

        public void SearchSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted)
        {
            this.SearchSecretsByFieldValueAsync(fieldName, searchTerm, showDeleted, showRestricted, null);
        }

        /// <summary>
        /// The completion comes back as SearchSecretsByFieldValueCompletedEvent.
        /// </summary>
        public void SearchSecretsByFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted, object userState)
        {
            if ((this.SearchSecretsByFieldValueOperationCompleted == null))
            {
                this.SearchSecretsByFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByFieldValueOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted}, this.SearchSecretsByFieldValueOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the raw completion into SearchSecretsByFieldValueCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnSearchSecretsByFieldValueOperationCompleted(object arg)
        {
            if ((this.SearchSecretsByFieldValueCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByFieldValueCompletedEvent(this, new SearchSecretsByFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns GetSecretsByFieldValueResult, the same type as GetSecretsByFieldValue, so the
        /// two replies can share handling even though their completion events use different
        /// argument types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretsByExposedFieldValue", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretsByFieldValueResult GetSecretsByExposedFieldValue(string fieldName, string searchTerm, bool showDeleted, bool showPartialMatches)
        {
            // Four values in signature order; showDeleted and showPartialMatches are both bool, so
            // their positions must not be swapped.
            object[] results = this.Invoke("GetSecretsByExposedFieldValue", new object[] {
                    fieldName,
                    searchTerm,
                    showDeleted,
                    showPartialMatches});
            return ((GetSecretsByFieldValueResult)(results[0]));
        }

        public void GetSecretsByExposedFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showPartialMatches)
        {
            this.GetSecretsByExposedFieldValueAsync(fieldName, searchTerm, showDeleted, showPartialMatches, null);
        }

        /// <summary>
        /// Starts the call; subscribers of GetSecretsByExposedFieldValueCompletedEvent receive the
        /// outcome.
        /// </summary>
        public void GetSecretsByExposedFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showPartialMatches, object userState)
        {
            if ((this.GetSecretsByExposedFieldValueOperationCompleted == null))
            {
                this.GetSecretsByExposedFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretsByExposedFieldValueOperationCompleted);
            }
            this.InvokeAsync("GetSecretsByExposedFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showPartialMatches}, this.GetSecretsByExposedFieldValueOperationCompleted, userState);
        }

        /// <summary>
        /// Builds GetSecretsByExposedFieldValueCompletedEventArgs from the library's completion
        /// object.
        /// </summary>
        private void OnGetSecretsByExposedFieldValueOperationCompleted(object arg)
        {
            if ((this.GetSecretsByExposedFieldValueCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretsByExposedFieldValueCompletedEvent(this, new GetSecretsByExposedFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has the longest parameter list of these operations: field name, term and three bool
        /// switches, all sent as plain values and never left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByExposedFieldValue", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByExposedFieldValue(string fieldName, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches)
        {
            // The three bools follow the signature order showDeleted, showRestricted,
            // showPartialMatches; since Invoke assigns by position, any reordering here sends
            // wrong values with no error.
            object[] results = this.Invoke("SearchSecretsByExposedFieldValue", new object[] {
                    fieldName,
                    searchTerm,
                    showDeleted,
                    showRestricted,
                    showPartialMatches});
            return ((SearchSecretsResult)(results[0]));
        }

        public void SearchSecretsByExposedFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches)
        {
            this.SearchSecretsByExposedFieldValueAsync(fieldName, searchTerm, showDeleted, showRestricted, showPartialMatches, null);
        }

        /// <summary>
        /// The array passed to InvokeAsync must repeat the positional order of the synchronous
        /// method, because its metadata drives serialization.
        /// </summary>
        public void SearchSecretsByExposedFieldValueAsync(string fieldName, string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches, object userState)
        {
            if ((this.SearchSecretsByExposedFieldValueOperationCompleted == null))
            {
                this.SearchSecretsByExposedFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByExposedFieldValueOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByExposedFieldValue", new object[] {
                        fieldName,
                        searchTerm,
                        showDeleted,
                        showRestricted,
                        showPartialMatches}, this.SearchSecretsByExposedFieldValueOperationCompleted, userState);
        }

        /// <summary>
        /// Re-raises as SearchSecretsByExposedFieldValueCompletedEvent when subscribed.
        /// </summary>
        private void OnSearchSecretsByExposedFieldValueOperationCompleted(object arg)
        {
            if ((this.SearchSecretsByExposedFieldValueCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByExposedFieldValueCompletedEvent(this, new SearchSecretsByExposedFieldValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Searches without a field name, sending only the term and the three bool switches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByExposedValues", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByExposedValues(string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches)
        {
            // Four values; the term comes first and then the switches in signature order.
            object[] results = this.Invoke("SearchSecretsByExposedValues", new object[] {
                    searchTerm,
                    showDeleted,
                    showRestricted,
                    showPartialMatches});
            return ((SearchSecretsResult)(results[0]));
        }

        public void SearchSecretsByExposedValuesAsync(string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches)
        {
            this.SearchSecretsByExposedValuesAsync(searchTerm, showDeleted, showRestricted, showPartialMatches, null);
        }

        /// <summary>
        /// Reports through SearchSecretsByExposedValuesCompletedEvent with the caller's user state.
        /// </summary>
        public void SearchSecretsByExposedValuesAsync(string searchTerm, bool showDeleted, bool showRestricted, bool showPartialMatches, object userState)
        {
            if ((this.SearchSecretsByExposedValuesOperationCompleted == null))
            {
                this.SearchSecretsByExposedValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsByExposedValuesOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsByExposedValues", new object[] {
                        searchTerm,
                        showDeleted,
                        showRestricted,
                        showPartialMatches}, this.SearchSecretsByExposedValuesOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion in SearchSecretsByExposedValuesCompletedEventArgs.
        /// </summary>
        private void OnSearchSecretsByExposedValuesOperationCompleted(object arg)
        {
            if ((this.SearchSecretsByExposedValuesCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsByExposedValuesCompletedEvent(this, new SearchSecretsByExposedValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both flags are nullable and marked IsNullable, so a null flag is sent as an xsi:nil
        /// element rather than as false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecrets", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecrets(string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<bool> includeRestricted)
        {
            // Term first, then includeDeleted and includeRestricted; both flags are nullable
            // bools, so a swap compiles and goes unnoticed.
            object[] results = this.Invoke("SearchSecrets", new object[] {
                    searchTerm,
                    includeDeleted,
                    includeRestricted});
            return ((SearchSecretsResult)(results[0]));
        }

        public void SearchSecretsAsync(string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted)
        {
            this.SearchSecretsAsync(searchTerm, includeDeleted, includeRestricted, null);
        }

        /// <summary>
        /// Nulls in either flag keep their nil form on this path too, since the same metadata is
        /// used.
        /// </summary>
        public void SearchSecretsAsync(string searchTerm, System.Nullable<bool> includeDeleted, System.Nullable<bool> includeRestricted, object userState)
        {
            if ((this.SearchSecretsOperationCompleted == null))
            {
                this.SearchSecretsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsOperationCompleted);
            }
            this.InvokeAsync("SearchSecrets", new object[] {
                        searchTerm,
                        includeDeleted,
                        includeRestricted}, this.SearchSecretsOperationCompleted, userState);
        }

        /// <summary>
        /// Re-raises as SearchSecretsCompletedEvent; without a subscriber the reply is discarded.
        /// </summary>
        private void OnSearchSecretsOperationCompleted(object arg)
        {
            if ((this.SearchSecretsCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsCompletedEvent(this, new SearchSecretsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The simplest search here: only the term is sent, with no flags.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsLegacy", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsLegacy(string searchTerm)
        {
            // One-element array matching the single searchTerm parameter.
            object[] results = this.Invoke("SearchSecretsLegacy", new object[] {
                    searchTerm});
            return ((SearchSecretsResult)(results[0]));
        }

        public void SearchSecretsLegacyAsync(string searchTerm)
        {
            this.SearchSecretsLegacyAsync(searchTerm, null);
        }

        /// <summary>
        /// Same pattern as the other operations: the delegate is built on first use, then
        /// InvokeAsync is called with the caller's user state.
        /// </summary>
        public void SearchSecretsLegacyAsync(string searchTerm, object userState)
        {
            if ((this.SearchSecretsLegacyOperationCompleted == null))
            {
                this.SearchSecretsLegacyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchSecretsLegacyOperationCompleted);
            }
            this.InvokeAsync("SearchSecretsLegacy", new object[] {
                    searchTerm}, this.SearchSecretsLegacyOperationCompleted, userState);
        }

        /// <summary>
        /// Raises SearchSecretsLegacyCompletedEvent with the result, error, cancellation flag and
        /// user state carried over unchanged.
        /// </summary>
        private void OnSearchSecretsLegacyOperationCompleted(object arg)
        {
            if ((this.SearchSecretsLegacyCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchSecretsLegacyCompletedEvent(this, new SearchSecretsLegacyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
