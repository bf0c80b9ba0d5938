/*
 * Exposes remote SOAP operations as methods on a SoapHttpClientProtocol client, so callers work
 * with typed .NET values instead of XML. Each operation has three methods. The synchronous one
 * blocks on Invoke and casts the first returned element to the operation's result type. The short
 * async overload forwards to the long one with a null userState. The long one lazily caches a
 * SendOrPostCallback in a per-operation field and starts InvokeAsync. A completion handler then
 * wraps the InvokeCompletedEventArgs in typed event args and raises a per-operation event. Callers
 * must subscribe to that event before starting an async call, or the result is discarded.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument becomes the SOAPAction header, and the namespaces qualify the request
        /// and response wrapper elements. Wrapped style puts each C# parameter inside one element
        /// named after the operation, with the parameter names used as child element names.
        /// Renaming a parameter changes the XML the server receives, even though callers still
        /// compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SetCheckOutEnabled", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult SetCheckOutEnabled(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> checkOutInterval) {
            // Invoke finds this method by the name string and reads its
            // SoapDocumentMethodAttribute, so the string must match the method name exactly.
            // Values are serialized in array order against the declared parameters, so the two
            // adjacent bools must not be swapped here: nothing at compile time would catch it.
            // Because checkOutInterval is marked IsNullable, a null is sent as an element with
            // xsi:nil="true" instead of being left out.
            object[] results = this.Invoke("SetCheckOutEnabled", new object[] {
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval});
            // Invoke returns the deserialized return value at index 0. A SOAP fault surfaces as an
            // exception thrown by Invoke, so this line runs only on a normal reply.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Passing a null userState gives up the only per-call token that the completion args
        /// return. Use this overload when the caller never needs to tell concurrent
        /// SetCheckOutEnabled calls apart.
        /// </summary>
        public void SetCheckOutEnabledAsync(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval) {
            this.SetCheckOutEnabledAsync(secretId, setCheckOut, setPasswordChangeOnCheckIn, checkOutInterval, null);
        }
        
        /// <summary>
        /// userState goes back to the subscriber unchanged in the completed event args, and it is
        /// the value that tells several pending calls to the same operation apart.
        /// </summary>
        public void SetCheckOutEnabledAsync(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval, object userState) {
            // The completion delegate is created lazily on the first async call and cached in SetCheckOutEnabledOperationCompleted.
            // Later calls reuse it, so every pending SetCheckOutEnabled call reports through the
            // same handler.
            if ((this.SetCheckOutEnabledOperationCompleted == null)) {
                this.SetCheckOutEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutEnabledOperationCompleted);
            }
            // InvokeAsync returns at once. The cached callback runs later through the
            // SynchronizationContext that was current when the call started, so a call started on
            // a UI thread completes on that thread. The argument array follows the same ordering
            // rule as the synchronous call.
            this.InvokeAsync("SetCheckOutEnabled", new object[] {
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval}, this.SetCheckOutEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the async call finishes, with the InvokeCompletedEventArgs that
        /// InvokeAsync supplies. If nothing has subscribed through SetCheckOutEnabledCompletedEvent, the result is dropped
        /// without error. An exception from the server is not thrown here; it is carried in Error
        /// for the subscriber to check.
        /// </summary>
        private void OnSetCheckOutEnabledOperationCompleted(object arg) {
            // SetCheckOutEnabledCompletedEvent is tested for null because there may be no subscriber. It is read twice, so a
            // subscriber removed between the check and the call would make the second read null.
            if ((this.SetCheckOutEnabledCompletedEvent != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. When Error is set or Cancelled is true, Results has no
                // usable value, so subscribers should check both before reading the typed result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The client itself is the sender, which lets one handler serve several client
                // instances.
                this.SetCheckOutEnabledCompletedEvent(this, new SetCheckOutEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With no parameters, the wrapped request is an empty element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAgents", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAgentsResult GetAgents() {
            // Invoke needs an argument array even when there are no parameters, so an empty array
            // is passed here instead of null.
            object[] results = this.Invoke("GetAgents", new object[0]);
            // The cast gives an InvalidCastException if the response deserializes to another type.
            // A null element passes through the cast as null.
            return ((GetAgentsResult)(results[0]));
        }
        
        public void GetAgentsAsync() {
            // userState is null, so completions from several pending GetAgents calls cannot be
            // told apart.
            this.GetAgentsAsync(null);
        }
        
        /// <summary>
        /// The callback is cached in GetAgentsOperationCompleted the same way as the other async methods, and completion is
        /// raised through GetAgentsCompletedEvent.
        /// </summary>
        public void GetAgentsAsync(object userState) {
            if ((this.GetAgentsOperationCompleted == null)) {
                this.GetAgentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentsOperationCompleted);
            }
            // The same empty argument array is used here as in the synchronous call. The request
            // shape does not depend on which path starts it.
            this.InvokeAsync("GetAgents", new object[0], this.GetAgentsOperationCompleted, userState);
        }
        
        private void OnGetAgentsOperationCompleted(object arg) {
            if ((this.GetAgentsCompletedEvent != null)) {
                // Results, Error, Cancelled and UserState all go into GetAgentsCompletedEventArgs,
                // so the subscriber sees everything InvokeAsync reported.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgentsCompletedEvent(this, new GetAgentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call is wrapped literal like the other operations. Only the SOAPAction and the
        /// wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignAgent", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignAgent(int secretId, int agentId) {
            // secretId and agentId are both ints, so reversing them still compiles and serializes
            // but sends each value under the other element name.
            object[] results = this.Invoke("AssignAgent", new object[] {
                        secretId,
                        agentId});
            // The returned WebServiceResult is the only sign of success; a fault arrives as an
            // exception from Invoke instead.
            return ((WebServiceResult)(results[0]));
        }
        
        public void AssignAgentAsync(int secretId, int agentId) {
            this.AssignAgentAsync(secretId, agentId, null);
        }
        
        /// <summary>
        /// The callback is cached in AssignAgentOperationCompleted, and completion is raised through AssignAgentCompletedEvent.
        /// </summary>
        public void AssignAgentAsync(int secretId, int agentId, object userState) {
            if ((this.AssignAgentOperationCompleted == null)) {
                this.AssignAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignAgentOperationCompleted);
            }
            // The argument order here must match AssignAgent's parameter order, just as in the
            // synchronous call, or the server gets swapped values.
            this.InvokeAsync("AssignAgent", new object[] {
                        secretId,
                        agentId}, this.AssignAgentOperationCompleted, userState);
        }
        
        private void OnAssignAgentOperationCompleted(object arg) {
            if ((this.AssignAgentCompletedEvent != null)) {
                // No subscriber means the completion is ignored, and nothing reports a failed
                // AssignAgent call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignAgentCompletedEvent(this, new AssignAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here referenceId is the nullable parameter marked IsNullable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecretCustomAudit", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddSecretCustomAudit(int secretId, string notes, string ipAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> referenceId, string ticketNumber, int userId) {
            // The order of the six values must match the signature. A null referenceId is sent as
            // an xsi:nil element. The string parameters carry no IsNullable flag, so XmlSerializer
            // leaves a null string out of the request instead of sending an empty element.
            object[] results = this.Invoke("AddSecretCustomAudit", new object[] {
                        secretId,
                        notes,
                        ipAddress,
                        referenceId,
                        ticketNumber,
                        userId});
            // The cast goes to WebServiceResult, the same result type that SetCheckOutEnabled and
            // AssignAgent use.
            return ((WebServiceResult)(results[0]));
        }
        
        public void AddSecretCustomAuditAsync(int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId) {
            // This forwards all six values unchanged and adds a null userState, so the request
            // body is identical to the one built by the long overload.
            this.AddSecretCustomAuditAsync(secretId, notes, ipAddress, referenceId, ticketNumber, userId, null);
        }
        
        /// <summary>
        /// The callback is cached in AddSecretCustomAuditOperationCompleted, and completion is raised through AddSecretCustomAuditCompletedEvent.
        /// </summary>
        public void AddSecretCustomAuditAsync(int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId, object userState) {
            if ((this.AddSecretCustomAuditOperationCompleted == null)) {
                this.AddSecretCustomAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretCustomAuditOperationCompleted);
            }
            // The async request is built from the same six-element array as the synchronous call,
            // and its element order is held to the same rule.
            this.InvokeAsync("AddSecretCustomAudit", new object[] {
                        secretId,
                        notes,
                        ipAddress,
                        referenceId,
                        ticketNumber,
                        userId}, this.AddSecretCustomAuditOperationCompleted, userState);
        }
        
        private void OnAddSecretCustomAuditOperationCompleted(object arg) {
            if ((this.AddSecretCustomAuditCompletedEvent != null)) {
                // The cast relies on InvokeAsync's argument type, as in every completion handler
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This handler raises the event once per finished call. Errors and cancellation
                // travel in the event args instead of being thrown on this thread.
                this.AddSecretCustomAuditCompletedEvent(this, new AddSecretCustomAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// groupOrUserRecord is a complex type, so XmlSerializer writes it as a nested element
        /// built from its public serializable members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecretPermission", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateSecretPermission(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            // view, edit and owner are three adjacent bools. Reordering this array would silently
            // grant or drop different rights on the server, so keep it in step with the parameter
            // list.
            object[] results = this.Invoke("UpdateSecretPermission", new object[] {
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner});
            // The WebServiceResult carries the server's outcome. This method does not inspect it.
            return ((WebServiceResult)(results[0]));
        }
        
        public void UpdateSecretPermissionAsync(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            // The permission flags pass through in the same order, and only a null userState is
            // added.
            this.UpdateSecretPermissionAsync(secretId, groupOrUserRecord, view, edit, owner, null);
        }
        
        /// <summary>
        /// The callback is cached in UpdateSecretPermissionOperationCompleted, and completion is raised through UpdateSecretPermissionCompletedEvent.
        /// </summary>
        public void UpdateSecretPermissionAsync(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner, object userState) {
            if ((this.UpdateSecretPermissionOperationCompleted == null)) {
                this.UpdateSecretPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecretPermissionOperationCompleted);
            }
            // This array must list the values in the same order as the synchronous
            // UpdateSecretPermission call.
            this.InvokeAsync("UpdateSecretPermission", new object[] {
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner}, this.UpdateSecretPermissionOperationCompleted, userState);
        }
        
        private void OnUpdateSecretPermissionOperationCompleted(object arg) {
            if ((this.UpdateSecretPermissionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results. Subscribers read the outcome from them
                // after checking Error.
                this.UpdateSecretPermissionCompletedEvent(this, new UpdateSecretPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call takes a single string, so the wrapped request holds one child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckInByKey", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckInByKey(string sessionKey) {
            // A null sessionKey is left out of the request, because this parameter has no
            // IsNullable flag.
            object[] results = this.Invoke("CheckInByKey", new object[] {
                        sessionKey});
            return ((WebServiceResult)(results[0]));
        }
        
        public void CheckInByKeyAsync(string sessionKey) {
            // With a null userState, overlapping CheckInByKey calls cannot be told apart when they
            // complete.
            this.CheckInByKeyAsync(sessionKey, null);
        }
        
        /// <summary>
        /// The callback is cached in CheckInByKeyOperationCompleted, and completion is raised through CheckInByKeyCompletedEvent.
        /// </summary>
        public void CheckInByKeyAsync(string sessionKey, object userState) {
            if ((this.CheckInByKeyOperationCompleted == null)) {
                this.CheckInByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInByKeyOperationCompleted);
            }
            // The same single-element array is used as in the synchronous call.
            this.InvokeAsync("CheckInByKey", new object[] {
                        sessionKey}, this.CheckInByKeyOperationCompleted, userState);
        }
        
        private void OnCheckInByKeyOperationCompleted(object arg) {
            if ((this.CheckInByKeyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event fires only if someone has subscribed when the callback runs, not when
                // the call started.
                this.CheckInByKeyCompletedEvent(this, new CheckInByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request has no arguments, so the reply depends only on how the server identifies
        /// this client's session or credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/WhoAmI", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfoResult WhoAmI() {
            object[] results = this.Invoke("WhoAmI", new object[0]);
            // UserInfoResult is specific to this call and is not shared with the other operations
            // here.
            return ((UserInfoResult)(results[0]));
        }
        
        public void WhoAmIAsync() {
            this.WhoAmIAsync(null);
        }
        
        /// <summary>
        /// The callback is cached in WhoAmIOperationCompleted, and completion is raised through WhoAmICompletedEvent.
        /// </summary>
        public void WhoAmIAsync(object userState) {
            if ((this.WhoAmIOperationCompleted == null)) {
                this.WhoAmIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWhoAmIOperationCompleted);
            }
            // An empty argument array is used, as in the synchronous WhoAmI.
            this.InvokeAsync("WhoAmI", new object[0], this.WhoAmIOperationCompleted, userState);
        }
        
        private void OnWhoAmIOperationCompleted(object arg) {
            if ((this.WhoAmICompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender and userState are passed through, so a handler can match this reply
                // to the call that caused it.
                this.WhoAmICompletedEvent(this, new WhoAmICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is another parameterless operation whose result type, GetAllGroupsResult, belongs
        /// to it alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAllGroups", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAllGroupsResult GetAllGroups() {
            object[] results = this.Invoke("GetAllGroups", new object[0]);
            // The whole group list comes back in one result object. No paging parameters are sent.
            return ((GetAllGroupsResult)(results[0]));
        }
        
        public void GetAllGroupsAsync() {
            this.GetAllGroupsAsync(null);
        }
        
        /// <summary>
        /// The callback is cached in GetAllGroupsOperationCompleted, and completion is raised through GetAllGroupsCompletedEvent.
        /// </summary>
        public void GetAllGroupsAsync(object userState) {
            if ((this.GetAllGroupsOperationCompleted == null)) {
                this.GetAllGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllGroupsOperationCompleted);
            }
            // This starts the call and returns at once. Completion is reported only through
            // GetAllGroupsCompletedEvent.
            this.InvokeAsync("GetAllGroups", new object[0], this.GetAllGroupsOperationCompleted, userState);
        }
        
        private void OnGetAllGroupsOperationCompleted(object arg) {
            if ((this.GetAllGroupsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllGroupsCompletedEvent(this, new GetAllGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both parameters are ints, so the userId-then-groupId order is a rule the compiler cannot
        /// enforce.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignUserToGroup", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignUserToGroup(int userId, int groupId) {
            // The array order must match the signature, or the user id is sent as the group id and
            // the group id as the user id.
            object[] results = this.Invoke("AssignUserToGroup", new object[] {
                        userId,
                        groupId});
            return ((WebServiceResult)(results[0]));
        }
        
        public void AssignUserToGroupAsync(int userId, int groupId) {
            this.AssignUserToGroupAsync(userId, groupId, null);
        }
        
        /// <summary>
        /// The callback is cached in AssignUserToGroupOperationCompleted, and completion is raised through AssignUserToGroupCompletedEvent.
        /// </summary>
        public void AssignUserToGroupAsync(int userId, int groupId, object userState) {
            if ((this.AssignUserToGroupOperationCompleted == null)) {
                this.AssignUserToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignUserToGroupOperationCompleted);
            }
            // The async path keeps the same userId, groupId order as the synchronous call.
            this.InvokeAsync("AssignUserToGroup", new object[] {
                        userId,
                        groupId}, this.AssignUserToGroupOperationCompleted, userState);
        }
        
        private void OnAssignUserToGroupOperationCompleted(object arg) {
            if ((this.AssignUserToGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures reach the subscriber through Error in the args. This handler throws
                // nothing for them.
                this.AssignUserToGroupCompletedEvent(this, new AssignUserToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call and the WithMachine variant share the SSHCredentialsResult type but use
        /// separate SOAPActions and request elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentials", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentials(int secretId) {
            // Only the secret id is sent, with no machine element.
            object[] results = this.Invoke("GetSSHLoginCredentials", new object[] {
                        secretId});
            return ((SSHCredentialsResult)(results[0]));
        }
        
        public void GetSSHLoginCredentialsAsync(int secretId) {
            this.GetSSHLoginCredentialsAsync(secretId, null);
        }
        
        /// <summary>
        /// The callback is cached in GetSSHLoginCredentialsOperationCompleted, and completion is raised through GetSSHLoginCredentialsCompletedEvent.
        /// </summary>
        public void GetSSHLoginCredentialsAsync(int secretId, object userState) {
            if ((this.GetSSHLoginCredentialsOperationCompleted == null)) {
                this.GetSSHLoginCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsOperationCompleted);
            }
            // The same one-element array is passed as in the synchronous call.
            this.InvokeAsync("GetSSHLoginCredentials", new object[] {
                        secretId}, this.GetSSHLoginCredentialsOperationCompleted, userState);
        }
        
        private void OnGetSSHLoginCredentialsOperationCompleted(object arg) {
            if ((this.GetSSHLoginCredentialsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply reaches only GetSSHLoginCredentialsCompletedEvent, never the
                // WithMachine event, even though both carry the same result type.
                this.GetSSHLoginCredentialsCompletedEvent(this, new GetSSHLoginCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This adds a machine string to the request. A null machine is left out of the request
        /// because it has no IsNullable flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentialsWithMachine", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentialsWithMachine(int secretId, string machine) {
            // Order is secretId then machine, matching the parameter list.
            object[] results = this.Invoke("GetSSHLoginCredentialsWithMachine", new object[] {
                        secretId,
                        machine});
            return ((SSHCredentialsResult)(results[0]));
        }
        
        public void GetSSHLoginCredentialsWithMachineAsync(int secretId, string machine) {
            this.GetSSHLoginCredentialsWithMachineAsync(secretId, machine, null);
        }
        
        /// <summary>
        /// The callback is cached in GetSSHLoginCredentialsWithMachineOperationCompleted, and completion is raised through GetSSHLoginCredentialsWithMachineCompletedEvent. This delegate is
        /// separate from the one used by GetSSHLoginCredentialsAsync, so their completions do not
        /// mix.
        /// </summary>
        public void GetSSHLoginCredentialsWithMachineAsync(int secretId, string machine, object userState) {
            if ((this.GetSSHLoginCredentialsWithMachineOperationCompleted == null)) {
                this.GetSSHLoginCredentialsWithMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsWithMachineOperationCompleted);
            }
            // Each overload of this operation builds the same two-element array in the same order.
            this.InvokeAsync("GetSSHLoginCredentialsWithMachine", new object[] {
                        secretId,
                        machine}, this.GetSSHLoginCredentialsWithMachineOperationCompleted, userState);
        }
        
        private void OnGetSSHLoginCredentialsWithMachineOperationCompleted(object arg) {
            if ((this.GetSSHLoginCredentialsWithMachineCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to this event see only calls started through
                // GetSSHLoginCredentialsWithMachineAsync.
                this.GetSSHLoginCredentialsWithMachineCompletedEvent(this, new GetSSHLoginCredentialsWithMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// includeInactiveUsers is sent as an explicit boolean element in every request, since a
        /// bool cannot be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchUsers", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUsersResult SearchUsers(string searchTerm, bool includeInactiveUsers) {
            // A null searchTerm is left out of the request instead of being sent as an empty
            // string.
            object[] results = this.Invoke("SearchUsers", new object[] {
                        searchTerm,
                        includeInactiveUsers});
            return ((GetUsersResult)(results[0]));
        }
        
        public void SearchUsersAsync(string searchTerm, bool includeInactiveUsers) {
            this.SearchUsersAsync(searchTerm, includeInactiveUsers, null);
        }
        
        /// <summary>
        /// The callback is cached in SearchUsersOperationCompleted, and completion is raised through SearchUsersCompletedEvent.
        /// </summary>
        public void SearchUsersAsync(string searchTerm, bool includeInactiveUsers, object userState) {
            if ((this.SearchUsersOperationCompleted == null)) {
                this.SearchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsersOperationCompleted);
            }
            // This array mirrors the synchronous SearchUsers call in content and order.
            this.InvokeAsync("SearchUsers", new object[] {
                        searchTerm,
                        includeInactiveUsers}, this.SearchUsersOperationCompleted, userState);
        }
        
        private void OnSearchUsersOperationCompleted(object arg) {
            if ((this.SearchUsersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetUsersResult, the return type of SearchUsers, is the typed result this
                // completion carries.
                this.SearchUsersCompletedEvent(this, new SearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetUser returns a GetUserResult, not the GetUsersResult that SearchUsers returns, even
        /// though the names are close.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserResult GetUser(int userId) {
            // Only the user id is sent.
            object[] results = this.Invoke("GetUser", new object[] {
                        userId});
            return ((GetUserResult)(results[0]));
        }
        
        public void GetUserAsync(int userId) {
            this.GetUserAsync(userId, null);
        }
        
        /// <summary>
        /// The callback is cached in GetUserOperationCompleted, and completion is raised through GetUserCompletedEvent.
        /// </summary>
        public void GetUserAsync(int userId, object userState) {
            if ((this.GetUserOperationCompleted == null)) {
                this.GetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOperationCompleted);
            }
            // The same one-element array is used as in GetUser.
            this.InvokeAsync("GetUser", new object[] {
                        userId}, this.GetUserOperationCompleted, userState);
        }
        
        private void OnGetUserOperationCompleted(object arg) {
            if ((this.GetUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCompletedEvent(this, new GetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole User object is serialized as one nested element, built from its public
        /// serializable members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateUserResult UpdateUser(User user) {
            // Whatever the User instance holds when Invoke runs is what gets serialized and sent.
            object[] results = this.Invoke("UpdateUser", new object[] {
                        user});
            // UpdateUserResult is a separate type from WebServiceResult, so callers cannot treat
            // it the same way as the other update calls.
            return ((UpdateUserResult)(results[0]));
        }
        
        public void UpdateUserAsync(User user) {
            // A null userState is passed, so completions from overlapping UpdateUser calls cannot
            // be matched to their requests.
            this.UpdateUserAsync(user, null);
        }
        
        /// <summary>
        /// The UpdateUser callback is created on first use and cached in
        /// UpdateUserOperationCompleted, so every later UpdateUserAsync call reuses the same
        /// delegate. The delegate wraps OnUpdateUserOperationCompleted, so any change to how UpdateUser
        /// completions are raised must be made there.
        /// </summary>
        public void UpdateUserAsync(User user, object userState) {
            if ((this.UpdateUserOperationCompleted == null)) {
                this.UpdateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserOperationCompleted);
            }
            // The User object is serialized when the request is sent, so changing it while the
            // call is pending may change what the server receives.
            this.InvokeAsync("UpdateUser", new object[] {
                        user}, this.UpdateUserOperationCompleted, userState);
        }
    }
}
