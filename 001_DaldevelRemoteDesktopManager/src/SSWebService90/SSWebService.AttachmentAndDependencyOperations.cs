/*
 * Wraps a set of SOAP operations as methods on a SoapHttpClientProtocol proxy. The operations
 * cover folder creation and search, file attachments, secret expiry, check-out settings, XML
 * import, secret audit, dependencies and agents. Most operations come as a blocking method marked
 * with SoapDocumentMethodAttribute that calls Invoke and casts the first result, plus a short
 * async overload that passes a null userState to a fuller one. The fuller async method lazily
 * caches a per-operation SendOrPostCallback and calls InvokeAsync. When the reply arrives, the
 * matching On...OperationCompleted method repacks InvokeCompletedEventArgs into an
 * operation-specific event args object and raises that operation's completed event if anyone
 * subscribes. The string passed to Invoke and InvokeAsync must equal the blocking method's name,
 * because the base class finds that method's SOAP metadata by name.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService90
{
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Shorthand overload that passes a null userState. Overlapping calls through it all carry
        /// that same null state, so the base class's tracking of pending async calls can reject a
        /// second one started before the first completes; pass distinct userState objects to run
        /// several at once.
        /// </summary>
        public void FolderCreateAsync(string token, string folderName, int parentFolderId, int folderTypeId)
        {
            this.FolderCreateAsync(token, folderName, parentFolderId, folderTypeId, null);
        }

        /// <summary>
        /// The SendOrPostCallback is built once and cached in FolderCreateOperationCompleted. Every later call on this
        /// instance reuses it. Completions then arrive on the context captured by InvokeAsync,
        /// which is the UI thread when the call starts there.
        /// </summary>
        public void FolderCreateAsync(string token, string folderName, int parentFolderId, int folderTypeId, object userState)
        {
            // The null check makes the delegate creation happen once per proxy instance rather
            // than once per call; the field is only read again below when InvokeAsync is handed
            // the callback.
            if ((this.FolderCreateOperationCompleted == null))
            {
                this.FolderCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFolderCreateOperationCompleted);
            }
            // InvokeAsync returns at once. The argument order in this array must match the
            // parameter order of the FolderCreate SOAP method, since the serializer maps array
            // slots to parameters by position.
            this.InvokeAsync("FolderCreate", new object[] {
                        token,
                        folderName,
                        parentFolderId,
                        folderTypeId}, this.FolderCreateOperationCompleted, userState);
        }

        /// <summary>
        /// If no handler is attached to FolderCreateCompletedEvent, the result is dropped. A server fault or transport
        /// error in invokeArgs.Error is dropped too and is never thrown.
        /// </summary>
        private void OnFolderCreateOperationCompleted(object arg)
        {
            if ((this.FolderCreateCompletedEvent != null))
            {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast holds; Results is the raw object array from the reply, still uncast at this
                // point.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied through unchanged, so a subscriber can
                // match the completion to the userState it passed when starting the call.
                this.FolderCreateCompletedEvent(this, new FolderCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal with Wrapped parameters: the request body is one element named after
        /// the operation, in the attribute's request namespace, holding one child element per
        /// method parameter. The first string is the SOAPAction header value sent with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchFolders", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchFolderResult SearchFolders(string token, string folderName)
        {
            // Invoke blocks the calling thread until the reply is parsed. A fault returned by the
            // server surfaces as a SoapException thrown from here, not as a result value.
            object[] results = this.Invoke("SearchFolders", new object[] {
                        token,
                        folderName});
            // The reply array holds the return value first, followed by any out parameters; this
            // operation has none, so index 0 is the whole result.
            return ((SearchFolderResult)(results[0]));
        }

        /// <summary>
        /// Delegates with a null userState; see the note on concurrent calls at FolderCreateAsync.
        /// </summary>
        public void SearchFoldersAsync(string token, string folderName)
        {
            this.SearchFoldersAsync(token, folderName, null);
        }

        public void SearchFoldersAsync(string token, string folderName, object userState)
        {
            // The delegate is created lazily on first use and reused after that. Each
            // ...OperationCompleted callback field belongs to exactly one operation.
            if ((this.SearchFoldersOperationCompleted == null))
            {
                this.SearchFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchFoldersOperationCompleted);
            }
            // The operation name here must stay "SearchFolders" so the async path reuses the SOAP
            // metadata that the attribute on SearchFolders defines.
            this.InvokeAsync("SearchFolders", new object[] {
                        token,
                        folderName}, this.SearchFoldersOperationCompleted, userState);
        }

        /// <summary>
        /// The callback always runs, and notification happens only when SearchFoldersCompletedEvent has a subscriber.
        /// </summary>
        private void OnSearchFoldersOperationCompleted(object arg)
        {
            if ((this.SearchFoldersCompletedEvent != null))
            {
                // When the call failed, Results may not carry a usable value; the event args
                // object receives Error alongside it, so subscribers should check Error before
                // reading the result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchFoldersCompletedEvent(this, new SearchFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped, literal message shape as the other operations; only the action URI and
        /// element names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachment", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachment(string token, int secretId)
        {
            // Sends the token and secretId as the two child elements of the request wrapper, in
            // that order, and waits for the reply.
            object[] results = this.Invoke("DownloadFileAttachment", new object[] {
                        token,
                        secretId});
            // The attachment payload arrives inside the FileDownloadResult that deserialization
            // builds from the reply, so a large file is held fully in memory once this returns.
            return ((FileDownloadResult)(results[0]));
        }

        public void DownloadFileAttachmentAsync(string token, int secretId)
        {
            this.DownloadFileAttachmentAsync(token, secretId, null);
        }

        /// <summary>
        /// Lazily caches the completion delegate, then starts the call. The same cached delegate
        /// serves every overlapping download on this instance; completions are told apart only by
        /// userState.
        /// </summary>
        public void DownloadFileAttachmentAsync(string token, int secretId, object userState)
        {
            if ((this.DownloadFileAttachmentOperationCompleted == null))
            {
                this.DownloadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentOperationCompleted);
            }
            // Argument names are not sent positionally by name here; the order token, secretId
            // must match the DownloadFileAttachment signature.
            this.InvokeAsync("DownloadFileAttachment", new object[] {
                        token,
                        secretId}, this.DownloadFileAttachmentOperationCompleted, userState);
        }

        /// <summary>
        /// Same repacking as the other completion handlers; with no subscriber the reply, including
        /// any error, goes unobserved.
        /// </summary>
        private void OnDownloadFileAttachmentOperationCompleted(object arg)
        {
            if ((this.DownloadFileAttachmentCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileAttachmentCompletedEvent(this, new DownloadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Variant of DownloadFileAttachment that also names a secretItemId, so the request wrapper
        /// carries three child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachmentByItemId", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachmentByItemId(string token, int secretId, int secretItemId)
        {
            // Argument order token, secretId, secretItemId mirrors the method's parameters;
            // swapping the two ints would still serialize, but it would send each value under the
            // other element's name.
            object[] results = this.Invoke("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId});
            // Index 0 is the sole return value; the cast assumes the reply matched the
            // FileDownloadResult type the method declares.
            return ((FileDownloadResult)(results[0]));
        }

        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId)
        {
            this.DownloadFileAttachmentByItemIdAsync(token, secretId, secretItemId, null);
        }

        /// <summary>
        /// Lazily caches this operation's own completion delegate, separate from the one
        /// DownloadFileAttachment uses, so each operation raises only its own event.
        /// </summary>
        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, object userState)
        {
            if ((this.DownloadFileAttachmentByItemIdOperationCompleted == null))
            {
                this.DownloadFileAttachmentByItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentByItemIdOperationCompleted);
            }
            // The name "DownloadFileAttachmentByItemId" selects the metadata of the blocking
            // method above.
            this.InvokeAsync("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId}, this.DownloadFileAttachmentByItemIdOperationCompleted, userState);
        }

        /// <summary>
        /// Repacks the raw completion into DownloadFileAttachmentByItemIdCompletedEventArgs and
        /// raises the event only when a handler is attached.
        /// </summary>
        private void OnDownloadFileAttachmentByItemIdOperationCompleted(object arg)
        {
            if ((this.DownloadFileAttachmentByItemIdCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadFileAttachmentByItemIdCompletedEvent(this, new DownloadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The base64Binary data type makes fileData travel as base64 text, which grows it by a
        /// third: a 3,000-byte file becomes 4,000 characters in the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachment", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachment(string token, int secretId, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] fileData, string fileName)
        {
            // The whole byte array is serialized into the request before sending, so memory use
            // scales with the file size plus its base64 form.
            object[] results = this.Invoke("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName});
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Passes null as userState; several uploads running at once from one instance need their
        /// own userState objects instead.
        /// </summary>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName)
        {
            this.UploadFileAttachmentAsync(token, secretId, fileData, fileName, null);
        }

        /// <summary>
        /// The async overload carries no XmlElementAttribute on fileData; the encoding comes from
        /// the metadata of UploadFileAttachment, which InvokeAsync looks up by the operation name.
        /// </summary>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName, object userState)
        {
            if ((this.UploadFileAttachmentOperationCompleted == null))
            {
                this.UploadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileAttachmentOperationCompleted);
            }
            // The fileData array is handed to the serializer by reference, so changing its
            // contents before the request is written could change what gets sent.
            this.InvokeAsync("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName}, this.UploadFileAttachmentOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UploadFileAttachmentCompletedEvent with the WebServiceResult still packed in
        /// Results, together with Error and Cancelled.
        /// </summary>
        private void OnUploadFileAttachmentOperationCompleted(object arg)
        {
            if ((this.UploadFileAttachmentCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileAttachmentCompletedEvent(this, new UploadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like UploadFileAttachment but addressed to one item of the secret, with the same base64
        /// encoding of fileData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachmentByItemId", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachmentByItemId(string token, int secretId, int secretItemId, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] fileData, string fileName)
        {
            // Five arguments in declaration order: token, secretId, secretItemId, fileData,
            // fileName.
            object[] results = this.Invoke("UploadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId,
                        fileData,
                        fileName});
            // Returns the WebServiceResult the server sent back.
            return ((WebServiceResult)(results[0]));
        }

        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName)
        {
            this.UploadFileAttachmentByItemIdAsync(token, secretId, secretItemId, fileData, fileName, null);
        }

        /// <summary>
        /// Same lazy delegate caching as the other async methods, keyed to this operation's own
        /// field.
        /// </summary>
        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName, object userState)
        {
            if ((this.UploadFileAttachmentByItemIdOperationCompleted == null))
            {
                this.UploadFileAttachmentByItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileAttachmentByItemIdOperationCompleted);
            }
            // The argument array must line up with UploadFileAttachmentByItemId's parameters,
            // because the shared metadata decides each element's name and encoding by position.
            this.InvokeAsync("UploadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId,
                        fileData,
                        fileName}, this.UploadFileAttachmentByItemIdOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the completion only when UploadFileAttachmentByItemIdCompletedEvent has a
        /// handler.
        /// </summary>
        private void OnUploadFileAttachmentByItemIdOperationCompleted(object arg)
        {
            if ((this.UploadFileAttachmentByItemIdCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadFileAttachmentByItemIdCompletedEvent(this, new UploadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Marks a secret as expired through the ExpireSecret operation; the outcome is reported in
        /// the returned WebServiceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ExpireSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ExpireSecret(string token, int secretId)
        {
            // Blocks until the server replies; transport failures and SOAP faults are thrown from
            // here.
            object[] results = this.Invoke("ExpireSecret", new object[] {
                        token,
                        secretId});
            return ((WebServiceResult)(results[0]));
        }

        public void ExpireSecretAsync(string token, int secretId)
        {
            this.ExpireSecretAsync(token, secretId, null);
        }

        /// <summary>
        /// Starts ExpireSecret without blocking; the outcome arrives through
        /// ExpireSecretCompletedEvent on the context captured when this call began.
        /// </summary>
        public void ExpireSecretAsync(string token, int secretId, object userState)
        {
            if ((this.ExpireSecretOperationCompleted == null))
            {
                this.ExpireSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExpireSecretOperationCompleted);
            }
            this.InvokeAsync("ExpireSecret", new object[] {
                        token,
                        secretId}, this.ExpireSecretOperationCompleted, userState);
        }

        /// <summary>
        /// Repacks the completion for ExpireSecretCompletedEvent.
        /// </summary>
        private void OnExpireSecretOperationCompleted(object arg)
        {
            if ((this.ExpireSecretCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExpireSecretCompletedEvent(this, new ExpireSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// IsNullable on checkOutInterval means a null value is still sent, as an element flagged
        /// xsi:nil, rather than being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SetCheckOutEnabled", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult SetCheckOutEnabled(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> checkOutInterval)
        {
            // Passing checkOutInterval as a boxed Nullable<int> lets the serializer see either an
            // int or null; for example, null is written as a nil element and 30 as the text 30.
            object[] results = this.Invoke("SetCheckOutEnabled", new object[] {
                        token,
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval});
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Same parameters as the blocking call, with userState set to null.
        /// </summary>
        public void SetCheckOutEnabledAsync(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval)
        {
            this.SetCheckOutEnabledAsync(token, secretId, setCheckOut, setPasswordChangeOnCheckIn, checkOutInterval, null);
        }

        /// <summary>
        /// The async path reuses the nullable handling of checkOutInterval through the
        /// SetCheckOutEnabled metadata that the operation name selects.
        /// </summary>
        public void SetCheckOutEnabledAsync(string token, int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval, object userState)
        {
            if ((this.SetCheckOutEnabledOperationCompleted == null))
            {
                this.SetCheckOutEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutEnabledOperationCompleted);
            }
            // Keeps the two bools in order: setCheckOut comes before setPasswordChangeOnCheckIn.
            // Both are plain bools, so swapping them would still compile and serialize.
            this.InvokeAsync("SetCheckOutEnabled", new object[] {
                        token,
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval}, this.SetCheckOutEnabledOperationCompleted, userState);
        }

        /// <summary>
        /// Repacks the completion for SetCheckOutEnabledCompletedEvent when it has subscribers.
        /// </summary>
        private void OnSetCheckOutEnabledOperationCompleted(object arg)
        {
            if ((this.SetCheckOutEnabledCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCheckOutEnabledCompletedEvent(this, new SetCheckOutEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the xml argument as a plain string element, so the serializer escapes any markup
        /// in it as text instead of embedding it as child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ImportXML", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ImportXML(string token, string xml)
        {
            // The whole XML document travels in one request and the call blocks until the server
            // has answered.
            object[] results = this.Invoke("ImportXML", new object[] {
                        token,
                        xml});
            return ((WebServiceResult)(results[0]));
        }

        public void ImportXMLAsync(string token, string xml)
        {
            this.ImportXMLAsync(token, xml, null);
        }

        /// <summary>
        /// Lazily caches the ImportXML completion delegate, then starts the call.
        /// </summary>
        public void ImportXMLAsync(string token, string xml, object userState)
        {
            if ((this.ImportXMLOperationCompleted == null))
            {
                this.ImportXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportXMLOperationCompleted);
            }
            // The xml string is passed as given; escaping happens during serialization.
            this.InvokeAsync("ImportXML", new object[] {
                        token,
                        xml}, this.ImportXMLOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ImportXMLCompletedEvent with the raw completion data when a handler exists.
        /// </summary>
        private void OnImportXMLOperationCompleted(object arg)
        {
            if ((this.ImportXMLCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportXMLCompletedEvent(this, new ImportXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches audit records for one secret through the GetSecretAudit operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSecretAudit", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSecretAuditResult GetSecretAudit(string token, int secretId)
        {
            object[] results = this.Invoke("GetSecretAudit", new object[] {
                        token,
                        secretId});
            // The whole audit result is deserialized into one GetSecretAuditResult before it is
            // returned.
            return ((GetSecretAuditResult)(results[0]));
        }

        public void GetSecretAuditAsync(string token, int secretId)
        {
            this.GetSecretAuditAsync(token, secretId, null);
        }

        /// <summary>
        /// Async form of GetSecretAudit, with completion routed through
        /// GetSecretAuditOperationCompleted.
        /// </summary>
        public void GetSecretAuditAsync(string token, int secretId, object userState)
        {
            if ((this.GetSecretAuditOperationCompleted == null))
            {
                this.GetSecretAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecretAuditOperationCompleted);
            }
            this.InvokeAsync("GetSecretAudit", new object[] {
                        token,
                        secretId}, this.GetSecretAuditOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the completion to GetSecretAuditCompletedEvent only when it has a subscriber.
        /// </summary>
        private void OnGetSecretAuditOperationCompleted(object arg)
        {
            if ((this.GetSecretAuditCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecretAuditCompletedEvent(this, new GetSecretAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The Dependency object is serialized as a nested element of the request using its own XML
        /// serialization mapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddDependency", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddDependency(string token, Dependency dependency)
        {
            // The dependency is serialized as it stands when this call is made.
            object[] results = this.Invoke("AddDependency", new object[] {
                        token,
                        dependency});
            return ((WebServiceResult)(results[0]));
        }

        public void AddDependencyAsync(string token, Dependency dependency)
        {
            this.AddDependencyAsync(token, dependency, null);
        }

        /// <summary>
        /// Lazily caches the AddDependency completion delegate, then starts the call with token and
        /// dependency.
        /// </summary>
        public void AddDependencyAsync(string token, Dependency dependency, object userState)
        {
            if ((this.AddDependencyOperationCompleted == null))
            {
                this.AddDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDependencyOperationCompleted);
            }
            this.InvokeAsync("AddDependency", new object[] {
                        token,
                        dependency}, this.AddDependencyOperationCompleted, userState);
        }

        /// <summary>
        /// Repacks the completion for AddDependencyCompletedEvent.
        /// </summary>
        private void OnAddDependencyOperationCompleted(object arg)
        {
            if ((this.AddDependencyCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDependencyCompletedEvent(this, new AddDependencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both ids are ints, with dependencyId first and secretId second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/RemoveDependency", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult RemoveDependency(string token, int dependencyId, int secretId)
        {
            // The order dependencyId, secretId must match the parameter order above; the compiler
            // cannot catch a swap because the types match.
            object[] results = this.Invoke("RemoveDependency", new object[] {
                        token,
                        dependencyId,
                        secretId});
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void RemoveDependencyAsync(string token, int dependencyId, int secretId)
        {
            this.RemoveDependencyAsync(token, dependencyId, secretId, null);
        }

        /// <summary>
        /// Keeps the same dependencyId-then-secretId order in the InvokeAsync argument array below.
        /// </summary>
        public void RemoveDependencyAsync(string token, int dependencyId, int secretId, object userState)
        {
            if ((this.RemoveDependencyOperationCompleted == null))
            {
                this.RemoveDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDependencyOperationCompleted);
            }
            this.InvokeAsync("RemoveDependency", new object[] {
                        token,
                        dependencyId,
                        secretId}, this.RemoveDependencyOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the completion to RemoveDependencyCompletedEvent when someone listens.
        /// </summary>
        private void OnRemoveDependencyOperationCompleted(object arg)
        {
            if ((this.RemoveDependencyCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveDependencyCompletedEvent(this, new RemoveDependencyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lists the dependencies of one secret through the GetDependencies operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetDependencies", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDependenciesResult GetDependencies(string token, int secretId)
        {
            object[] results = this.Invoke("GetDependencies", new object[] {
                        token,
                        secretId});
            // Returns the deserialized GetDependenciesResult from index 0 of the reply.
            return ((GetDependenciesResult)(results[0]));
        }

        public void GetDependenciesAsync(string token, int secretId)
        {
            this.GetDependenciesAsync(token, secretId, null);
        }

        /// <summary>
        /// Async form of GetDependencies; the result arrives through GetDependenciesCompletedEvent.
        /// </summary>
        public void GetDependenciesAsync(string token, int secretId, object userState)
        {
            if ((this.GetDependenciesOperationCompleted == null))
            {
                this.GetDependenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDependenciesOperationCompleted);
            }
            this.InvokeAsync("GetDependencies", new object[] {
                        token,
                        secretId}, this.GetDependenciesOperationCompleted, userState);
        }

        /// <summary>
        /// Repacks the completion for GetDependenciesCompletedEvent.
        /// </summary>
        private void OnGetDependenciesOperationCompleted(object arg)
        {
            if ((this.GetDependenciesCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDependenciesCompletedEvent(this, new GetDependenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation here whose request carries the token alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAgents", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAgentsResult GetAgents(string token)
        {
            // The request wrapper holds a single token element.
            object[] results = this.Invoke("GetAgents", new object[] {
                        token});
            return ((GetAgentsResult)(results[0]));
        }

        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void GetAgentsAsync(string token)
        {
            this.GetAgentsAsync(token, null);
        }

        /// <summary>
        /// Unlike the other async methods, this one registers GetAgentsOperationCompleted but gives it no notification step
        /// of its own here.
        /// </summary>
        public void GetAgentsAsync(string token, object userState)
        {
            // Lazily caches the delegate bound to OnGetAgentsOperationCompleted so later calls
            // reuse it.
            if ((this.GetAgentsOperationCompleted == null))
            {
                this.GetAgentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentsOperationCompleted);
            }
            // Starts GetAgents with the token as the single argument; completion is routed through
            // the cached GetAgentsOperationCompleted delegate.
            this.InvokeAsync("GetAgents", new object[] {
                        token}, this.GetAgentsOperationCompleted, userState);
        }
    }
}
