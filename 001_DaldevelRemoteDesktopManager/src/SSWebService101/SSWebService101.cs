/*
 * Wraps a remote SOAP web service as .NET methods, building on SoapHttpClientProtocol, which does
 * the XML serialization and HTTP transport. Each operation comes in two forms. The blocking form
 * calls Invoke and casts the first element of the returned array to the expected result type. The
 * non-blocking form lazily creates one SendOrPostCallback per operation, stores it in a field, and
 * passes it to InvokeAsync. When the request finishes, the matching On...Completed method unpacks
 * InvokeCompletedEventArgs and raises the typed completion event, but only if something has
 * subscribed to it.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/FolderExtendedGetNew", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FolderExtendedGetNewResult FolderExtendedGetNew(string token, FolderExtendedGetNewRequest folderExtendedGetNewRequest) {
            // The string passed to Invoke must equal the name of the .NET method carrying the
            // SoapDocumentMethod attribute, because the base class finds the serialization
            // metadata that way. The object array must list the arguments in the same order as the
            // method's parameters, since wrapped parameter style writes them positionally as child
            // elements of the request wrapper. A SOAP fault returned by the server surfaces here
            // as an exception rather than as a result value.
            object[] results = this.Invoke("FolderExtendedGetNew", new object[] {
                        token,
                        folderExtendedGetNewRequest});
            // Invoke returns the method's return value at index 0, followed by any out parameters.
            // None are declared here, so the array holds just the single result, and the cast
            // fails if the response deserializes to another type.
            return ((FolderExtendedGetNewResult)(results[0]));
        }
        
        /// <remarks/>
        public void FolderExtendedGetNewAsync(string token, FolderExtendedGetNewRequest folderExtendedGetNewRequest) {
            // Forwards with a null user state. The completion event then cannot tell this call
            // apart from other concurrent FolderExtendedGetNew calls that also passed null.
            this.FolderExtendedGetNewAsync(token, folderExtendedGetNewRequest, null);
        }
        
        /// <remarks/>
        public void FolderExtendedGetNewAsync(string token, FolderExtendedGetNewRequest folderExtendedGetNewRequest, object userState) {
            // The callback delegate is created only on the first asynchronous call and then reused
            // for every later call. Every FolderExtendedGetNew completion therefore routes through
            // the same handler method, whichever overload started it.
            if ((this.FolderExtendedGetNewOperationCompleted == null)) {
                this.FolderExtendedGetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderExtendedGetNewOperationCompleted);
            }
            // InvokeAsync returns immediately. The callback is later posted through the
            // synchronization context captured at this point, so in a UI application the
            // completion handler runs on the thread that started the call.
            this.InvokeAsync("FolderExtendedGetNew", new object[] {
                        token,
                        folderExtendedGetNewRequest}, this.FolderExtendedGetNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the boxed completion data from the base class and turns it into the
        /// operation-specific event arguments that subscribers of the FolderExtendedGetNew event
        /// expect.
        /// </summary>
        private void OnFolderExtendedGetNewOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancelled flag are silently
            // discarded. Callers must attach a handler before starting the asynchronous call to
            // see the outcome.
            if ((this.FolderExtendedGetNewCompletedEvent != null)) {
                // The base class always supplies an InvokeCompletedEventArgs instance as the
                // callback argument, which is why this unchecked cast is used instead of a type
                // test.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. If the
                // request failed, the exception travels in Error instead of being thrown, so
                // handlers should check Error and Cancelled before reading the result.
                this.FolderExtendedGetNewCompletedEvent(this, new FolderExtendedGetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchFolders", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchFolderResult SearchFolders(string token, string folderName) {
            // Sends the token and the folder name string as two wrapped elements in that order. A
            // null folderName is serialized by XmlSerializer's default handling for strings, and
            // what the server does with it depends on the service.
            object[] results = this.Invoke("SearchFolders", new object[] {
                        token,
                        folderName});
            // Index 0 holds the deserialized search result. This cast fails if the server's
            // response maps to a different type than the declared return type.
            return ((SearchFolderResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchFoldersAsync(string token, string folderName) {
            // Convenience overload that passes null as the user state. The completion event
            // receives null in UserState, so overlapping searches cannot be correlated by state.
            this.SearchFoldersAsync(token, folderName, null);
        }
        
        /// <remarks/>
        public void SearchFoldersAsync(string token, string folderName, object userState) {
            // Same lazy initialization pattern as the other operations. The field is checked for
            // null and assigned without locking, so two threads racing here could each create a
            // delegate, with the later one kept.
            if ((this.SearchFoldersOperationCompleted == null)) {
                this.SearchFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchFoldersOperationCompleted);
            }
            // The arguments are captured in a fresh array for each call. Changes the caller makes
            // to folderName after this point do not affect the request, because strings are
            // immutable.
            this.InvokeAsync("SearchFolders", new object[] {
                        token,
                        folderName}, this.SearchFoldersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion arguments into the search-specific event arguments and
        /// raises the search completion event. Nothing happens if no handler is registered.
        /// </summary>
        private void OnSearchFoldersOperationCompleted(object arg) {
            if ((this.SearchFoldersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchFoldersCompletedEvent(this, new SearchFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachment", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachment(string token, int secretId) {
            // The secret identifier is sent as an int element. The returned file download result
            // describes the attachment of that secret, and the bytes arrive inside the SOAP
            // response itself rather than as a separate stream.
            object[] results = this.Invoke("DownloadFileAttachment", new object[] {
                        token,
                        secretId});
            // The whole attachment is materialized in memory as part of the deserialized result.
            // Large files therefore cost memory proportional to their size for the life of the
            // returned object.
            return ((FileDownloadResult)(results[0]));
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentAsync(string token, int secretId) {
            // Starts the download without a user state. The completion handler gets null in
            // UserState.
            this.DownloadFileAttachmentAsync(token, secretId, null);
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentAsync(string token, int secretId, object userState) {
            // The attachment download callback is cached in its own field, separate from the one
            // used by the item-level download variant.
            if ((this.DownloadFileAttachmentOperationCompleted == null)) {
                this.DownloadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentOperationCompleted);
            }
            // The attachment download runs in the background. Its result reaches callers only
            // through the completion event, never as a return value.
            this.InvokeAsync("DownloadFileAttachment", new object[] {
                        token,
                        secretId}, this.DownloadFileAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome of the asynchronous attachment download in its typed event arguments
        /// and raises the download completion event when a handler exists.
        /// </summary>
        private void OnDownloadFileAttachmentOperationCompleted(object arg) {
            if ((this.DownloadFileAttachmentCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileAttachmentCompletedEvent(this, new DownloadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachmentByItemId", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachmentByItemId(string token, int secretId, int secretItemId) {
            // Three positional arguments go to the server, the token, the secret id and the item
            // id, and their order here must follow the parameter order exactly. Swapping secretId
            // and secretItemId would still serialize, because both are ints, but it would address
            // a different item.
            object[] results = this.Invoke("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId});
            return ((FileDownloadResult)(results[0]));
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId) {
            // Forwards all three identifiers plus a null user state to the overload that does the
            // actual asynchronous invocation.
            this.DownloadFileAttachmentByItemIdAsync(token, secretId, secretItemId, null);
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, object userState) {
            // The delegate for the item-level download is lazily created once and shared by all
            // later item-level download calls on this proxy instance.
            if ((this.DownloadFileAttachmentByItemIdOperationCompleted == null)) {
                this.DownloadFileAttachmentByItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentByItemIdOperationCompleted);
            }
            // Wire order is token, secretId, secretItemId, which matches the synchronous variant,
            // so both forms build identical request bodies.
            this.InvokeAsync("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId}, this.DownloadFileAttachmentByItemIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the item-level download completion event with the copied results, error,
        /// cancellation flag and user state, and does nothing when nobody is listening.
        /// </summary>
        private void OnDownloadFileAttachmentByItemIdOperationCompleted(object arg) {
            if ((this.DownloadFileAttachmentByItemIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileAttachmentByItemIdCompletedEvent(this, new DownloadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachment", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachment(string token, int secretId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData, string fileName) {
            // The byte array is written as base64 text in the XML body because of the base64Binary
            // data type on the parameter. For example, the three bytes 1, 2, 3 travel as the text
            // AQID, so the payload grows by about a third over the raw file size.
            object[] results = this.Invoke("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName});
            // The upload returns only a generic web service result rather than file data. The
            // outcome has to be read from that object.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName) {
            // Passes the file bytes and name through with a null user state. The array is
            // referenced rather than copied here, so it should not be modified until the call
            // completes.
            this.UploadFileAttachmentAsync(token, secretId, fileData, fileName, null);
        }
        
        /// <remarks/>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName, object userState) {
            // Creates the upload completion callback on first use. Later uploads on the same proxy
            // reuse it.
            if ((this.UploadFileAttachmentOperationCompleted == null)) {
                this.UploadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileAttachmentOperationCompleted);
            }
            // Argument order is token, secretId, fileData, fileName, matching the synchronous
            // upload. The byte array is serialized when the request is actually written, not at
            // this point.
            this.InvokeAsync("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName}, this.UploadFileAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the upload completion into the upload-specific event arguments. A failed upload
        /// delivers its exception through Error instead of throwing.
        /// </summary>
        private void OnUploadFileAttachmentOperationCompleted(object arg) {
            if ((this.UploadFileAttachmentCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileAttachmentCompletedEvent(this, new UploadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachmentByItemId", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachmentByItemId(string token, int secretId, int secretItemId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData, string fileName) {
            // Five positional arguments go to the server, with the item id placed between the
            // secret id and the file data. The file bytes are again base64 encoded because of the
            // attribute on fileData.
            object[] results = this.Invoke("UploadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId,
                        fileData,
                        fileName});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName) {
            // Convenience overload forwarding every upload argument plus a null user state to the
            // full asynchronous overload.
            this.UploadFileAttachmentByItemIdAsync(token, secretId, secretItemId, fileData, fileName, null);
        }
        
        /// <remarks/>
        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName, object userState) {
            // The item-level upload has its own cached callback, so its completions never reach
            // the handler for plain attachment uploads.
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
        /// Raises the item-level upload completion event with the data copied from the base-class
        /// arguments, if any handler has subscribed.
        /// </summary>
        private void OnUploadFileAttachmentByItemIdOperationCompleted(object arg) {
            if ((this.UploadFileAttachmentByItemIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileAttachmentByItemIdCompletedEvent(this, new UploadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ExpireSecret", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ExpireSecret(string token, int secretId) {
            // Sends only the token and secret id. The server's response comes back as a generic
            // result object, which the caller must inspect to learn the outcome.
            object[] results = this.Invoke("ExpireSecret", new object[] {
                        token,
                        secretId});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ExpireSecretAsync(string token, int secretId) {
            // Forwards to the three-argument overload with a null user state.
            this.ExpireSecretAsync(token, secretId, null);
        }
        
        /// <remarks/>
        public void ExpireSecretAsync(string token, int secretId, object userState) {
            // Lazily creates and caches the callback for the expire operation, following the same
            // pattern as every other operation in this class.
            if ((this.ExpireSecretOperationCompleted == null)) {
                this.ExpireSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpireSecretOperationCompleted);
            }
            this.InvokeAsync("ExpireSecret", new object[] {
                        token,
                        secretId}, this.ExpireSecretOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the expire outcome as its typed event arguments and raises the expire
        /// completion event only when it has subscribers.
        /// </summary>
        private void OnExpireSecretOperationCompleted(object arg) {
            if ((this.ExpireSecretCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExpireSecretCompletedEvent(this, new ExpireSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SetCheckOutEnabled", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult SetCheckOutEnabled(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> checkOutInterval) {
            // checkOutInterval is nullable and marked IsNullable, so a null value is sent as an
            // element flagged xsi:nil="true" rather than being left out. A value such as 30 is
            // sent as the element text 30. The two booleans are serialized as true or false in the
            // order setCheckOut, then setPasswordChangeOnCheckIn.
            object[] results = this.Invoke("SetCheckOutEnabled", new object[] {
                        token,
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval});
            // Like the other state-changing calls, this returns the generic result type rather
            // than any echo of the new settings.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void SetCheckOutEnabledAsync(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval) {
            // Forwards all five arguments, including a possibly null interval, plus a null user
            // state.
            this.SetCheckOutEnabledAsync(token, secretId, setCheckOut, setPasswordChangeOnCheckIn, checkOutInterval, null);
        }
        
        /// <remarks/>
        public void SetCheckOutEnabledAsync(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval, object userState) {
            // The callback for changing checkout settings is created once per proxy instance and
            // cached for reuse.
            if ((this.SetCheckOutEnabledOperationCompleted == null)) {
                this.SetCheckOutEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutEnabledOperationCompleted);
            }
            // The argument order must match the synchronous overload. Swapping the two booleans
            // would compile and serialize but would change the meaning of the request.
            this.InvokeAsync("SetCheckOutEnabled", new object[] {
                        token,
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval}, this.SetCheckOutEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the checkout-settings outcome to subscribers of its completion event, and does
        /// nothing if there are none.
        /// </summary>
        private void OnSetCheckOutEnabledOperationCompleted(object arg) {
            if ((this.SetCheckOutEnabledCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCheckOutEnabledCompletedEvent(this, new SetCheckOutEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ImportXML", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ImportXML(string token, string xml) {
            // The xml argument is a plain string, so XmlSerializer escapes it as element text,
            // turning < into &lt;, instead of embedding it as child XML nodes.
            object[] results = this.Invoke("ImportXML", new object[] {
                        token,
                        xml});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ImportXMLAsync(string token, string xml) {
            this.ImportXMLAsync(token, xml, null);
        }
        
        /// <remarks/>
        public void ImportXMLAsync(string token, string xml, object userState) {
            // Creates the import completion callback once and keeps it for later imports on this
            // proxy.
            if ((this.ImportXMLOperationCompleted == null)) {
                this.ImportXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportXMLOperationCompleted);
            }
            this.InvokeAsync("ImportXML", new object[] {
                        token,
                        xml}, this.ImportXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the import completion event with the server's generic result or the error
        /// produced by the request.
        /// </summary>
        private void OnImportXMLOperationCompleted(object arg) {
            if ((this.ImportXMLCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportXMLCompletedEvent(this, new ImportXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretAudit", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretAuditResult GetSecretAudit(string token, int secretId) {
            // Requests the audit records for a single secret identified by secretId. The records
            // come back as part of the typed audit result at index 0.
            object[] results = this.Invoke("GetSecretAudit", new object[] {
                        token,
                        secretId});
            return ((GetSecretAuditResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSecretAuditAsync(string token, int secretId) {
            this.GetSecretAuditAsync(token, secretId, null);
        }
        
        /// <remarks/>
        public void GetSecretAuditAsync(string token, int secretId, object userState) {
            // Lazily creates the callback for audit retrieval, shared by both GetSecretAuditAsync
            // overloads.
            if ((this.GetSecretAuditOperationCompleted == null)) {
                this.GetSecretAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretAuditOperationCompleted);
            }
            this.InvokeAsync("GetSecretAudit", new object[] {
                        token,
                        secretId}, this.GetSecretAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into audit-specific event arguments and raises the
        /// audit completion event when it has a handler.
        /// </summary>
        private void OnGetSecretAuditOperationCompleted(object arg) {
            if ((this.GetSecretAuditCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretAuditCompletedEvent(this, new GetSecretAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddDependency", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddDependency(string token, Dependency dependency) {
            // The dependency argument is a complex object that XmlSerializer writes as a nested
            // element with its public members. A null dependency is serialized by the serializer's
            // default rules, without any check in this method.
            object[] results = this.Invoke("AddDependency", new object[] {
                        token,
                        dependency});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddDependencyAsync(string token, Dependency dependency) {
            this.AddDependencyAsync(token, dependency, null);
        }
        
        /// <remarks/>
        public void AddDependencyAsync(string token, Dependency dependency, object userState) {
            // Creates the add-dependency callback once and caches it in its own field.
            if ((this.AddDependencyOperationCompleted == null)) {
                this.AddDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDependencyOperationCompleted);
            }
            this.InvokeAsync("AddDependency", new object[] {
                        token,
                        dependency}, this.AddDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the add-dependency completion event with the result, error, cancellation flag and
        /// user state, if anything is subscribed.
        /// </summary>
        private void OnAddDependencyOperationCompleted(object arg) {
            if ((this.AddDependencyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDependencyCompletedEvent(this, new AddDependencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/RemoveDependency", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult RemoveDependency(string token, int dependencyId, int secretId) {
            // Note the parameter order, dependencyId first and secretId second, which differs from
            // the secret-first order of most other calls here. Both are ints, so a caller swapping
            // them gets no compile error.
            object[] results = this.Invoke("RemoveDependency", new object[] {
                        token,
                        dependencyId,
                        secretId});
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveDependencyAsync(string token, int dependencyId, int secretId) {
            // Forwards the dependency and secret identifiers in the same order with a null user
            // state.
            this.RemoveDependencyAsync(token, dependencyId, secretId, null);
        }
        
        /// <remarks/>
        public void RemoveDependencyAsync(string token, int dependencyId, int secretId, object userState) {
            // Lazily creates the remove-dependency callback on first use and reuses it for every
            // later removal.
            if ((this.RemoveDependencyOperationCompleted == null)) {
                this.RemoveDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDependencyOperationCompleted);
            }
            this.InvokeAsync("RemoveDependency", new object[] {
                        token,
                        dependencyId,
                        secretId}, this.RemoveDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the remove-dependency completion event with the copied completion data, only when
        /// a handler is attached.
        /// </summary>
        private void OnRemoveDependencyOperationCompleted(object arg) {
            if ((this.RemoveDependencyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveDependencyCompletedEvent(this, new RemoveDependencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetDependencies", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDependenciesResult GetDependencies(string token, int secretId) {
            // Fetches the dependencies registered for one secret. The typed result arrives at
            // index 0 of the response array.
            object[] results = this.Invoke("GetDependencies", new object[] {
                        token,
                        secretId});
            // The cast assumes the response deserialized to the dependencies result type. Any
            // other type raises an invalid cast exception here.
            return ((GetDependenciesResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetDependenciesAsync(string token, int secretId) {
            // Starts the dependency lookup without a user state, so the completion handler
            // receives null in UserState.
            this.GetDependenciesAsync(token, secretId, null);
        }
        
        /// <remarks/>
        public void GetDependenciesAsync(string token, int secretId, object userState) {
            // The callback for the dependency lookup is cached after its first creation, just as
            // for the other operations.
            if ((this.GetDependenciesOperationCompleted == null)) {
                this.GetDependenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDependenciesOperationCompleted);
            }
            // Starts the lookup in the background. The outcome is reported only through the
            // callback stored in the field above, which handles the conversion to typed event
            // arguments.
            this.InvokeAsync("GetDependencies", new object[] {
                        token,
                        secretId}, this.GetDependenciesOperationCompleted, userState);
        }
    }
}
