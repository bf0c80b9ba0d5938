/*
 * Client-side SOAP proxy methods that send requests for secret attachments, XML import, check-out
 * settings, engines, ticket systems, site assignment, custom audits, permissions and check-in to a
 * SOAP service, and hand back its typed replies. Each operation has up to three paths: a blocking
 * method that calls Invoke and casts the first returned value, an async pair whose shorter
 * overload forwards a null userState, and a private handler that receives the finished call. Each
 * handler turns the base class's InvokeCompletedEventArgs into an operation-specific args type and
 * raises that operation's completed event if anyone subscribed. The shared state is a
 * per-operation SendOrPostCallback field, created on first async use, and the per-operation
 * completed-event fields the handlers read.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void RemoveDependencyGroupForSecretAsync(string token, int dependencyGroupId, object userState) {
            // The callback is created on first use and cached in RemoveDependencyGroupForSecretOperationCompleted, so later calls reuse one
            // delegate. Two threads racing here may each build one, which is harmless because both
            // wrap the same method.
            if ((this.RemoveDependencyGroupForSecretOperationCompleted == null)) {
                this.RemoveDependencyGroupForSecretOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDependencyGroupForSecretOperationCompleted);
            }
            // InvokeAsync returns at once and later posts the cached callback through the
            // synchronization context captured for this call, so a caller on a UI thread gets the
            // completion event on that thread. The operation is looked up by the name string, so
            // the string and the argument order must match the proxy's SOAP method for it.
            this.InvokeAsync("RemoveDependencyGroupForSecret", new object[] {
                        token,
                        dependencyGroupId}, this.RemoveDependencyGroupForSecretOperationCompleted, userState);
        }
        
        private void OnRemoveDependencyGroupForSecretOperationCompleted(object arg) {
            // When RemoveDependencyGroupForSecretCompletedEvent is null, nothing is raised and the outcome of the call is dropped, including
            // any error.
            if ((this.RemoveDependencyGroupForSecretCompletedEvent != null)) {
                // arg is the InvokeCompletedEventArgs that the proxy base passes to the callback
                // it was given in InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises the event with Error and Cancelled set,
                // so a handler must check them before reading any result.
                this.RemoveDependencyGroupForSecretCompletedEvent(this, new RemoveDependencyGroupForSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachment", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachment(string token, int secretId) {
            // Invoke blocks the calling thread until the reply arrives; a SOAP fault surfaces as a
            // SoapException and a transport failure as a WebException, and neither is caught here.
            object[] results = this.Invoke("DownloadFileAttachment", new object[] {
                        token,
                        secretId});
            // Invoke returns the return value first, followed by any out parameters; this
            // operation has none, so only results[0] is read.
            return ((FileDownloadResult)(results[0]));
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentAsync(string token, int secretId) {
            // With a null userState, the completion args of overlapping downloads carry nothing to
            // tell them apart.
            this.DownloadFileAttachmentAsync(token, secretId, null);
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentAsync(string token, int secretId, object userState) {
            // Each operation keeps its own cached callback, so a completion is routed only to this
            // operation's handler.
            if ((this.DownloadFileAttachmentOperationCompleted == null)) {
                // The delegate wraps the private handler below, which is what turns the generic
                // completion into the typed event.
                this.DownloadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentOperationCompleted);
            }
            // The order token, secretId must match the parameters of DownloadFileAttachment above,
            // since the arguments are serialized by position.
            this.InvokeAsync("DownloadFileAttachment", new object[] {
                        token,
                        secretId}, this.DownloadFileAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished DownloadFileAttachmentAsync call, after being posted to the
        /// caller's synchronization context.
        /// </summary>
        private void OnDownloadFileAttachmentOperationCompleted(object arg) {
            // When DownloadFileAttachmentCompletedEvent is null, the download result is discarded on completion.
            if ((this.DownloadFileAttachmentCompletedEvent != null)) {
                // The generic args carry results, error, cancel flag and userState, and all four
                // are passed to the typed args in that order.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get a DownloadFileAttachmentCompletedEventArgs, so the reply keeps
                // its operation-specific type instead of an object array.
                this.DownloadFileAttachmentCompletedEvent(this, new DownloadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DownloadFileAttachmentByItemId", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileDownloadResult DownloadFileAttachmentByItemId(string token, int secretId, int secretItemId) {
            // Same request as DownloadFileAttachment plus secretItemId as a third argument; the
            // array order must stay token, secretId, secretItemId.
            object[] results = this.Invoke("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId});
            // The single return value is cast to FileDownloadResult, the same reply type as the
            // download without an item id.
            return ((FileDownloadResult)(results[0]));
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId) {
            // Forwards with a null userState, like the other short async overloads.
            this.DownloadFileAttachmentByItemIdAsync(token, secretId, secretItemId, null);
        }
        
        /// <remarks/>
        public void DownloadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, object userState) {
            // This callback field is separate from the one used by DownloadFileAttachmentAsync, so
            // the two downloads raise different events.
            if ((this.DownloadFileAttachmentByItemIdOperationCompleted == null)) {
                // Binds OnDownloadFileAttachmentByItemIdOperationCompleted, which raises
                // DownloadFileAttachmentByItemIdCompletedEvent.
                this.DownloadFileAttachmentByItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileAttachmentByItemIdOperationCompleted);
            }
            // Three arguments in the same order as the blocking DownloadFileAttachmentByItemId.
            this.InvokeAsync("DownloadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId}, this.DownloadFileAttachmentByItemIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DownloadFileAttachmentByItemIdAsync.
        /// </summary>
        private void OnDownloadFileAttachmentByItemIdOperationCompleted(object arg) {
            // With no subscriber, the reply, including any error, is dropped.
            if ((this.DownloadFileAttachmentByItemIdCompletedEvent != null)) {
                // The posted state is cast back to the type the proxy base supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as sender, so one handler can serve several proxy
                // instances.
                this.DownloadFileAttachmentByItemIdCompletedEvent(this, new DownloadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachment", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachment(string token, int secretId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData, string fileName) {
            // fileData is written as base64 text per its XmlElement DataType, so every 3 bytes
            // become 4 characters: a 3 MB file adds about 4 MB of text to the request body.
            object[] results = this.Invoke("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName});
            // The reply is a WebServiceResult rather than file data, unlike the download methods.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName) {
            // Forwards with a null userState to the full overload below.
            this.UploadFileAttachmentAsync(token, secretId, fileData, fileName, null);
        }
        
        /// <remarks/>
        public void UploadFileAttachmentAsync(string token, int secretId, byte[] fileData, string fileName, object userState) {
            // Cached callback for plain uploads, separate from the by-item upload's field.
            if ((this.UploadFileAttachmentOperationCompleted == null)) {
                // Binds the handler that raises UploadFileAttachmentCompletedEvent.
                this.UploadFileAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileAttachmentOperationCompleted);
            }
            // Four arguments in signature order; fileData gets the same base64 encoding as in the
            // blocking call.
            this.InvokeAsync("UploadFileAttachment", new object[] {
                        token,
                        secretId,
                        fileData,
                        fileName}, this.UploadFileAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UploadFileAttachmentAsync.
        /// </summary>
        private void OnUploadFileAttachmentOperationCompleted(object arg) {
            // Without a subscriber, the upload's outcome and any error are discarded.
            if ((this.UploadFileAttachmentCompletedEvent != null)) {
                // The posted argument is unpacked from the base class's completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along, so a handler sees a failed upload only
                // through them.
                this.UploadFileAttachmentCompletedEvent(this, new UploadFileAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UploadFileAttachmentByItemId", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UploadFileAttachmentByItemId(string token, int secretId, int secretItemId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData, string fileName) {
            // Five arguments, with secretItemId inserted third between secretId and fileData;
            // reordering the array would misplace values against the parameter list.
            object[] results = this.Invoke("UploadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId,
                        fileData,
                        fileName});
            // Returns the same WebServiceResult type as the plain upload.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName) {
            // Null userState again; overlapping uploads cannot be told apart in their completion
            // args.
            this.UploadFileAttachmentByItemIdAsync(token, secretId, secretItemId, fileData, fileName, null);
        }
        
        /// <remarks/>
        public void UploadFileAttachmentByItemIdAsync(string token, int secretId, int secretItemId, byte[] fileData, string fileName, object userState) {
            // This uses the same lazy caching, kept in UploadFileAttachmentByItemIdOperationCompleted, separate from the upload without an
            // item id.
            if ((this.UploadFileAttachmentByItemIdOperationCompleted == null)) {
                // Binds OnUploadFileAttachmentByItemIdOperationCompleted below.
                this.UploadFileAttachmentByItemIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileAttachmentByItemIdOperationCompleted);
            }
            // The same five arguments in the same order as the blocking version.
            this.InvokeAsync("UploadFileAttachmentByItemId", new object[] {
                        token,
                        secretId,
                        secretItemId,
                        fileData,
                        fileName}, this.UploadFileAttachmentByItemIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UploadFileAttachmentByItemIdAsync.
        /// </summary>
        private void OnUploadFileAttachmentByItemIdOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.UploadFileAttachmentByItemIdCompletedEvent != null)) {
                // The cast matches what the proxy base posts to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values in the typed args for this operation.
                this.UploadFileAttachmentByItemIdCompletedEvent(this, new UploadFileAttachmentByItemIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ImportXML", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult ImportXML(string xml) {
            // The xml string is sent as ordinary string content, so the serializer escapes
            // characters such as < and &, and the markup arrives as text rather than as nested
            // elements; no token argument is sent.
            object[] results = this.Invoke("ImportXML", new object[] {
                        xml});
            // The service's answer comes back as a WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void ImportXMLAsync(string xml) {
            // Forwards to the overload taking userState with null.
            this.ImportXMLAsync(xml, null);
        }
        
        /// <remarks/>
        public void ImportXMLAsync(string xml, object userState) {
            // Separate cached callback for ImportXML completions.
            if ((this.ImportXMLOperationCompleted == null)) {
                // Wraps OnImportXMLOperationCompleted.
                this.ImportXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportXMLOperationCompleted);
            }
            // A one-element argument array holding only the xml string.
            this.InvokeAsync("ImportXML", new object[] {
                        xml}, this.ImportXMLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ImportXMLAsync.
        /// </summary>
        private void OnImportXMLOperationCompleted(object arg) {
            // The result is dropped when ImportXMLCompletedEvent has no subscriber.
            if ((this.ImportXMLCompletedEvent != null)) {
                // Cast back from the object posted by the proxy base.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with ImportXMLCompletedEventArgs carrying results, error, cancel flag and
                // userState.
                this.ImportXMLCompletedEvent(this, new ImportXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SetCheckOutEnabled", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult SetCheckOutEnabled(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> checkOutInterval) {
            // checkOutInterval is marked IsNullable, so null is written as an element flagged
            // xsi:nil rather than left out: null sends an explicit nil, while 30 sends 30. This
            // request has no token argument.
            object[] results = this.Invoke("SetCheckOutEnabled", new object[] {
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval});
            // The single reply element is cast to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void SetCheckOutEnabledAsync(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval) {
            // Passes checkOutInterval through unchanged, null included, with a null userState.
            this.SetCheckOutEnabledAsync(secretId, setCheckOut, setPasswordChangeOnCheckIn, checkOutInterval, null);
        }
        
        /// <remarks/>
        public void SetCheckOutEnabledAsync(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval, object userState) {
            // Cached callback specific to SetCheckOutEnabled.
            if ((this.SetCheckOutEnabledOperationCompleted == null)) {
                // Binds OnSetCheckOutEnabledOperationCompleted.
                this.SetCheckOutEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutEnabledOperationCompleted);
            }
            // The order secretId, setCheckOut, setPasswordChangeOnCheckIn, checkOutInterval
            // matches the blocking method; swapping the two booleans would still serialize without
            // any error.
            this.InvokeAsync("SetCheckOutEnabled", new object[] {
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval}, this.SetCheckOutEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for SetCheckOutEnabledAsync.
        /// </summary>
        private void OnSetCheckOutEnabledOperationCompleted(object arg) {
            // No subscriber means the outcome is ignored.
            if ((this.SetCheckOutEnabledCompletedEvent != null)) {
                // The base class supplies InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event with all four completion values.
                this.SetCheckOutEnabledCompletedEvent(this, new SetCheckOutEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetDistributedEngines", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSitesResult GetDistributedEngines() {
            // An empty argument array because the operation takes no parameters; its length must
            // equal the method's parameter count.
            object[] results = this.Invoke("GetDistributedEngines", new object[0]);
            // The reply for GetDistributedEngines is typed GetSitesResult.
            return ((GetSitesResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetDistributedEnginesAsync() {
            // Shortest form: no arguments and a null userState.
            this.GetDistributedEnginesAsync(null);
        }
        
        /// <remarks/>
        public void GetDistributedEnginesAsync(object userState) {
            // Own cached callback for GetDistributedEngines.
            if ((this.GetDistributedEnginesOperationCompleted == null)) {
                // Wraps OnGetDistributedEnginesOperationCompleted.
                this.GetDistributedEnginesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistributedEnginesOperationCompleted);
            }
            // No operation arguments; only the callback and userState travel with the request.
            this.InvokeAsync("GetDistributedEngines", new object[0], this.GetDistributedEnginesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetDistributedEnginesAsync.
        /// </summary>
        private void OnGetDistributedEnginesOperationCompleted(object arg) {
            // The result is discarded if nobody subscribed.
            if ((this.GetDistributedEnginesCompletedEvent != null)) {
                // Unpacks the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args type is GetDistributedEnginesCompletedEventArgs, named after the
                // operation rather than the GetSitesResult reply.
                this.GetDistributedEnginesCompletedEvent(this, new GetDistributedEnginesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetTicketSystems", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTicketSystemsResult GetTicketSystems() {
            // No parameters, so an empty argument array.
            object[] results = this.Invoke("GetTicketSystems", new object[0]);
            // Cast of the single reply element to GetTicketSystemsResult.
            return ((GetTicketSystemsResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetTicketSystemsAsync() {
            // Forwards with a null userState.
            this.GetTicketSystemsAsync(null);
        }
        
        /// <remarks/>
        public void GetTicketSystemsAsync(object userState) {
            // Created once, then reused for every later GetTicketSystemsAsync call.
            if ((this.GetTicketSystemsOperationCompleted == null)) {
                // Binds the handler that raises GetTicketSystemsCompletedEvent.
                this.GetTicketSystemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTicketSystemsOperationCompleted);
            }
            // An empty argument array with a per-operation callback cached in GetTicketSystemsOperationCompleted.
            this.InvokeAsync("GetTicketSystems", new object[0], this.GetTicketSystemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetTicketSystemsAsync.
        /// </summary>
        private void OnGetTicketSystemsOperationCompleted(object arg) {
            // Skips raising when the event has no handlers.
            if ((this.GetTicketSystemsCompletedEvent != null)) {
                // Cast back to the base completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancel flag and userState to the typed args.
                this.GetTicketSystemsCompletedEvent(this, new GetTicketSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignSite", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignSite(int secretId, int siteId) {
            // Two integers and no token; secretId must stay first and siteId second.
            object[] results = this.Invoke("AssignSite", new object[] {
                        secretId,
                        siteId});
            // The reply is a WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void AssignSiteAsync(int secretId, int siteId) {
            // Null userState, as in the other short overloads.
            this.AssignSiteAsync(secretId, siteId, null);
        }
        
        /// <remarks/>
        public void AssignSiteAsync(int secretId, int siteId, object userState) {
            // Separate cached callback for AssignSite.
            if ((this.AssignSiteOperationCompleted == null)) {
                // Wraps OnAssignSiteOperationCompleted.
                this.AssignSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignSiteOperationCompleted);
            }
            // Same two-argument order as the blocking AssignSite.
            this.InvokeAsync("AssignSite", new object[] {
                        secretId,
                        siteId}, this.AssignSiteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AssignSiteAsync.
        /// </summary>
        private void OnAssignSiteOperationCompleted(object arg) {
            // Does nothing when AssignSiteCompletedEvent is null.
            if ((this.AssignSiteCompletedEvent != null)) {
                // Unpacks the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event for site assignment.
                this.AssignSiteCompletedEvent(this, new AssignSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecretCustomAudit", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddSecretCustomAudit(int secretId, string notes, string ipAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> referenceId, string ticketNumber, int userId) {
            // Six arguments in signature order; referenceId is nullable and written as nil when
            // null, the way checkOutInterval is, while the string arguments carry no IsNullable
            // flag.
            object[] results = this.Invoke("AddSecretCustomAudit", new object[] {
                        secretId,
                        notes,
                        ipAddress,
                        referenceId,
                        ticketNumber,
                        userId});
            // Cast of the reply to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddSecretCustomAuditAsync(int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId) {
            // Passes all six values on with a null userState.
            this.AddSecretCustomAuditAsync(secretId, notes, ipAddress, referenceId, ticketNumber, userId, null);
        }
        
        /// <remarks/>
        public void AddSecretCustomAuditAsync(int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId, object userState) {
            // Own cached callback for AddSecretCustomAudit.
            if ((this.AddSecretCustomAuditOperationCompleted == null)) {
                // Binds OnAddSecretCustomAuditOperationCompleted.
                this.AddSecretCustomAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretCustomAuditOperationCompleted);
            }
            // The array order must match the blocking method exactly; notes, ipAddress and
            // ticketNumber are all strings, so a swap among them would compile and serialize
            // without complaint.
            this.InvokeAsync("AddSecretCustomAudit", new object[] {
                        secretId,
                        notes,
                        ipAddress,
                        referenceId,
                        ticketNumber,
                        userId}, this.AddSecretCustomAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddSecretCustomAuditAsync.
        /// </summary>
        private void OnAddSecretCustomAuditOperationCompleted(object arg) {
            // No subscriber means any failure goes unseen.
            if ((this.AddSecretCustomAuditCompletedEvent != null)) {
                // Cast of the posted state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with the typed audit completion args.
                this.AddSecretCustomAuditCompletedEvent(this, new AddSecretCustomAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecretPermission", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateSecretPermission(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            // groupOrUserRecord is serialized as a nested element built from the object's
            // serializable members, and view, edit and owner are three separate flags, all sent on
            // every call.
            object[] results = this.Invoke("UpdateSecretPermission", new object[] {
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner});
            // The reply is a WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSecretPermissionAsync(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            // Forwards the record and the three flags with a null userState.
            this.UpdateSecretPermissionAsync(secretId, groupOrUserRecord, view, edit, owner, null);
        }
        
        /// <remarks/>
        public void UpdateSecretPermissionAsync(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner, object userState) {
            // Cached callback specific to UpdateSecretPermission.
            if ((this.UpdateSecretPermissionOperationCompleted == null)) {
                // Wraps OnUpdateSecretPermissionOperationCompleted.
                this.UpdateSecretPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecretPermissionOperationCompleted);
            }
            // Five arguments in signature order; the three booleans are positional, so their order
            // decides which permission each one sets.
            this.InvokeAsync("UpdateSecretPermission", new object[] {
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner}, this.UpdateSecretPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdateSecretPermissionAsync.
        /// </summary>
        private void OnUpdateSecretPermissionOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.UpdateSecretPermissionCompletedEvent != null)) {
                // Unpacks the posted completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed permission-update event.
                this.UpdateSecretPermissionCompletedEvent(this, new UpdateSecretPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckInByKey", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckInByKey(string sessionKey) {
            // Sends only the sessionKey string, with no token argument.
            object[] results = this.Invoke("CheckInByKey", new object[] {
                        sessionKey});
            // Single reply cast to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void CheckInByKeyAsync(string sessionKey) {
            // Null userState forwarded to the full overload.
            this.CheckInByKeyAsync(sessionKey, null);
        }
        
        /// <remarks/>
        public void CheckInByKeyAsync(string sessionKey, object userState) {
            // Separate cached callback for CheckInByKey.
            if ((this.CheckInByKeyOperationCompleted == null)) {
                // Binds OnCheckInByKeyOperationCompleted.
                this.CheckInByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInByKeyOperationCompleted);
            }
            // A single argument with its callback cached in CheckInByKeyOperationCompleted, like the other async methods.
            this.InvokeAsync("CheckInByKey", new object[] {
                        sessionKey}, this.CheckInByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CheckInByKeyAsync.
        /// </summary>
        private void OnCheckInByKeyOperationCompleted(object arg) {
            // No event is raised without a subscriber.
            if ((this.CheckInByKeyCompletedEvent != null)) {
                // Cast back from the posted object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises CheckInByKeyCompletedEvent with this proxy as sender.
                this.CheckInByKeyCompletedEvent(this, new CheckInByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
