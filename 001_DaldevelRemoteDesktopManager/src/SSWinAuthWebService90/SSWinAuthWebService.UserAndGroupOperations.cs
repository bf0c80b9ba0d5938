/*
 * Exposes operations of a remote SOAP web service as typed methods on a partial client class. The
 * operations cover secret check-out settings, agents, custom audits, secret permissions, check-in
 * by session key, the current user, groups, SSH login credentials, and user search, read and
 * update. Each operation follows one pattern: a blocking method hands its arguments, in declared
 * order, to Invoke and casts the first result element to its typed result. An Async overload
 * without userState forwards null to a fuller overload, which lazily creates a per-operation
 * SendOrPostCallback and calls InvokeAsync. When the call finishes, that callback's handler
 * repacks the InvokeCompletedEventArgs into operation-specific event args and raises the matching
 * event if it has subscribers, so the cached callback and the event are state shared between each
 * Async overload and its handler.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the SOAP action and the XML namespaces of request and response.
        /// Wrapped style puts each argument inside a wrapper element named for the operation, as a
        /// child element named after its parameter. Literal use sends no SOAP encoding type data,
        /// so renaming a parameter here changes the element the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SetCheckOutEnabled", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult SetCheckOutEnabled(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> checkOutInterval) {
            // Invoke matches array positions to the parameters of the method named by the string,
            // so the array must list the arguments in the declared parameter order. It blocks
            // until the response arrives. An error response surfaces as a SoapException thrown
            // from here, and nothing in this method catches it.
            object[] results = this.Invoke("SetCheckOutEnabled", new object[] {
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval});
            // Index 0 holds the deserialized return element, and the cast assumes the response
            // produced a WebServiceResult there. A null element passes through unchanged.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event reports a null UserState and cannot be
        /// used to tell overlapping calls apart.
        /// </summary>
        public void SetCheckOutEnabledAsync(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval) {
            this.SetCheckOutEnabledAsync(secretId, setCheckOut, setPasswordChangeOnCheckIn, checkOutInterval, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The outcome, including any error, arrives only
        /// through OnSetCheckOutEnabledOperationCompleted.
        /// </summary>
        public void SetCheckOutEnabledAsync(int secretId, bool setCheckOut, bool setPasswordChangeOnCheckIn, System.Nullable<int> checkOutInterval, object userState) {
            // The callback delegate is built on the first async call and cached, so later calls
            // reuse the same instance rather than allocating one per request.
            if ((this.SetCheckOutEnabledOperationCompleted == null)) {
                this.SetCheckOutEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutEnabledOperationCompleted);
            }
            // InvokeAsync later invokes the cached callback with an InvokeCompletedEventArgs that
            // carries Results, Error, Cancelled and this same userState, which lets a caller match
            // a completion to its request.
            this.InvokeAsync("SetCheckOutEnabled", new object[] {
                        secretId,
                        setCheckOut,
                        setPasswordChangeOnCheckIn,
                        checkOutInterval}, this.SetCheckOutEnabledOperationCompleted, userState);
        }
        
        private void OnSetCheckOutEnabledOperationCompleted(object arg) {
            // With SetCheckOutEnabledCompleted null, the outcome is dropped, and so is any error. Nothing is thrown.
            if ((this.SetCheckOutEnabledCompleted != null)) {
                // The cast relies on this handler being reached only as the callback passed to
                // InvokeAsync, which always supplies an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args, and the sender is this client instance. Invoking the event calls each
                // subscriber in turn on the thread running this handler.
                this.SetCheckOutEnabledCompleted(this, new SetCheckOutEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAgents", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAgentsResult GetAgents() {
            // GetAgents takes no parameters, so an empty array is sent, and the request wrapper
            // carries no child elements.
            object[] results = this.Invoke("GetAgents", new object[0]);
            // The first result element is cast to GetAgentsResult, and a null element passes
            // through unchanged.
            return ((GetAgentsResult)(results[0]));
        }
        
        public void GetAgentsAsync() {
            // Forwards a null userState, so completions from overlapping calls made through this
            // overload look alike to subscribers.
            this.GetAgentsAsync(null);
        }
        
        public void GetAgentsAsync(object userState) {
            if ((this.GetAgentsOperationCompleted == null)) {
                this.GetAgentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentsOperationCompleted);
            }
            // This uses its own cached callback, GetAgentsOperationCompleted. Sharing a callback across operations would
            // raise the wrong completion event.
            this.InvokeAsync("GetAgents", new object[0], this.GetAgentsOperationCompleted, userState);
        }
        
        private void OnGetAgentsOperationCompleted(object arg) {
            // With no GetAgentsCompleted subscriber, the result and any error are dropped without
            // being thrown.
            if ((this.GetAgentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgentsCompleted(this, new GetAgentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignAgent", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignAgent(int secretId, int agentId) {
            // Both arguments are int, so passing them in swapped order compiles and sends each id
            // under the other parameter's element. The array order has to stay secretId then
            // agentId.
            object[] results = this.Invoke("AssignAgent", new object[] {
                        secretId,
                        agentId});
            return ((WebServiceResult)(results[0]));
        }
        
        public void AssignAgentAsync(int secretId, int agentId) {
            this.AssignAgentAsync(secretId, agentId, null);
        }
        
        /// <summary>
        /// The outcome is reported through AssignAgentCompleted, raised from
        /// OnAssignAgentOperationCompleted.
        /// </summary>
        public void AssignAgentAsync(int secretId, int agentId, object userState) {
            // The callback is created lazily once and reused by every later AssignAgentAsync call.
            if ((this.AssignAgentOperationCompleted == null)) {
                this.AssignAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignAgentOperationCompleted);
            }
            this.InvokeAsync("AssignAgent", new object[] {
                        secretId,
                        agentId}, this.AssignAgentOperationCompleted, userState);
        }
        
        private void OnAssignAgentOperationCompleted(object arg) {
            // With no AssignAgentCompleted subscriber, the outcome and any error are discarded.
            if ((this.AssignAgentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The userState given to AssignAgentAsync comes back here unchanged as UserState.
                this.AssignAgentCompleted(this, new AssignAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same namespaces and Wrapped Literal style as the other operations, so each of the
        /// six parameters becomes a child element named after it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecretCustomAudit", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddSecretCustomAudit(int secretId, string notes, string ipAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> referenceId, string ticketNumber, int userId) {
            // The six values follow the declared parameter order. Two strings and three ints sit
            // next to each other here, so a reordering would still compile and silently send
            // values under the wrong element names.
            object[] results = this.Invoke("AddSecretCustomAudit", new object[] {
                        secretId,
                        notes,
                        ipAddress,
                        referenceId,
                        ticketNumber,
                        userId});
            // The cast expects a WebServiceResult at index 0 and returns null unchanged if the
            // element is null.
            return ((WebServiceResult)(results[0]));
        }
        
        public void AddSecretCustomAuditAsync(int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId) {
            // Forwards null as userState to the seven-argument overload.
            this.AddSecretCustomAuditAsync(secretId, notes, ipAddress, referenceId, ticketNumber, userId, null);
        }
        
        public void AddSecretCustomAuditAsync(int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId, object userState) {
            // The callback is built on first use and cached for every later audit call.
            if ((this.AddSecretCustomAuditOperationCompleted == null)) {
                this.AddSecretCustomAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretCustomAuditOperationCompleted);
            }
            // The argument array repeats the synchronous method's order, because InvokeAsync maps
            // positions onto the parameters of the method named by the string.
            this.InvokeAsync("AddSecretCustomAudit", new object[] {
                        secretId,
                        notes,
                        ipAddress,
                        referenceId,
                        ticketNumber,
                        userId}, this.AddSecretCustomAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the audit completion only when AddSecretCustomAuditCompleted is set.
        /// </summary>
        private void OnAddSecretCustomAuditOperationCompleted(object arg) {
            if ((this.AddSecretCustomAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, Error, Cancelled and UserState exactly as
                // InvokeAsync reported them, with this client as the sender.
                this.AddSecretCustomAuditCompleted(this, new AddSecretCustomAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecretPermission", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateSecretPermission(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            // The array order must match the parameter list, because the three bool flags could be
            // reordered without any compile error.
            object[] results = this.Invoke("UpdateSecretPermission", new object[] {
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner});
            // The response's first element is cast to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        public void UpdateSecretPermissionAsync(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            // Forwards a null userState to the overload that takes one.
            this.UpdateSecretPermissionAsync(secretId, groupOrUserRecord, view, edit, owner, null);
        }
        
        public void UpdateSecretPermissionAsync(int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner, object userState) {
            // The callback is created once and reused, so every permission update completes
            // through the same handler.
            if ((this.UpdateSecretPermissionOperationCompleted == null)) {
                this.UpdateSecretPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecretPermissionOperationCompleted);
            }
            // The five arguments go to InvokeAsync in the same order as in the synchronous call.
            this.InvokeAsync("UpdateSecretPermission", new object[] {
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner}, this.UpdateSecretPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when UpdateSecretPermissionCompleted is non-null. Otherwise the outcome is discarded.
        /// </summary>
        private void OnUpdateSecretPermissionOperationCompleted(object arg) {
            if ((this.UpdateSecretPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The userState passed by the caller reappears as UserState in the raised event
                // args.
                this.UpdateSecretPermissionCompleted(this, new UpdateSecretPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckInByKey", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckInByKey(string sessionKey) {
            // The single-element array carries sessionKey as the operation's only argument.
            object[] results = this.Invoke("CheckInByKey", new object[] {
                        sessionKey});
            // The first result element is cast to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        public void CheckInByKeyAsync(string sessionKey) {
            this.CheckInByKeyAsync(sessionKey, null);
        }
        
        public void CheckInByKeyAsync(string sessionKey, object userState) {
            // The callback is built on the first CheckInByKeyAsync call and cached.
            if ((this.CheckInByKeyOperationCompleted == null)) {
                this.CheckInByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInByKeyOperationCompleted);
            }
            this.InvokeAsync("CheckInByKey", new object[] {
                        sessionKey}, this.CheckInByKeyOperationCompleted, userState);
        }
        
        private void OnCheckInByKeyOperationCompleted(object arg) {
            // With no CheckInByKeyCompleted subscriber, the result and any error are discarded
            // without being thrown.
            if ((this.CheckInByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInByKeyCompleted(this, new CheckInByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/WhoAmI", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfoResult WhoAmI() {
            // WhoAmI takes no arguments, so an empty array is sent and the response depends only
            // on what the client itself sends with the request.
            object[] results = this.Invoke("WhoAmI", new object[0]);
            // The first result element is cast to UserInfoResult.
            return ((UserInfoResult)(results[0]));
        }
        
        public void WhoAmIAsync() {
            this.WhoAmIAsync(null);
        }
        
        public void WhoAmIAsync(object userState) {
            // The callback is created once and shared by every WhoAmIAsync call.
            if ((this.WhoAmIOperationCompleted == null)) {
                this.WhoAmIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWhoAmIOperationCompleted);
            }
            this.InvokeAsync("WhoAmI", new object[0], this.WhoAmIOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when WhoAmICompleted is non-null.
        /// </summary>
        private void OnWhoAmIOperationCompleted(object arg) {
            if ((this.WhoAmICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the InvokeCompletedEventArgs fields, with this
                // client as the sender.
                this.WhoAmICompleted(this, new WhoAmICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAllGroups", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAllGroupsResult GetAllGroups() {
            // Sends an empty argument array, because GetAllGroups has no parameters.
            object[] results = this.Invoke("GetAllGroups", new object[0]);
            // The first result element is cast to GetAllGroupsResult.
            return ((GetAllGroupsResult)(results[0]));
        }
        
        public void GetAllGroupsAsync() {
            this.GetAllGroupsAsync(null);
        }
        
        public void GetAllGroupsAsync(object userState) {
            // The callback is created lazily and reused on later GetAllGroupsAsync calls.
            if ((this.GetAllGroupsOperationCompleted == null)) {
                this.GetAllGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllGroupsOperationCompleted);
            }
            this.InvokeAsync("GetAllGroups", new object[0], this.GetAllGroupsOperationCompleted, userState);
        }
        
        private void OnGetAllGroupsOperationCompleted(object arg) {
            // This operation's event carries the CompletedEvent suffix, so subscribers must attach
            // to GetAllGroupsCompletedEvent. With no subscriber, the outcome and any error are
            // dropped.
            if ((this.GetAllGroupsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllGroupsCompletedEvent(this, new GetAllGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignUserToGroup", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignUserToGroup(int userId, int groupId) {
            // Both ids are int, so the array must keep userId first and groupId second. Swapped
            // values would compile and assign the wrong pair.
            object[] results = this.Invoke("AssignUserToGroup", new object[] {
                        userId,
                        groupId});
            // The first result element is cast to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        public void AssignUserToGroupAsync(int userId, int groupId) {
            this.AssignUserToGroupAsync(userId, groupId, null);
        }
        
        public void AssignUserToGroupAsync(int userId, int groupId, object userState) {
            if ((this.AssignUserToGroupOperationCompleted == null)) {
                // The callback is built once and cached for this operation.
                this.AssignUserToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignUserToGroupOperationCompleted);
            }
            this.InvokeAsync("AssignUserToGroup", new object[] {
                        userId,
                        groupId}, this.AssignUserToGroupOperationCompleted, userState);
        }
        
        private void OnAssignUserToGroupOperationCompleted(object arg) {
            // Completion is raised through AssignUserToGroupCompletedEvent only when it has
            // subscribers. Otherwise any error is discarded.
            if ((this.AssignUserToGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignUserToGroupCompletedEvent(this, new AssignUserToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentials", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentials(int secretId) {
            // Only the secret id is sent, and SSHCredentialsWithMachine below adds a machine
            // argument for the same result type.
            object[] results = this.Invoke("GetSSHLoginCredentials", new object[] {
                        secretId});
            // The first result element is cast to SSHCredentialsResult.
            return ((SSHCredentialsResult)(results[0]));
        }
        
        public void GetSSHLoginCredentialsAsync(int secretId) {
            this.GetSSHLoginCredentialsAsync(secretId, null);
        }
        
        public void GetSSHLoginCredentialsAsync(int secretId, object userState) {
            // The callback is created on first use and reused by every later call.
            if ((this.GetSSHLoginCredentialsOperationCompleted == null)) {
                this.GetSSHLoginCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsOperationCompleted);
            }
            this.InvokeAsync("GetSSHLoginCredentials", new object[] {
                        secretId}, this.GetSSHLoginCredentialsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event args carry the credential result to every subscriber of GetSSHLoginCredentialsCompletedEvent.
        /// </summary>
        private void OnGetSSHLoginCredentialsOperationCompleted(object arg) {
            if ((this.GetSSHLoginCredentialsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args.
                this.GetSSHLoginCredentialsCompletedEvent(this, new GetSSHLoginCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentialsWithMachine", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentialsWithMachine(int secretId, string machine) {
            // The array keeps secretId first and machine second, matching the declared parameter
            // order.
            object[] results = this.Invoke("GetSSHLoginCredentialsWithMachine", new object[] {
                        secretId,
                        machine});
            // It returns the same SSHCredentialsResult type as GetSSHLoginCredentials.
            return ((SSHCredentialsResult)(results[0]));
        }
        
        public void GetSSHLoginCredentialsWithMachineAsync(int secretId, string machine) {
            this.GetSSHLoginCredentialsWithMachineAsync(secretId, machine, null);
        }
        
        public void GetSSHLoginCredentialsWithMachineAsync(int secretId, string machine, object userState) {
            // The callback is built once and cached for this operation.
            if ((this.GetSSHLoginCredentialsWithMachineOperationCompleted == null)) {
                this.GetSSHLoginCredentialsWithMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsWithMachineOperationCompleted);
            }
            this.InvokeAsync("GetSSHLoginCredentialsWithMachine", new object[] {
                        secretId,
                        machine}, this.GetSSHLoginCredentialsWithMachineOperationCompleted, userState);
        }
        
        private void OnGetSSHLoginCredentialsWithMachineOperationCompleted(object arg) {
            // With no GetSSHLoginCredentialsWithMachineCompletedEvent subscriber, the credentials
            // result and any error are discarded.
            if ((this.GetSSHLoginCredentialsWithMachineCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSSHLoginCredentialsWithMachineCompletedEvent(this, new GetSSHLoginCredentialsWithMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchUsers", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUsersResult SearchUsers(string searchTerm, bool includeInactiveUsers) {
            // Arguments follow the declared order, searchTerm then includeInactiveUsers.
            object[] results = this.Invoke("SearchUsers", new object[] {
                        searchTerm,
                        includeInactiveUsers});
            // The first result element is cast to GetUsersResult.
            return ((GetUsersResult)(results[0]));
        }
        
        public void SearchUsersAsync(string searchTerm, bool includeInactiveUsers) {
            this.SearchUsersAsync(searchTerm, includeInactiveUsers, null);
        }
        
        public void SearchUsersAsync(string searchTerm, bool includeInactiveUsers, object userState) {
            // The callback is created on the first SearchUsersAsync call and reused afterward.
            if ((this.SearchUsersOperationCompleted == null)) {
                this.SearchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsersOperationCompleted);
            }
            this.InvokeAsync("SearchUsers", new object[] {
                        searchTerm,
                        includeInactiveUsers}, this.SearchUsersOperationCompleted, userState);
        }
        
        private void OnSearchUsersOperationCompleted(object arg) {
            // Completion is raised through SearchUsersCompletedEvent only when it has subscribers.
            if ((this.SearchUsersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUsersCompletedEvent(this, new SearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserResult GetUser(int userId) {
            // The single int argument is wrapped in a one-element array.
            object[] results = this.Invoke("GetUser", new object[] {
                        userId});
            // The first result element is cast to GetUserResult.
            return ((GetUserResult)(results[0]));
        }
        
        public void GetUserAsync(int userId) {
            this.GetUserAsync(userId, null);
        }
        
        public void GetUserAsync(int userId, object userState) {
            if ((this.GetUserOperationCompleted == null)) {
                // The callback is created once and cached.
                this.GetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOperationCompleted);
            }
            this.InvokeAsync("GetUser", new object[] {
                        userId}, this.GetUserOperationCompleted, userState);
        }
        
        private void OnGetUserOperationCompleted(object arg) {
            // With no GetUserCompletedEvent subscriber, the result and any error are dropped.
            if ((this.GetUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCompletedEvent(this, new GetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateUser", RequestNamespace="urn:thesecretserver.com", ResponseNamespace="urn:thesecretserver.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateUserResult UpdateUser(User user) {
            // The user object is the only argument and goes in a one-element array.
            object[] results = this.Invoke("UpdateUser", new object[] {
                        user});
            // The first result element is cast to UpdateUserResult.
            return ((UpdateUserResult)(results[0]));
        }
        
        public void UpdateUserAsync(User user) {
            this.UpdateUserAsync(user, null);
        }
        
        public void UpdateUserAsync(User user, object userState) {
            // The callback is built on the first UpdateUserAsync call and reused by later calls.
            if ((this.UpdateUserOperationCompleted == null)) {
                this.UpdateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserOperationCompleted);
            }
            this.InvokeAsync("UpdateUser", new object[] {
                        user}, this.UpdateUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when UpdateUserCompletedEvent is non-null. The result, or its error, is otherwise lost.
        /// </summary>
        private void OnUpdateUserOperationCompleted(object arg) {
            if ((this.UpdateUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the outcome, error flag state and caller's userState, with
                // this client as the sender.
                this.UpdateUserCompletedEvent(this, new UpdateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
