/*
 * Exposes a set of remote SOAP operations on a SoapHttpClientProtocol proxy, each in a blocking
 * form and an event-based asynchronous form. The blocking form packs its arguments into an object
 * array in declared order, passes it to Invoke under the operation name, and casts element 0 of
 * the returned array to the result type. The asynchronous form creates one SendOrPostCallback per
 * operation on first use, keeps it in a field for later calls, and starts InvokeAsync with the
 * caller's state object. When the call ends, the matching On…Completed method raises that
 * operation's completion event if a handler is attached, wrapping the base-class results, error,
 * cancellation flag and state in a typed argument object.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Web.Services.Description;

namespace Daldevel.RemoteDesktopManager.SSWebService90
{
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Runs when an asynchronous GetAgents call finishes and passes Results, Error, Cancelled
        /// and UserState on unchanged in a GetAgentsCompletedEventArgs, the same relay pattern
        /// every completion method below follows.
        /// </summary>
        private void OnGetAgentsOperationCompleted(object arg)
        {
            // With no handler attached the completion is dropped: the result is not stored
            // anywhere and an error from the call is not rethrown.
            if ((this.GetAgentsCompletedEvent != null))
            {
                // The cast expects the InvokeCompletedEventArgs that InvokeAsync hands to its
                // callback; any other argument type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so one handler can serve several proxy instances
                // and still tell them apart.
                this.GetAgentsCompletedEvent(this, new GetAgentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute binds this method to its SOAP action URI and to literal, wrapped messages:
        /// the request body is one element named after the operation in the given namespace, with
        /// one child per parameter, so renaming a parameter changes the XML that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignAgent", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignAgent(string token, int secretId, int agentId)
        {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // equal the method name exactly; the call blocks until the response is read and throws
            // a SoapException when the server returns a fault.
            object[] results = this.Invoke("AssignAgent", new object[] {
                        token,
                        secretId,
                        agentId});
            // Element 0 holds the operation's return value; a null element passes through the cast
            // as null, so callers must test the result before reading it.
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Passes a null state, which the base class does not check for uniqueness, so several
        /// calls may be pending at once but handlers cannot tell them apart by UserState.
        /// </summary>
        public void AssignAgentAsync(string token, int secretId, int agentId)
        {
            this.AssignAgentAsync(token, secretId, agentId, null);
        }

        /// <summary>
        /// userState comes back unchanged as UserState in the completion event, which is how a
        /// handler matches a result to its request; a non-null state must not be reused while an
        /// earlier call with it is still pending on this proxy.
        /// </summary>
        public void AssignAgentAsync(string token, int secretId, int agentId, object userState)
        {
            // The delegate is built once and kept in the field, so every later AssignAgent call
            // reuses it rather than allocating a new callback.
            if ((this.AssignAgentOperationCompleted == null))
            {
                // The callback is bound to this instance, so completions always raise this proxy's
                // event and never another instance's.
                this.AssignAgentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignAgentOperationCompleted);
            }
            // InvokeAsync returns at once, and the result arrives through
            // OnAssignAgentOperationCompleted via AssignAgentOperationCompleted. The argument order must match the blocking
            // AssignAgent call exactly.
            this.InvokeAsync("AssignAgent", new object[] {
                        token,
                        secretId,
                        agentId}, this.AssignAgentOperationCompleted, userState);
        }

        /// <summary>
        /// A failed or cancelled call still reaches this method and still raises the event, with
        /// Error or Cancelled set instead of a usable result.
        /// </summary>
        private void OnAssignAgentOperationCompleted(object arg)
        {
            if ((this.AssignAgentCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignAgentCompletedEvent(this, new AssignAgentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped, literal binding as AssignAgent; only the action URI, the operation name
        /// and the two parameters differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckIn", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckIn(string token, int secretId)
        {
            // The array order token, secretId is the order in which the values are written into
            // the request body; the two differ in type, so a swap would not compile.
            object[] results = this.Invoke("CheckIn", new object[] {
                        token,
                        secretId});
            // Element 0 is the WebServiceResult for the check-in; a null element stays null after
            // the cast.
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state; see the four-argument overload for how the state is used.
        /// </summary>
        public void CheckInAsync(string token, int secretId)
        {
            this.CheckInAsync(token, secretId, null);
        }

        /// <summary>
        /// The state object is returned untouched in CheckInCompletedEventArgs and is never sent to
        /// the server.
        /// </summary>
        public void CheckInAsync(string token, int secretId, object userState)
        {
            if ((this.CheckInOperationCompleted == null))
            {
                this.CheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInOperationCompleted);
            }
            // Argument order must match the blocking CheckIn, because InvokeAsync maps the values
            // onto the same parameter metadata by position.
            this.InvokeAsync("CheckIn", new object[] {
                        token,
                        secretId}, this.CheckInOperationCompleted, userState);
        }

        /// <summary>
        /// Relays CheckIn completions; when no handler is attached, the outcome, including any
        /// error, is discarded.
        /// </summary>
        private void OnCheckInOperationCompleted(object arg)
        {
            if ((this.CheckInCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInCompletedEvent(this, new CheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// referenceId carries IsNullable = true, so when it has no value the serializer still
        /// writes its element, marked as nil, rather than leaving it out; the asynchronous
        /// overloads lack the attribute but share this metadata, because InvokeAsync looks it up by
        /// the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecretCustomAudit", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AddSecretCustomAudit(string token, int secretId, string notes, string ipAddress, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> referenceId, string ticketNumber, int userId)
        {
            // Seven values are sent by position; notes, ipAddress and ticketNumber are all
            // strings, so swapping any two would compile but send each value under the other's
            // element.
            object[] results = this.Invoke("AddSecretCustomAudit", new object[] {
                        token,
                        secretId,
                        notes,
                        ipAddress,
            referenceId,
                        ticketNumber,
                        userId});
            // The returned WebServiceResult reports the outcome of recording the audit entry; a
            // null element stays null.
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Forwards all seven arguments with a null state, keeping the same order as the blocking
        /// call.
        /// </summary>
        public void AddSecretCustomAuditAsync(string token, int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId)
        {
            this.AddSecretCustomAuditAsync(token, secretId, notes, ipAddress, referenceId, ticketNumber, userId, null);
        }

        /// <summary>
        /// userState travels only through the completion event and is never added to the request
        /// array.
        /// </summary>
        public void AddSecretCustomAuditAsync(string token, int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId, object userState)
        {
            if ((this.AddSecretCustomAuditOperationCompleted == null))
            {
                this.AddSecretCustomAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretCustomAuditOperationCompleted);
            }
            // The array must stay identical to the one in the blocking AddSecretCustomAudit,
            // including referenceId in fifth place, or the values land under the wrong elements.
            this.InvokeAsync("AddSecretCustomAudit", new object[] {
                        token,
                        secretId,
                        notes,
                        ipAddress,
            referenceId,
                        ticketNumber,
                        userId}, this.AddSecretCustomAuditOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AddSecretCustomAuditCompletedEvent only when a handler is attached; otherwise the
        /// outcome is lost.
        /// </summary>
        private void OnAddSecretCustomAuditOperationCompleted(object arg)
        {
            if ((this.AddSecretCustomAuditCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSecretCustomAuditCompletedEvent(this, new AddSecretCustomAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// groupOrUserRecord is serialized as a nested element, while view, edit and owner go out
        /// as three separate booleans that are always present, since bool cannot be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecretPermission", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult UpdateSecretPermission(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner)
        {
            // view, edit and owner are all bool, so reordering them here would compile yet grant a
            // different permission from the one the caller meant.
            object[] results = this.Invoke("UpdateSecretPermission", new object[] {
                        token,
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner});
            // Element 0 is the WebServiceResult for the permission change; a null element stays
            // null.
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Forwards the six arguments with a null state.
        /// </summary>
        public void UpdateSecretPermissionAsync(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner)
        {
            this.UpdateSecretPermissionAsync(token, secretId, groupOrUserRecord, view, edit, owner, null);
        }

        /// <summary>
        /// The state object identifies this permission update in the completion event; a non-null
        /// one must be unique among pending calls.
        /// </summary>
        public void UpdateSecretPermissionAsync(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner, object userState)
        {
            if ((this.UpdateSecretPermissionOperationCompleted == null))
            {
                this.UpdateSecretPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecretPermissionOperationCompleted);
            }
            // Same positional order as the blocking UpdateSecretPermission; the three flags in
            // particular must not be swapped.
            this.InvokeAsync("UpdateSecretPermission", new object[] {
                        token,
                        secretId,
                        groupOrUserRecord,
                        view,
                        edit,
                        owner}, this.UpdateSecretPermissionOperationCompleted, userState);
        }

        /// <summary>
        /// Relays UpdateSecretPermission completions unchanged to any attached handler.
        /// </summary>
        private void OnUpdateSecretPermissionOperationCompleted(object arg)
        {
            if ((this.UpdateSecretPermissionCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSecretPermissionCompletedEvent(this, new UpdateSecretPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike CheckIn, this takes only a session key and no token, so the request carries just
        /// that one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckInByKey", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult CheckInByKey(string sessionKey)
        {
            // A single-element array; sessionKey is sent as the only child of the wrapper element.
            object[] results = this.Invoke("CheckInByKey", new object[] {
                        sessionKey});
            // Element 0 is the WebServiceResult of the key-based check-in.
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void CheckInByKeyAsync(string sessionKey)
        {
            this.CheckInByKeyAsync(sessionKey, null);
        }

        /// <summary>
        /// The state object is echoed back in CheckInByKeyCompletedEventArgs.
        /// </summary>
        public void CheckInByKeyAsync(string sessionKey, object userState)
        {
            if ((this.CheckInByKeyOperationCompleted == null))
            {
                this.CheckInByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInByKeyOperationCompleted);
            }
            // Mirrors the blocking call with the one-element argument array.
            this.InvokeAsync("CheckInByKey", new object[] {
                        sessionKey}, this.CheckInByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Relays CheckInByKey completions; with no handler attached the result is dropped.
        /// </summary>
        private void OnCheckInByKeyOperationCompleted(object arg)
        {
            if ((this.CheckInByKeyCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInByKeyCompletedEvent(this, new CheckInByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns UserInfoResult rather than WebServiceResult, so the cast below and the
        /// completion argument type differ from the operations above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/WhoAmI", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfoResult WhoAmI(string token)
        {
            // Only the token is sent; the reply describes the user the token belongs to.
            object[] results = this.Invoke("WhoAmI", new object[] {
                        token});
            // Casting element 0 to UserInfoResult; a null element stays null.
            return ((UserInfoResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void WhoAmIAsync(string token)
        {
            this.WhoAmIAsync(token, null);
        }

        /// <summary>
        /// The callback field for WhoAmI is separate from every other operation's, so its
        /// completions cannot reach another operation's event.
        /// </summary>
        public void WhoAmIAsync(string token, object userState)
        {
            if ((this.WhoAmIOperationCompleted == null))
            {
                this.WhoAmIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWhoAmIOperationCompleted);
            }
            this.InvokeAsync("WhoAmI", new object[] {
                        token}, this.WhoAmIOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the base-class results in WhoAmICompletedEventArgs and raises the event when a
        /// handler is attached.
        /// </summary>
        private void OnWhoAmIOperationCompleted(object arg)
        {
            if ((this.WhoAmICompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WhoAmICompletedEvent(this, new WhoAmICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the token and returns a GetAllGroupsResult; no filter is sent, so the server
        /// decides which groups to list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAllGroups", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAllGroupsResult GetAllGroups(string token)
        {
            object[] results = this.Invoke("GetAllGroups", new object[] {
                        token});
            // Element 0 is cast to GetAllGroupsResult; a null element stays null.
            return ((GetAllGroupsResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void GetAllGroupsAsync(string token)
        {
            this.GetAllGroupsAsync(token, null);
        }

        /// <summary>
        /// The state object is echoed back in GetAllGroupsCompletedEventArgs.
        /// </summary>
        public void GetAllGroupsAsync(string token, object userState)
        {
            if ((this.GetAllGroupsOperationCompleted == null))
            {
                this.GetAllGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllGroupsOperationCompleted);
            }
            this.InvokeAsync("GetAllGroups", new object[] {
                        token}, this.GetAllGroupsOperationCompleted, userState);
        }

        /// <summary>
        /// Relays GetAllGroups completions unchanged to any attached handler.
        /// </summary>
        private void OnGetAllGroupsOperationCompleted(object arg)
        {
            if ((this.GetAllGroupsCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllGroupsCompletedEvent(this, new GetAllGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding pattern; the two ids are plain ints, so nothing here checks that they refer
        /// to an existing user or group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignUserToGroup", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult AssignUserToGroup(string token, int userId, int groupId)
        {
            // userId and groupId are both int, so swapping them would compile but assign the wrong
            // entity; the order must match the parameter list.
            object[] results = this.Invoke("AssignUserToGroup", new object[] {
                        token,
                        userId,
                        groupId});
            // Element 0 is the WebServiceResult of the assignment.
            return ((WebServiceResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void AssignUserToGroupAsync(string token, int userId, int groupId)
        {
            this.AssignUserToGroupAsync(token, userId, groupId, null);
        }

        /// <summary>
        /// Keeps userId before groupId, exactly as in the blocking call.
        /// </summary>
        public void AssignUserToGroupAsync(string token, int userId, int groupId, object userState)
        {
            if ((this.AssignUserToGroupOperationCompleted == null))
            {
                this.AssignUserToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignUserToGroupOperationCompleted);
            }
            this.InvokeAsync("AssignUserToGroup", new object[] {
                        token,
                        userId,
                        groupId}, this.AssignUserToGroupOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AssignUserToGroupCompletedEvent only when a handler is attached.
        /// </summary>
        private void OnAssignUserToGroupOperationCompleted(object arg)
        {
            if ((this.AssignUserToGroupCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignUserToGroupCompletedEvent(this, new AssignUserToGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns SSHCredentialsResult, a result type shared with
        /// GetSSHLoginCredentialsWithMachine below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentials", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentials(string token, int secretId)
        {
            // Sends token and secretId in that order.
            object[] results = this.Invoke("GetSSHLoginCredentials", new object[] {
                        token,
                        secretId});
            // Element 0 is cast to SSHCredentialsResult; a null element stays null.
            return ((SSHCredentialsResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void GetSSHLoginCredentialsAsync(string token, int secretId)
        {
            this.GetSSHLoginCredentialsAsync(token, secretId, null);
        }

        /// <summary>
        /// The state object is echoed back in GetSSHLoginCredentialsCompletedEventArgs.
        /// </summary>
        public void GetSSHLoginCredentialsAsync(string token, int secretId, object userState)
        {
            if ((this.GetSSHLoginCredentialsOperationCompleted == null))
            {
                this.GetSSHLoginCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsOperationCompleted);
            }
            this.InvokeAsync("GetSSHLoginCredentials", new object[] {
                        token,
                        secretId}, this.GetSSHLoginCredentialsOperationCompleted, userState);
        }

        /// <summary>
        /// Relays GetSSHLoginCredentials completions to any attached handler.
        /// </summary>
        private void OnGetSSHLoginCredentialsOperationCompleted(object arg)
        {
            if ((this.GetSSHLoginCredentialsCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSSHLoginCredentialsCompletedEvent(this, new GetSSHLoginCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same request as GetSSHLoginCredentials plus a machine string, under its own action URI
        /// and its own callback and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHLoginCredentialsWithMachine", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SSHCredentialsResult GetSSHLoginCredentialsWithMachine(string token, int secretId, string machine)
        {
            // machine is sent as a third element after secretId; a null machine is passed to
            // Invoke as is.
            object[] results = this.Invoke("GetSSHLoginCredentialsWithMachine", new object[] {
                        token,
                        secretId,
                        machine});
            // Element 0 is cast to the shared SSHCredentialsResult type.
            return ((SSHCredentialsResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void GetSSHLoginCredentialsWithMachineAsync(string token, int secretId, string machine)
        {
            this.GetSSHLoginCredentialsWithMachineAsync(token, secretId, machine, null);
        }

        /// <summary>
        /// The state object is echoed back in GetSSHLoginCredentialsWithMachineCompletedEventArgs.
        /// </summary>
        public void GetSSHLoginCredentialsWithMachineAsync(string token, int secretId, string machine, object userState)
        {
            if ((this.GetSSHLoginCredentialsWithMachineOperationCompleted == null))
            {
                this.GetSSHLoginCredentialsWithMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHLoginCredentialsWithMachineOperationCompleted);
            }
            this.InvokeAsync("GetSSHLoginCredentialsWithMachine", new object[] {
                        token,
                        secretId,
                        machine}, this.GetSSHLoginCredentialsWithMachineOperationCompleted, userState);
        }

        /// <summary>
        /// Relays completions of the machine-specific variant; they never reach the
        /// GetSSHLoginCredentials event.
        /// </summary>
        private void OnGetSSHLoginCredentialsWithMachineOperationCompleted(object arg)
        {
            if ((this.GetSSHLoginCredentialsWithMachineCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSSHLoginCredentialsWithMachineCompletedEvent(this, new GetSSHLoginCredentialsWithMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns GetUsersResult; includeInactiveUsers is always sent, since it is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchUsers", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUsersResult SearchUsers(string token, string searchTerm, bool includeInactiveUsers)
        {
            // searchTerm is sent as given; nothing here trims it or rejects an empty value.
            object[] results = this.Invoke("SearchUsers", new object[] {
                        token,
                        searchTerm,
                        includeInactiveUsers});
            // Element 0 is cast to GetUsersResult; a null element stays null.
            return ((GetUsersResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void SearchUsersAsync(string token, string searchTerm, bool includeInactiveUsers)
        {
            this.SearchUsersAsync(token, searchTerm, includeInactiveUsers, null);
        }

        /// <summary>
        /// The state object lets a handler match each search result to its request when several
        /// searches are pending.
        /// </summary>
        public void SearchUsersAsync(string token, string searchTerm, bool includeInactiveUsers, object userState)
        {
            if ((this.SearchUsersOperationCompleted == null))
            {
                this.SearchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsersOperationCompleted);
            }
            this.InvokeAsync("SearchUsers", new object[] {
                        token,
                        searchTerm,
                        includeInactiveUsers}, this.SearchUsersOperationCompleted, userState);
        }

        /// <summary>
        /// Relays SearchUsers completions unchanged.
        /// </summary>
        private void OnSearchUsersOperationCompleted(object arg)
        {
            if ((this.SearchUsersCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUsersCompletedEvent(this, new SearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one user by numeric id and returns GetUserResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetUser", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserResult GetUser(string token, int userId)
        {
            object[] results = this.Invoke("GetUser", new object[] {
                        token,
                        userId});
            // Element 0 is cast to GetUserResult; a null element stays null.
            return ((GetUserResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void GetUserAsync(string token, int userId)
        {
            this.GetUserAsync(token, userId, null);
        }

        /// <summary>
        /// The state object is echoed back in GetUserCompletedEventArgs.
        /// </summary>
        public void GetUserAsync(string token, int userId, object userState)
        {
            if ((this.GetUserOperationCompleted == null))
            {
                this.GetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOperationCompleted);
            }
            this.InvokeAsync("GetUser", new object[] {
                        token,
                        userId}, this.GetUserOperationCompleted, userState);
        }

        /// <summary>
        /// Relays GetUser completions to any attached handler.
        /// </summary>
        private void OnGetUserOperationCompleted(object arg)
        {
            if ((this.GetUserCompletedEvent != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCompletedEvent(this, new GetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a whole User object, serialized as a nested element, and returns UpdateUserResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateUser", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateUserResult UpdateUser(string token, User user)
        {
            // The User instance is serialized from its current state when Invoke runs.
            object[] results = this.Invoke("UpdateUser", new object[] {
                        token,
                        user});
            // Element 0 is cast to UpdateUserResult; a null element stays null.
            return ((UpdateUserResult)(results[0]));
        }

        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void UpdateUserAsync(string token, User user)
        {
            this.UpdateUserAsync(token, user, null);
        }

        public void UpdateUserAsync(string token, User user, object userState)
        {
            // UpdateUserOperationCompleted completes the series of per-operation callback fields. Each one is bound to
            // exactly one completion handler and must not be shared between operations.
            if ((this.UpdateUserOperationCompleted == null))
            {
                this.UpdateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserOperationCompleted);
            }
            // Same two-element array as the blocking UpdateUser, in the same order.
            this.InvokeAsync("UpdateUser", new object[] {
                        token,
                        user}, this.UpdateUserOperationCompleted, userState);
        }

        private void OnUpdateUserOperationCompleted(object arg)
        {
            // UpdateUserCompletedEvent is the event for UpdateUser completions. Subscribers must check Error and
            // Cancelled before reading the result.
            if ((this.UpdateUserCompletedEvent != null))
            {
                // Same cast as in every completion method above; arg must be the
                // InvokeCompletedEventArgs produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapper hands on Results unread, so any cast to UpdateUserResult happens
                // only when a handler reads it.
                this.UpdateUserCompletedEvent(this, new UpdateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
