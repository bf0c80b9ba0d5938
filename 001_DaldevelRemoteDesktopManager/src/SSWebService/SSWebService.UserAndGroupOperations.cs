/*
 * Client-side calls to a SOAP web service for agents, check-in, custom audits, secret permissions,
 * SSH login credentials, groups and users. Each operation comes as a blocking call and a pair of
 * event-based asynchronous overloads. A blocking call fills an object array with its arguments,
 * passes it with an operation name to Invoke, and casts the first result slot to the typed result.
 * The asynchronous overloads build the same array and call InvokeAsync with a SendOrPostCallback
 * cached in a per-operation field; when the request ends, the matching On...OperationCompleted
 * handler unpacks InvokeCompletedEventArgs and raises that operation's completed event. Operation
 * names come from bi.a and array sizes and slot indices from bj.c, and each blocking/asynchronous
 * pair passes the same keys to both.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService {
    public partial class SSWebService {
        /// <summary>
        /// Forwards with a null user state, so the completed event reports UserState as null;
        /// callers running several GetDependencies requests at once need the longer overload to
        /// tell the completions apart.
        /// </summary>
        public void GetDependenciesAsync(string token, int secretId) {
            GetDependenciesAsync(token, secretId, null);
        }

        /// <summary>
        /// Starts the request without blocking. The result is delivered only through
        /// GetDependenciesCompletedEvent, raised from OnGetDependenciesOperationCompleted once
        /// InvokeAsync finishes, and userState comes back unchanged in the event args.
        /// </summary>
        public void GetDependenciesAsync(string token, int secretId, object userState) {
            // The callback delegate is created on first use and cached in the field, so later
            // calls on this instance reuse one delegate instead of allocating one per request.
            if ((this.GetDependenciesOperationCompleted == null)) {
                this.GetDependenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDependenciesOperationCompleted);
            }
            // bi.a turns the numeric key into the operation name that InvokeAsync uses to find the
            // SOAP metadata of a method on this class; any blocking counterpart of this operation
            // must pass the same key.
            string methodName = global::bi.a(18208);
            // The array length and each slot index come from bj.c rather than literals.
            // InvokeAsync serializes the array by position against the attributed method's
            // parameters, so token and secretId must land in the slots that match their declared
            // order.
            object[] parameters = new object[global::bj.c(4)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            // InvokeAsync captures the SynchronizationContext current at this call and posts the
            // cached callback back through it, so in a UI application the completion handler runs
            // on the UI thread.
            this.InvokeAsync(methodName, parameters, this.GetDependenciesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler shared by every GetDependencies asynchronous call on this instance.
        /// The arg is the InvokeCompletedEventArgs built by InvokeAsync, carrying the raw result
        /// array or the error, the cancel flag and the caller's user state.
        /// </summary>
        private void OnGetDependenciesOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, including any exception
            // held in Error, so subscribe before starting the call.
            if ((this.GetDependenciesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged to the typed args
                // object. This handler inspects none of them, so a failed or cancelled call still
                // raises the event and the subscriber has to check Error and Cancelled itself.
                this.GetDependenciesCompletedEvent(this, new GetDependenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute fixes the SOAP action and the request and response namespaces. With
        /// literal use and wrapped style, the arguments are sent as child elements of one wrapper
        /// element. Invoke raises an exception for transport errors and SOAP faults, so this method
        /// returns only after a response has been parsed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAgents", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAgentsResult GetAgents(string token) {
            // Same bi.a key as GetAgentsAsync, so both paths name the same operation.
            string methodName = global::bi.a(17477);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = token;
            // Invoke blocks the calling thread until the response is received and deserialized
            // into the returned array.
            object[] results = this.Invoke(methodName, parameters);
            // The cast throws InvalidCastException if the slot holds some other type; a null in
            // the slot is returned as null.
            return ((GetAgentsResult)(results[global::bj.c(0)]));
        }

        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void GetAgentsAsync(string token) {
            GetAgentsAsync(token, null);
        }

        /// <summary>
        /// Asynchronous form of GetAgents. Only the token is sent, and the result arrives through
        /// GetAgentsCompletedEvent rather than as a return value.
        /// </summary>
        public void GetAgentsAsync(string token, object userState) {
            // Cached on the first call, as for the other operations here; the field belongs to the
            // instance, so each proxy object keeps its own delegate.
            if ((this.GetAgentsOperationCompleted == null)) {
                this.GetAgentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgentsOperationCompleted);
            }
            string methodName = global::bi.a(17477);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = token;
            this.InvokeAsync(methodName, parameters, this.GetAgentsOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion data in GetAgentsCompletedEventArgs for subscribers; the cast
        /// relies on arg being the InvokeCompletedEventArgs that InvokeAsync supplies.
        /// </summary>
        private void OnGetAgentsOperationCompleted(object arg) {
            if ((this.GetAgentsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgentsCompletedEvent(this, new GetAgentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the token, the secret id and the agent id in that positional order. The response
        /// is cast to the general WebServiceResult rather than an operation-specific type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignAgent", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignAgent(string token, int secretId, int agentId) {
            string methodName = global::bi.a(17487);
            // Three arguments share one array. Its length and the slots for token, secretId and
            // agentId all come from bj.c, and AssignAgentAsync repeats the same calls so both
            // paths build identical requests.
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            parameters[global::bj.c(4)] = agentId;
            // Blocks until the response arrives; exceptions from the request surface here to the
            // caller.
            object[] results = this.Invoke(methodName, parameters);
            return ((WebServiceResult)(results[global::bj.c(0)]));
        }

        /// <summary>
        /// Forwards with a null userState; the outcome reaches AssignAgentCompletedEvent.
        /// </summary>
        public void AssignAgentAsync(string token, int secretId, int agentId) {
            AssignAgentAsync(token, secretId, agentId, null);
        }

        /// <summary>
        /// Builds the same three-slot request as AssignAgent and returns at once; the outcome is
        /// reported only through AssignAgentCompletedEvent.
        /// </summary>
        public void AssignAgentAsync(string token, int secretId, int agentId, object userState) {
            if ((this.AssignAgentOperationCompleted == null)) {
                this.AssignAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignAgentOperationCompleted);
            }
            string methodName = global::bi.a(17487);
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            parameters[global::bj.c(4)] = agentId;
            this.InvokeAsync(methodName, parameters, this.AssignAgentOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AssignAgentCompletedEvent with the raw completion data, on the context captured
        /// when AssignAgentAsync was called.
        /// </summary>
        private void OnAssignAgentOperationCompleted(object arg) {
            if ((this.AssignAgentCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignAgentCompletedEvent(this, new AssignAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a token and a secret id and returns the WebServiceResult. CheckInByKey below
        /// targets a different operation that takes a session key and no token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckIn", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckIn(string token, int secretId) {
            string methodName = global::bi.a(17957);
            // Two-slot request built with the same bj.c keys that GetDependenciesAsync, GetUser
            // and GetSSHLoginCredentials use for their token-plus-integer arguments.
            object[] parameters = new object[global::bj.c(4)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            object[] results = this.Invoke(methodName, parameters);
            return ((WebServiceResult)(results[global::bj.c(0)]));
        }

        public void CheckInAsync(string token, int secretId) {
            CheckInAsync(token, secretId, null);
        }

        /// <summary>
        /// Non-blocking form of CheckIn. Several calls can be in flight at once, all sharing the
        /// cached CheckInOperationCompleted callback, and only userState tells their completions
        /// apart.
        /// </summary>
        public void CheckInAsync(string token, int secretId, object userState) {
            if ((this.CheckInOperationCompleted == null)) {
                this.CheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInOperationCompleted);
            }
            string methodName = global::bi.a(17957);
            object[] parameters = new object[global::bj.c(4)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            this.InvokeAsync(methodName, parameters, this.CheckInOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CheckInCompletedEvent; the handler keeps no state between calls.
        /// </summary>
        private void OnCheckInOperationCompleted(object arg) {
            if ((this.CheckInCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInCompletedEvent(this, new CheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends seven values. referenceId is nullable and its XML element is marked IsNullable, so
        /// the serializer writes a null as an element flagged xsi:nil instead of leaving it out of
        /// the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecretCustomAudit", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddSecretCustomAudit(string token, int secretId, string notes, string ipAddress, [System.Xml.Serialization.XmlElement(IsNullable = true)] int? referenceId, string ticketNumber, int userId) {
            string methodName = global::bi.a(17499);
            // The keys passed to bj.c here are not a running count of the argument list. Keep each
            // argument paired with the same key in this method and in AddSecretCustomAuditAsync,
            // because the two must build identical arrays.
            object[] parameters = new object[global::bj.c(24)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            parameters[global::bj.c(4)] = notes;
            parameters[global::bj.c(10)] = ipAddress;
            // Boxing an int? with no value yields a null reference, so an absent referenceId
            // becomes a null slot and is then serialized per the IsNullable setting.
            parameters[global::bj.c(9)] = referenceId;
            parameters[global::bj.c(16)] = ticketNumber;
            parameters[global::bj.c(15)] = userId;
            object[] results = this.Invoke(methodName, parameters);
            return ((WebServiceResult)(results[global::bj.c(0)]));
        }

        /// <summary>
        /// Forwards all seven values and a null userState.
        /// </summary>
        public void AddSecretCustomAuditAsync(string token, int secretId, string notes, string ipAddress, int? referenceId, string ticketNumber, int userId) {
            AddSecretCustomAuditAsync(token, secretId, notes, ipAddress, referenceId, ticketNumber, userId, null);
        }

        /// <summary>
        /// Mirrors AddSecretCustomAudit slot for slot and returns immediately; the outcome comes
        /// back through AddSecretCustomAuditCompletedEvent.
        /// </summary>
        public void AddSecretCustomAuditAsync(string token, int secretId, string notes, string ipAddress, int? referenceId, string ticketNumber, int userId, object userState) {
            if ((this.AddSecretCustomAuditOperationCompleted == null)) {
                this.AddSecretCustomAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretCustomAuditOperationCompleted);
            }
            string methodName = global::bi.a(17499);
            object[] parameters = new object[global::bj.c(24)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            parameters[global::bj.c(4)] = notes;
            parameters[global::bj.c(10)] = ipAddress;
            parameters[global::bj.c(9)] = referenceId;
            parameters[global::bj.c(16)] = ticketNumber;
            parameters[global::bj.c(15)] = userId;
            this.InvokeAsync(methodName, parameters, this.AddSecretCustomAuditOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the raw completion data to AddSecretCustomAuditCompletedEventArgs. Error is not
        /// checked here, so failures still reach subscribers as an event.
        /// </summary>
        private void OnAddSecretCustomAuditOperationCompleted(object arg) {
            if ((this.AddSecretCustomAuditCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSecretCustomAuditCompletedEvent(this, new AddSecretCustomAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a GroupOrUserRecord, which the XML serializer writes as a nested element, together
        /// with three separate booleans. This method does not check the flag combination and passes
        /// the flags as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecretPermission", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateSecretPermission(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            string methodName = global::bi.a(17518);
            // Six slots; the bj.c keys for size and for each index are mirrored exactly in
            // UpdateSecretPermissionAsync.
            object[] parameters = new object[global::bj.c(15)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            // A null groupOrUserRecord is not rejected here; it goes into the array as a null
            // slot.
            parameters[global::bj.c(4)] = groupOrUserRecord;
            parameters[global::bj.c(10)] = view;
            parameters[global::bj.c(9)] = edit;
            parameters[global::bj.c(16)] = owner;
            object[] results = this.Invoke(methodName, parameters);
            return ((WebServiceResult)(results[global::bj.c(0)]));
        }

        public void UpdateSecretPermissionAsync(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner) {
            UpdateSecretPermissionAsync(token, secretId, groupOrUserRecord, view, edit, owner, null);
        }

        /// <summary>
        /// Asynchronous counterpart that returns without waiting; the result reaches
        /// UpdateSecretPermissionCompletedEvent.
        /// </summary>
        public void UpdateSecretPermissionAsync(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner, object userState) {
            if ((this.UpdateSecretPermissionOperationCompleted == null)) {
                this.UpdateSecretPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecretPermissionOperationCompleted);
            }
            string methodName = global::bi.a(17518);
            object[] parameters = new object[global::bj.c(15)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            parameters[global::bj.c(4)] = groupOrUserRecord;
            parameters[global::bj.c(10)] = view;
            parameters[global::bj.c(9)] = edit;
            parameters[global::bj.c(16)] = owner;
            this.InvokeAsync(methodName, parameters, this.UpdateSecretPermissionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateSecretPermissionCompletedEvent only when there is a subscriber; otherwise
        /// the outcome is discarded.
        /// </summary>
        private void OnUpdateSecretPermissionOperationCompleted(object arg) {
            if ((this.UpdateSecretPermissionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSecretPermissionCompletedEvent(this, new UpdateSecretPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other operations here, sends no token; the session key is the only value
        /// placed in the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckInByKey", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckInByKey(string sessionKey) {
            string methodName = global::bi.a(17415);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = sessionKey;
            object[] results = this.Invoke(methodName, parameters);
            return ((WebServiceResult)(results[global::bj.c(0)]));
        }

        public void CheckInByKeyAsync(string sessionKey) {
            CheckInByKeyAsync(sessionKey, null);
        }

        /// <summary>
        /// Asynchronous form that shares nothing with CheckInAsync: it has its own cached callback
        /// field and its own completed event.
        /// </summary>
        public void CheckInByKeyAsync(string sessionKey, object userState) {
            if ((this.CheckInByKeyOperationCompleted == null)) {
                this.CheckInByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInByKeyOperationCompleted);
            }
            string methodName = global::bi.a(17415);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = sessionKey;
            this.InvokeAsync(methodName, parameters, this.CheckInByKeyOperationCompleted, userState);
        }

        private void OnCheckInByKeyOperationCompleted(object arg) {
            if ((this.CheckInByKeyCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInByKeyCompletedEvent(this, new CheckInByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only the token; the first result slot is cast to UserInfoResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/WhoAmI", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfoResult WhoAmI(string token) {
            string methodName = global::bi.a(17426);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = token;
            object[] results = this.Invoke(methodName, parameters);
            return ((UserInfoResult)(results[global::bj.c(0)]));
        }

        public void WhoAmIAsync(string token) {
            WhoAmIAsync(token, null);
        }

        /// <summary>
        /// Result arrives on WhoAmICompletedEvent, on the context captured at this call.
        /// </summary>
        public void WhoAmIAsync(string token, object userState) {
            if ((this.WhoAmIOperationCompleted == null)) {
                this.WhoAmIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWhoAmIOperationCompleted);
            }
            string methodName = global::bi.a(17426);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = token;
            this.InvokeAsync(methodName, parameters, this.WhoAmIOperationCompleted, userState);
        }

        private void OnWhoAmIOperationCompleted(object arg) {
            if ((this.WhoAmICompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WhoAmICompletedEvent(this, new WhoAmICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only the token, with no filter or paging argument; the whole reply is cast to one
        /// GetAllGroupsResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAllGroups", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAllGroupsResult GetAllGroups(string token) {
            string methodName = global::bi.a(17435);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = token;
            object[] results = this.Invoke(methodName, parameters);
            return ((GetAllGroupsResult)(results[global::bj.c(0)]));
        }

        public void GetAllGroupsAsync(string token) {
            GetAllGroupsAsync(token, null);
        }

        public void GetAllGroupsAsync(string token, object userState) {
            if ((this.GetAllGroupsOperationCompleted == null)) {
                this.GetAllGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllGroupsOperationCompleted);
            }
            string methodName = global::bi.a(17435);
            object[] parameters = new object[global::bj.c(1)];
            parameters[global::bj.c(0)] = token;
            this.InvokeAsync(methodName, parameters, this.GetAllGroupsOperationCompleted, userState);
        }

        private void OnGetAllGroupsOperationCompleted(object arg) {
            if ((this.GetAllGroupsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllGroupsCompletedEvent(this, new GetAllGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// userId goes in the second slot and groupId in the third. Because both are int, a call
        /// site with the two swapped still compiles, so callers must keep the order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignUserToGroup", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignUserToGroup(string token, int userId, int groupId) {
            string methodName = global::bi.a(17446);
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = userId;
            parameters[global::bj.c(4)] = groupId;
            object[] results = this.Invoke(methodName, parameters);
            return ((WebServiceResult)(results[global::bj.c(0)]));
        }

        public void AssignUserToGroupAsync(string token, int userId, int groupId) {
            AssignUserToGroupAsync(token, userId, groupId, null);
        }

        /// <summary>
        /// Returns at once; completion arrives on AssignUserToGroupCompletedEvent.
        /// </summary>
        public void AssignUserToGroupAsync(string token, int userId, int groupId, object userState) {
            if ((this.AssignUserToGroupOperationCompleted == null)) {
                this.AssignUserToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignUserToGroupOperationCompleted);
            }
            string methodName = global::bi.a(17446);
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = userId;
            parameters[global::bj.c(4)] = groupId;
            this.InvokeAsync(methodName, parameters, this.AssignUserToGroupOperationCompleted, userState);
        }

        private void OnAssignUserToGroupOperationCompleted(object arg) {
            if ((this.AssignUserToGroupCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignUserToGroupCompletedEvent(this, new AssignUserToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This variant sends only the token and the secret id, while
        /// GetSSHLoginCredentialsWithMachine adds a machine string in a third slot and targets its
        /// own operation. Both cast their result to SSHCredentialsResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentials", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentials(string token, int secretId) {
            string methodName = global::bi.a(17464);
            object[] parameters = new object[global::bj.c(4)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            object[] results = this.Invoke(methodName, parameters);
            return ((SSHCredentialsResult)(results[global::bj.c(0)]));
        }

        public void GetSSHLoginCredentialsAsync(string token, int secretId) {
            GetSSHLoginCredentialsAsync(token, secretId, null);
        }

        public void GetSSHLoginCredentialsAsync(string token, int secretId, object userState) {
            if ((this.GetSSHLoginCredentialsOperationCompleted == null)) {
                this.GetSSHLoginCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsOperationCompleted);
            }
            string methodName = global::bi.a(17464);
            object[] parameters = new object[global::bj.c(4)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            this.InvokeAsync(methodName, parameters, this.GetSSHLoginCredentialsOperationCompleted, userState);
        }

        private void OnGetSSHLoginCredentialsOperationCompleted(object arg) {
            if ((this.GetSSHLoginCredentialsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSSHLoginCredentialsCompletedEvent(this, new GetSSHLoginCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// machine is sent as given: a null or empty string goes into its slot unchanged, and
        /// nothing is validated here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentialsWithMachine", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentialsWithMachine(string token, int secretId, string machine) {
            string methodName = global::bi.a(17873);
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            parameters[global::bj.c(4)] = machine;
            object[] results = this.Invoke(methodName, parameters);
            return ((SSHCredentialsResult)(results[global::bj.c(0)]));
        }

        public void GetSSHLoginCredentialsWithMachineAsync(string token, int secretId, string machine) {
            GetSSHLoginCredentialsWithMachineAsync(token, secretId, machine, null);
        }

        /// <summary>
        /// Builds the same three-slot request as the blocking call; the outcome reaches
        /// GetSSHLoginCredentialsWithMachineCompletedEvent.
        /// </summary>
        public void GetSSHLoginCredentialsWithMachineAsync(string token, int secretId, string machine, object userState) {
            if ((this.GetSSHLoginCredentialsWithMachineOperationCompleted == null)) {
                this.GetSSHLoginCredentialsWithMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsWithMachineOperationCompleted);
            }
            string methodName = global::bi.a(17873);
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = secretId;
            parameters[global::bj.c(4)] = machine;
            this.InvokeAsync(methodName, parameters, this.GetSSHLoginCredentialsWithMachineOperationCompleted, userState);
        }

        private void OnGetSSHLoginCredentialsWithMachineOperationCompleted(object arg) {
            if ((this.GetSSHLoginCredentialsWithMachineCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSSHLoginCredentialsWithMachineCompletedEvent(this, new GetSSHLoginCredentialsWithMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// searchTerm is neither trimmed nor checked, so an empty or null term goes to the service
        /// as is. includeInactiveUsers is sent as a plain boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchUsers", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUsersResult SearchUsers(string token, string searchTerm, bool includeInactiveUsers) {
            string methodName = global::bi.a(17907);
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = searchTerm;
            parameters[global::bj.c(4)] = includeInactiveUsers;
            object[] results = this.Invoke(methodName, parameters);
            return ((GetUsersResult)(results[global::bj.c(0)]));
        }

        public void SearchUsersAsync(string token, string searchTerm, bool includeInactiveUsers) {
            SearchUsersAsync(token, searchTerm, includeInactiveUsers, null);
        }

        /// <summary>
        /// Same slots and keys as SearchUsers; the result arrives through SearchUsersCompletedEvent
        /// as SearchUsersCompletedEventArgs.
        /// </summary>
        public void SearchUsersAsync(string token, string searchTerm, bool includeInactiveUsers, object userState) {
            if ((this.SearchUsersOperationCompleted == null)) {
                this.SearchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsersOperationCompleted);
            }
            string methodName = global::bi.a(17907);
            object[] parameters = new object[global::bj.c(10)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = searchTerm;
            parameters[global::bj.c(4)] = includeInactiveUsers;
            this.InvokeAsync(methodName, parameters, this.SearchUsersOperationCompleted, userState);
        }

        private void OnSearchUsersOperationCompleted(object arg) {
            if ((this.SearchUsersCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs;
                invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUsersCompletedEvent(this, new SearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the token and one user id; the reply is cast to GetUserResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetUser", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserResult GetUser(string token, int userId) {
            string methodName = global::bi.a(17919);
            object[] parameters = new object[global::bj.c(4)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = userId;
            object[] results = this.Invoke(methodName, parameters);
            return ((GetUserResult)(results[global::bj.c(0)]));
        }

        public void GetUserAsync(string token, int userId) {
            GetUserAsync(token, userId, null);
        }

        /// <summary>
        /// Returns immediately; the result reaches GetUserCompletedEvent.
        /// </summary>
        public void GetUserAsync(string token, int userId, object userState) {
            if ((this.GetUserOperationCompleted == null)) {
                this.GetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOperationCompleted);
            }
            string methodName = global::bi.a(17919);
            object[] parameters = new object[global::bj.c(4)];
            parameters[global::bj.c(0)] = token;
            parameters[global::bj.c(1)] = userId;
            this.InvokeAsync(methodName, parameters, this.GetUserOperationCompleted, userState);
        }

        /// <summary>
        /// Declares and casts invokeArgs in one statement, unlike the other handlers, with the same
        /// effect.
        /// </summary>
        private void OnGetUserOperationCompleted(object arg) {
            if ((this.GetUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCompletedEvent(this, new GetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
