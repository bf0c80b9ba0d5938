/*
 * Wraps a remote SOAP service as ordinary methods for folders, file attachments, secret expiry,
 * check-out settings, XML import, audit retrieval and dependencies. Each blocking method hands its
 * operation name and an argument array to the base protocol's Invoke and casts the first result to
 * its return type. Each asynchronous method lazily creates one SendOrPostCallback, stores it in a
 * field, and passes it to InvokeAsync. When the call completes, that callback repackages the base
 * completion arguments into a typed event-args object and raises the matching event if anyone has
 * subscribed.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts a non-blocking request for a folder's children and returns at once; the outcome
        /// arrives later through FolderGetAllChildrenCompletedEvent, and userState comes back
        /// unchanged in the event args so the caller can tell concurrent requests apart.
        /// </summary>
        public void FolderGetAllChildrenAsync(string token, int parentFolderId, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse one instance instead of allocating a new delegate each time.
            if ((this.FolderGetAllChildrenOperationCompleted == null)) {
                this.FolderGetAllChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderGetAllChildrenOperationCompleted);
            }
            // The operation name must match a SOAP-attributed method on this client, because the
            // base class finds the message layout by that name; the array elements must follow
            // that method's parameter order.
            this.InvokeAsync("FolderGetAllChildren", new object[] {
                        token,
                        parentFolderId}, this.FolderGetAllChildrenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class posts completion, which is on the synchronization context
        /// captured when InvokeAsync was called, such as a UI thread, so handlers may touch that
        /// context's objects directly.
        /// </summary>
        private void OnFolderGetAllChildrenOperationCompleted(object arg) {
            // With no subscribers the result, including any error, is dropped silently rather than
            // thrown.
            if ((this.FolderGetAllChildrenCompletedEvent != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs here, so the cast gives
                // access to Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole rather than unwrapped; the typed args object reads the
                // return value from it, and on error or cancellation the Error and Cancelled flags
                // carry the outcome instead.
                this.FolderGetAllChildrenCompletedEvent(this, new FolderGetAllChildrenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped style: the parameters become child elements of a wrapper
        /// element named after the operation, all in the service namespace, with no SOAP encoding
        /// type annotations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderCreate", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateFolderResult FolderCreate(string token, string folderName, int parentFolderId, int folderTypeId) {
            // Blocks the calling thread until the response arrives; a SOAP fault from the server
            // surfaces here as a SoapException and network failures as WebException, so nothing
            // below runs in those cases.
            object[] results = this.Invoke("FolderCreate", new object[] {
                        token,
                        folderName,
                        parentFolderId,
                        folderTypeId});
            // The wrapped response holds a single return value at index zero; if the server sent a
            // different type this cast would throw InvalidCastException.
            return ((CreateFolderResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which suits callers that keep only
        /// one folder-create request outstanding and do not need to match results to requests.
        /// </summary>
        public void FolderCreateAsync(string token, string folderName, int parentFolderId, int folderTypeId) {
            this.FolderCreateAsync(token, folderName, parentFolderId, folderTypeId, null);
        }
        
        /// <summary>
        /// The four values are sent in the same order as the blocking FolderCreate so the server
        /// sees an identical request; only the delivery of the reply differs.
        /// </summary>
        public void FolderCreateAsync(string token, string folderName, int parentFolderId, int folderTypeId, object userState) {
            // Same lazy delegate setup as every other async entry point here; each operation keeps
            // its own field so completions for different operations never reach the wrong event.
            if ((this.FolderCreateOperationCompleted == null)) {
                this.FolderCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderCreateOperationCompleted);
            }
            // Returns immediately; the request runs on a background thread and its exceptions are
            // captured into the completion args instead of being thrown to this caller.
            this.InvokeAsync("FolderCreate", new object[] {
                        token,
                        folderName,
                        parentFolderId,
                        folderTypeId}, this.FolderCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the generic completion into FolderCreateCompletedEventArgs, whose result is typed
        /// as the folder-creation result.
        /// </summary>
        private void OnFolderCreateOperationCompleted(object arg) {
            // Reads the event field once per completion; a handler removed before this point will
            // not be called for results already in flight.
            if ((this.FolderCreateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FolderCreateCompletedEvent(this, new FolderCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only a token and a folder name; how the server matches the name is decided by the
        /// service, not by this client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchFolders", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchFolderResult SearchFolders(string token, string folderName) {
            // The token travels as plain request data with every call, so each method depends on
            // the caller already holding a valid session token.
            object[] results = this.Invoke("SearchFolders", new object[] {
                        token,
                        folderName});
            // A search with no matches still yields a result object from the server rather than an
            // exception, as long as the server reports it that way; null is only returned if the
            // response element is empty.
            return ((SearchFolderResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void SearchFoldersAsync(string token, string folderName) {
            this.SearchFoldersAsync(token, folderName, null);
        }
        
        /// <summary>
        /// Search requests can be issued repeatedly; passing a distinct userState to each lets a
        /// handler discard replies from searches that the user has since replaced.
        /// </summary>
        public void SearchFoldersAsync(string token, string folderName, object userState) {
            if ((this.SearchFoldersOperationCompleted == null)) {
                this.SearchFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchFoldersOperationCompleted);
            }
            // The same two arguments as the blocking SearchFolders, in the same order.
            this.InvokeAsync("SearchFolders", new object[] {
                        token,
                        folderName}, this.SearchFoldersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchFoldersCompletedEvent with the typed args built from the base completion
        /// data.
        /// </summary>
        private void OnSearchFoldersOperationCompleted(object arg) {
            if ((this.SearchFoldersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchFoldersCompletedEvent(this, new SearchFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Downloads the attachment of a secret identified only by its id, as opposed to the
        /// by-item variant below that also names a specific item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachment", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachment(string token, int secretId) {
            // The whole file comes back inside one SOAP response, so large attachments are held
            // fully in memory during deserialization.
            object[] results = this.Invoke("DownloadFileAttachment", new object[] {
                        token,
                        secretId});
            // Casts the single returned element to the download result type.
            return ((FileDownloadResult)(results[0]));
        }
        
        public void DownloadFileAttachmentAsync(string token, int secretId) {
            this.DownloadFileAttachmentAsync(token, secretId, null);
        }
        
        /// <summary>
        /// Async form of the id-only download; the file contents reach the caller through
        /// DownloadFileAttachmentCompletedEvent.
        /// </summary>
        public void DownloadFileAttachmentAsync(string token, int secretId, object userState) {
            if ((this.DownloadFileAttachmentOperationCompleted == null)) {
                this.DownloadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentOperationCompleted);
            }
            this.InvokeAsync("DownloadFileAttachment", new object[] {
                        token,
                        secretId}, this.DownloadFileAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages completion data for DownloadFileAttachmentCompletedEvent, only when handlers
        /// are attached.
        /// </summary>
        private void OnDownloadFileAttachmentOperationCompleted(object arg) {
            if ((this.DownloadFileAttachmentCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileAttachmentCompletedEvent(this, new DownloadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Item-specific download; both ids are sent, so the server can pick one attachment when a
        /// secret holds several file items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachmentByItemId", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachmentByItemId(string token, int secretId, int secretItemId) {
            // Argument order is token, secret id, item id; swapping the two integers would still
            // compile and serialize but address a different item.
            object[] results = this.Invoke("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId});
            return ((FileDownloadResult)(results[0]));
        }
        
        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId) {
            this.DownloadFileAttachmentByItemIdAsync(token, secretId, secretItemId, null);
        }
        
        /// <summary>
        /// Async form of the item-specific download with the same three arguments plus userState.
        /// </summary>
        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, object userState) {
            if ((this.DownloadFileAttachmentByItemIdOperationCompleted == null)) {
                this.DownloadFileAttachmentByItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentByItemIdOperationCompleted);
            }
            this.InvokeAsync("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId}, this.DownloadFileAttachmentByItemIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DownloadFileAttachmentByItemIdCompletedEvent with typed args built from the
        /// completion data.
        /// </summary>
        private void OnDownloadFileAttachmentByItemIdOperationCompleted(object arg) {
            if ((this.DownloadFileAttachmentByItemIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileAttachmentByItemIdCompletedEvent(this, new DownloadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute on fileData tells the XML serializer to write the byte array as base64
        /// text, which enlarges the payload by about a third; for example 3 bytes become 4
        /// characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachment", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachment(string token, int secretId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData, string fileName) {
            // fileData and fileName are sent as given, so a null array or name is passed through
            // to the server rather than rejected here.
            object[] results = this.Invoke("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload for the id-only upload.
        /// </summary>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName) {
            this.UploadFileAttachmentAsync(token, secretId, fileData, fileName, null);
        }
        
        /// <summary>
        /// The byte array is captured by reference in the argument array and serialized later on a
        /// background thread, so the caller should not modify it until the completion event fires.
        /// </summary>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName, object userState) {
            if ((this.UploadFileAttachmentOperationCompleted == null)) {
                this.UploadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileAttachmentOperationCompleted);
            }
            this.InvokeAsync("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName}, this.UploadFileAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadFileAttachmentCompletedEvent; the result is a general service result rather
        /// than a typed payload.
        /// </summary>
        private void OnUploadFileAttachmentOperationCompleted(object arg) {
            if ((this.UploadFileAttachmentCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileAttachmentCompletedEvent(this, new UploadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Upload targeted at a specific item of a secret, carrying the same base64 encoding of the
        /// file bytes as the id-only upload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachmentByItemId", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachmentByItemId(string token, int secretId, int secretItemId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData, string fileName) {
            // Five arguments in declared order: token, secret id, item id, bytes, file name.
            object[] results = this.Invoke("UploadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId,
                        fileData,
                        fileName});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName) {
            this.UploadFileAttachmentByItemIdAsync(token, secretId, secretItemId, fileData, fileName, null);
        }
        
        /// <summary>
        /// Async item-specific upload; the same caution about not changing fileData before
        /// completion applies.
        /// </summary>
        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName, object userState) {
            if ((this.UploadFileAttachmentByItemIdOperationCompleted == null)) {
                this.UploadFileAttachmentByItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileAttachmentByItemIdOperationCompleted);
            }
            this.InvokeAsync("UploadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId,
                        fileData,
                        fileName}, this.UploadFileAttachmentByItemIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UploadFileAttachmentByItemIdCompletedEvent with typed args built from the
        /// completion data.
        /// </summary>
        private void OnUploadFileAttachmentByItemIdOperationCompleted(object arg) {
            if ((this.UploadFileAttachmentByItemIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileAttachmentByItemIdCompletedEvent(this, new UploadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the server to expire a secret by id; the returned general result carries whatever
        /// success or error details the service reports.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ExpireSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ExpireSecret(string token, int secretId) {
            // Blocks until the server acknowledges the request.
            object[] results = this.Invoke("ExpireSecret", new object[] {
                        token,
                        secretId});
            return ((WebServiceResult)(results[0]));
        }
        
        public void ExpireSecretAsync(string token, int secretId) {
            this.ExpireSecretAsync(token, secretId, null);
        }
        
        /// <summary>
        /// Async expiry; the completion event delivers the same general result as the blocking
        /// call.
        /// </summary>
        public void ExpireSecretAsync(string token, int secretId, object userState) {
            if ((this.ExpireSecretOperationCompleted == null)) {
                this.ExpireSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpireSecretOperationCompleted);
            }
            this.InvokeAsync("ExpireSecret", new object[] {
                        token,
                        secretId}, this.ExpireSecretOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExpireSecretCompletedEvent with typed args built from the completion data.
        /// </summary>
        private void OnExpireSecretOperationCompleted(object arg) {
            if ((this.ExpireSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExpireSecretCompletedEvent(this, new ExpireSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// checkOutInterval is nullable and marked IsNullable, so a null value is sent as an
        /// element flagged xsi:nil rather than left out, which lets the server tell an unset
        /// interval apart from a missing parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SetCheckOutEnabled", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult SetCheckOutEnabled(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> checkOutInterval) {
            // Both flags and the optional interval are sent together in one request, so the
            // check-out setting and its options change as a unit.
            object[] results = this.Invoke("SetCheckOutEnabled", new object[] {
                        token,
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload that forwards all five values unchanged.
        /// </summary>
        public void SetCheckOutEnabledAsync(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval) {
            this.SetCheckOutEnabledAsync(token, secretId, setCheckOut, setPasswordChangeOnCheckIn, checkOutInterval, null);
        }
        
        /// <summary>
        /// Async form of the check-out setting; a null interval is serialized the same way as in
        /// the blocking call.
        /// </summary>
        public void SetCheckOutEnabledAsync(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval, object userState) {
            if ((this.SetCheckOutEnabledOperationCompleted == null)) {
                this.SetCheckOutEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutEnabledOperationCompleted);
            }
            this.InvokeAsync("SetCheckOutEnabled", new object[] {
                        token,
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval}, this.SetCheckOutEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetCheckOutEnabledCompletedEvent with typed args built from the completion data.
        /// </summary>
        private void OnSetCheckOutEnabledOperationCompleted(object arg) {
            if ((this.SetCheckOutEnabledCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCheckOutEnabledCompletedEvent(this, new SetCheckOutEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the XML as a string element, so the serializer escapes its markup characters
        /// instead of embedding it as raw XML in the SOAP body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ImportXML", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ImportXML(string token, string xml) {
            // The client does not parse or check the XML; any format errors are reported by the
            // server in its result or as a fault.
            object[] results = this.Invoke("ImportXML", new object[] {
                        token,
                        xml});
            return ((WebServiceResult)(results[0]));
        }
        
        public void ImportXMLAsync(string token, string xml) {
            this.ImportXMLAsync(token, xml, null);
        }
        
        /// <summary>
        /// Async import with the same token-and-text arguments.
        /// </summary>
        public void ImportXMLAsync(string token, string xml, object userState) {
            if ((this.ImportXMLOperationCompleted == null)) {
                this.ImportXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportXMLOperationCompleted);
            }
            this.InvokeAsync("ImportXML", new object[] {
                        token,
                        xml}, this.ImportXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ImportXMLCompletedEvent with typed args built from the completion data.
        /// </summary>
        private void OnImportXMLOperationCompleted(object arg) {
            if ((this.ImportXMLCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportXMLCompletedEvent(this, new ImportXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches the audit records for one secret; the result type carries them back in a single
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretAudit", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretAuditResult GetSecretAudit(string token, int secretId) {
            // Synchronous request with the token and the secret id.
            object[] results = this.Invoke("GetSecretAudit", new object[] {
                        token,
                        secretId});
            return ((GetSecretAuditResult)(results[0]));
        }
        
        public void GetSecretAuditAsync(string token, int secretId) {
            this.GetSecretAuditAsync(token, secretId, null);
        }
        
        /// <summary>
        /// Async audit fetch; the completion handler receives the typed audit result.
        /// </summary>
        public void GetSecretAuditAsync(string token, int secretId, object userState) {
            if ((this.GetSecretAuditOperationCompleted == null)) {
                this.GetSecretAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretAuditOperationCompleted);
            }
            this.InvokeAsync("GetSecretAudit", new object[] {
                        token,
                        secretId}, this.GetSecretAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSecretAuditCompletedEvent with typed args built from the completion data.
        /// </summary>
        private void OnGetSecretAuditOperationCompleted(object arg) {
            if ((this.GetSecretAuditCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretAuditCompletedEvent(this, new GetSecretAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a whole Dependency object, which the XML serializer turns into nested elements
        /// from its public members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddDependency", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddDependency(string token, Dependency dependency) {
            // The dependency object is serialized as it stands at call time; a null object is sent
            // as an absent or empty element rather than caught here.
            object[] results = this.Invoke("AddDependency", new object[] {
                        token,
                        dependency});
            return ((WebServiceResult)(results[0]));
        }
        
        public void AddDependencyAsync(string token, Dependency dependency) {
            this.AddDependencyAsync(token, dependency, null);
        }
        
        /// <summary>
        /// Async add; since serialization happens on a background thread, the dependency object
        /// should stay unchanged until completion.
        /// </summary>
        public void AddDependencyAsync(string token, Dependency dependency, object userState) {
            if ((this.AddDependencyOperationCompleted == null)) {
                this.AddDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDependencyOperationCompleted);
            }
            this.InvokeAsync("AddDependency", new object[] {
                        token,
                        dependency}, this.AddDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDependencyCompletedEvent with typed args built from the completion data.
        /// </summary>
        private void OnAddDependencyOperationCompleted(object arg) {
            if ((this.AddDependencyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDependencyCompletedEvent(this, new AddDependencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removal takes both the dependency id and the secret id; note the order, dependency
        /// first, which differs from most methods here, where the secret id follows the token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/RemoveDependency", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult RemoveDependency(string token, int dependencyId, int secretId) {
            // The two integers are sent in this exact order; passing them reversed would compile
            // but ask the server to act on different records.
            object[] results = this.Invoke("RemoveDependency", new object[] {
                        token,
                        dependencyId,
                        secretId});
            return ((WebServiceResult)(results[0]));
        }
        
        public void RemoveDependencyAsync(string token, int dependencyId, int secretId) {
            this.RemoveDependencyAsync(token, dependencyId, secretId, null);
        }
        
        /// <summary>
        /// Async removal with the same argument order as the blocking call.
        /// </summary>
        public void RemoveDependencyAsync(string token, int dependencyId, int secretId, object userState) {
            if ((this.RemoveDependencyOperationCompleted == null)) {
                this.RemoveDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDependencyOperationCompleted);
            }
            this.InvokeAsync("RemoveDependency", new object[] {
                        token,
                        dependencyId,
                        secretId}, this.RemoveDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveDependencyCompletedEvent with typed args built from the completion data.
        /// </summary>
        private void OnRemoveDependencyOperationCompleted(object arg) {
            if ((this.RemoveDependencyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveDependencyCompletedEvent(this, new RemoveDependencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lists the dependencies attached to one secret; this operation has only the blocking form
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetDependencies", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDependenciesResult GetDependencies(string token, int secretId) {
            // Synchronous request with the token and the secret id.
            object[] results = this.Invoke("GetDependencies", new object[] {
                        token,
                        secretId});
            // Casts the single returned element to the dependency-list result type.
            return ((GetDependenciesResult)(results[0]));
        }
    }
}
