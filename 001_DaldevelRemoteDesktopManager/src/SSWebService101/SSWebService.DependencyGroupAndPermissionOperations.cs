/*
 * Exposes a set of remote SOAP operations as client calls, each with a blocking method, two
 * asynchronous starters and a private completion handler. The blocking method packs its arguments
 * into an object array in parameter order, passes them to the inherited Invoke, and casts the
 * first element of the returned array to the declared result type. The asynchronous starters
 * create a per-operation SendOrPostCallback field on first use. They then pass the same argument
 * array to InvokeAsync together with that callback and a caller-supplied state object. When a
 * reply or failure arrives, the base class calls the handler, which rewraps the outcome in an
 * operation-specific event args object and raises the matching event if anyone has subscribed.
 */
using System;

namespace Daldevel.RemoteDesktopManager.SSWebService101
{
	public partial class SSWebService : global::System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		/// <summary>
		/// Completion handler for the asynchronous dependency lookup; InvokeAsync calls it through
		/// the stored callback once the reply, a fault or a cancellation is known.
		/// </summary>
		private void OnGetDependenciesOperationCompleted(object arg)
		{
			// Raising an event with no subscribers would throw a NullReferenceException, so when
			// nobody listens the outcome, including any error, is simply dropped.
			if ((this.GetDependenciesCompletedEvent != null))
			{
				// The callback signature only offers an object, but the base class hands every
				// completion callback an InvokeCompletedEventArgs, so this cast holds for calls
				// started through InvokeAsync.
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results is the same array the blocking path indexes at zero, and Error,
				// Cancelled and UserState are copied through, so subscribers must check Error and
				// Cancelled themselves before reading the result.
				this.GetDependenciesCompletedEvent(this, new GetDependenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// In literal wrapped style the request element is named after the operation and each
		/// parameter becomes a child element named after the C# parameter, so renaming a parameter
		/// changes the XML sent and the service may no longer read it.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CreateDependencyGroupForSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult CreateDependencyGroupForSecret(string token, DependencyGroup dependencyGroup)
		{
			// Invoke looks up this method by the name given in the string to read its SOAP
			// attributes, so the string must match the method name exactly, and the array must
			// list the arguments in declared order.
			object[] results = this.Invoke("CreateDependencyGroupForSecret", new object[] { token, dependencyGroup });
			// A SOAP fault makes Invoke throw before this line is reached, so results is only
			// indexed after a successful reply; element zero holds the wrapped return value.
			return ((WebServiceResult)(results[0]));
		}

		/// <summary>
		/// Convenience overload that passes null as the user state, so completions started here
		/// carry no state to tell concurrent calls apart.
		/// </summary>
		public void CreateDependencyGroupForSecretAsync(string token, DependencyGroup dependencyGroup)
		{
			this.CreateDependencyGroupForSecretAsync(token, dependencyGroup, null);
		}

		/// <summary>
		/// The base class tracks pending calls by userState for CancelAsync, so callers running
		/// several of these at once should give each call its own state object.
		/// </summary>
		public void CreateDependencyGroupForSecretAsync(string token, DependencyGroup dependencyGroup, object userState)
		{
			// The callback delegate is built on the first asynchronous call and kept in the field,
			// so later calls reuse one delegate instead of allocating a new one each time.
			if ((this.CreateDependencyGroupForSecretOperationCompleted == null))
			{
				this.CreateDependencyGroupForSecretOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnCreateDependencyGroupForSecretOperationCompleted);
			}
			// InvokeAsync returns at once; the result arrives later through the callback, which
			// the base class posts to the synchronization context that was current when this call
			// was made.
			this.InvokeAsync("CreateDependencyGroupForSecret", new object[] {
						token,
						dependencyGroup}, this.CreateDependencyGroupForSecretOperationCompleted, userState);
		}

		/// <summary>
		/// Unwraps the completion for the create call and forwards it to subscribers of the
		/// matching event, passing Error and Cancelled through untouched.
		/// </summary>
		private void OnCreateDependencyGroupForSecretOperationCompleted(object arg)
		{
			if ((this.CreateDependencyGroupForSecretCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CreateDependencyGroupForSecretCompletedEvent(this, new CreateDependencyGroupForSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Same literal wrapped binding as the other operations; only the action and operation name
		/// differ, and the response element is read in the same namespace as the request.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetDependencyGroupsForSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetDependencyGroupsResult GetDependencyGroupsForSecret(string token, int secretId)
		{
			// The int secretId is boxed into the argument array and serialized as a plain integer
			// element next to the token.
			object[] results = this.Invoke("GetDependencyGroupsForSecret", new object[] { token, secretId });
			// The cast assumes the service returns the result type this proxy was built for; a
			// different element type would fail during deserialization inside Invoke rather than
			// here.
			return ((GetDependencyGroupsResult)(results[0]));
		}

		public void GetDependencyGroupsForSecretAsync(string token, int secretId)
		{
			this.GetDependencyGroupsForSecretAsync(token, secretId, null);
		}

		/// <summary>
		/// Mirrors the blocking lookup but returns nothing; the dependency groups reach the caller
		/// only through the completed event.
		/// </summary>
		public void GetDependencyGroupsForSecretAsync(string token, int secretId, object userState)
		{
			if ((this.GetDependencyGroupsForSecretOperationCompleted == null))
			{
				this.GetDependencyGroupsForSecretOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetDependencyGroupsForSecretOperationCompleted);
			}
			this.InvokeAsync("GetDependencyGroupsForSecret", new object[] {
						token,
						secretId}, this.GetDependencyGroupsForSecretOperationCompleted, userState);
		}

		/// <summary>
		/// Handler for the group lookup; a subscriber reads the groups from the event args built
		/// from Results, which is only meaningful when Error is null.
		/// </summary>
		private void OnGetDependencyGroupsForSecretOperationCompleted(object arg)
		{
			if ((this.GetDependencyGroupsForSecretCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDependencyGroupsForSecretCompletedEvent(this, new GetDependencyGroupsForSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateDependencyGroupForSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult UpdateDependencyGroupForSecret(string token, DependencyGroup dependencyGroup)
		{
			// The whole DependencyGroup object is serialized into the request, so every
			// serializable property it holds is sent, not only the fields that changed.
			object[] results = this.Invoke("UpdateDependencyGroupForSecret", new object[] { token, dependencyGroup });
			return ((WebServiceResult)(results[0]));
		}

		public void UpdateDependencyGroupForSecretAsync(string token, DependencyGroup dependencyGroup)
		{
			this.UpdateDependencyGroupForSecretAsync(token, dependencyGroup, null);
		}

		/// <summary>
		/// Same argument order as the blocking update, token first and group second; the array
		/// order must stay aligned with the method parameters.
		/// </summary>
		public void UpdateDependencyGroupForSecretAsync(string token, DependencyGroup dependencyGroup, object userState)
		{
			if ((this.UpdateDependencyGroupForSecretOperationCompleted == null))
			{
				this.UpdateDependencyGroupForSecretOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnUpdateDependencyGroupForSecretOperationCompleted);
			}
			this.InvokeAsync("UpdateDependencyGroupForSecret", new object[] {
						token,
						dependencyGroup}, this.UpdateDependencyGroupForSecretOperationCompleted, userState);
		}

		/// <summary>
		/// Forwards the update outcome; with no subscriber to the completed event the caller never
		/// learns whether the update succeeded.
		/// </summary>
		private void OnUpdateDependencyGroupForSecretOperationCompleted(object arg)
		{
			if ((this.UpdateDependencyGroupForSecretCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateDependencyGroupForSecretCompletedEvent(this, new UpdateDependencyGroupForSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/RemoveDependencyGroupForSecret", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult RemoveDependencyGroupForSecret(string token, int dependencyGroupId)
		{
			// Takes the identifier of the dependency group, not of the secret, although both are
			// plain ints and swapping them would still compile.
			object[] results = this.Invoke("RemoveDependencyGroupForSecret", new object[] { token, dependencyGroupId });
			return ((WebServiceResult)(results[0]));
		}

		public void RemoveDependencyGroupForSecretAsync(string token, int dependencyGroupId)
		{
			this.RemoveDependencyGroupForSecretAsync(token, dependencyGroupId, null);
		}

		/// <summary>
		/// Keeps the single-int argument shape of the blocking remove call so both paths send the
		/// same request.
		/// </summary>
		public void RemoveDependencyGroupForSecretAsync(string token, int dependencyGroupId, object userState)
		{
			if ((this.RemoveDependencyGroupForSecretOperationCompleted == null))
			{
				this.RemoveDependencyGroupForSecretOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnRemoveDependencyGroupForSecretOperationCompleted);
			}
			this.InvokeAsync("RemoveDependencyGroupForSecret", new object[] {
						token,
						dependencyGroupId}, this.RemoveDependencyGroupForSecretOperationCompleted, userState);
		}

		/// <summary>
		/// Wraps the remove result in its own event args type so subscribers can tell this
		/// completion apart from the create and update ones.
		/// </summary>
		private void OnRemoveDependencyGroupForSecretOperationCompleted(object arg)
		{
			if ((this.RemoveDependencyGroupForSecretCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.RemoveDependencyGroupForSecretCompletedEvent(this, new RemoveDependencyGroupForSecretCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetDistributedEngines", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetSitesResult GetDistributedEngines(string token)
		{
			// Only the token is sent, so the result depends solely on what the authenticated
			// session may see.
			object[] results = this.Invoke("GetDistributedEngines", new object[] { token });
			// The reply type is the sites result, so callers read the engine list from that
			// object.
			return ((GetSitesResult)(results[0]));
		}

		public void GetDistributedEnginesAsync(string token)
		{
			this.GetDistributedEnginesAsync(token, null);
		}

		/// <summary>
		/// Single-argument operation; the array still has to be an object array even with one
		/// element because InvokeAsync expects the full parameter list.
		/// </summary>
		public void GetDistributedEnginesAsync(string token, object userState)
		{
			if ((this.GetDistributedEnginesOperationCompleted == null))
			{
				this.GetDistributedEnginesOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetDistributedEnginesOperationCompleted);
			}
			this.InvokeAsync("GetDistributedEngines", new object[] {
						token}, this.GetDistributedEnginesOperationCompleted, userState);
		}

		/// <summary>
		/// Raises the engines event with the sites result carried in Results, copied through
		/// unchanged.
		/// </summary>
		private void OnGetDistributedEnginesOperationCompleted(object arg)
		{
			if ((this.GetDistributedEnginesCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDistributedEnginesCompletedEvent(this, new GetDistributedEnginesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetTicketSystems", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetTicketSystemsResult GetTicketSystems(string token)
		{
			// Another token-only query; its result is cast to the ticket systems type from the
			// first reply element.
			object[] results = this.Invoke("GetTicketSystems", new object[] { token });
			return ((GetTicketSystemsResult)(results[0]));
		}

		public void GetTicketSystemsAsync(string token)
		{
			this.GetTicketSystemsAsync(token, null);
		}

		/// <summary>
		/// Lazily builds the ticket systems callback the same way as every other operation in this
		/// class, then starts the call.
		/// </summary>
		public void GetTicketSystemsAsync(string token, object userState)
		{
			if ((this.GetTicketSystemsOperationCompleted == null))
			{
				this.GetTicketSystemsOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetTicketSystemsOperationCompleted);
			}
			this.InvokeAsync("GetTicketSystems", new object[] {
						token}, this.GetTicketSystemsOperationCompleted, userState);
		}

		/// <summary>
		/// Delivers the ticket systems outcome; Cancelled is true only if the pending call was
		/// cancelled through the base class before it finished.
		/// </summary>
		private void OnGetTicketSystemsOperationCompleted(object arg)
		{
			if ((this.GetTicketSystemsCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetTicketSystemsCompletedEvent(this, new GetTicketSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AssignSite", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult AssignSite(string token, int secretId, int siteId)
		{
			// Both ids are ints and are sent by position: AssignSite(token, 42, 7) sends secretId
			// 42 and siteId 7, and swapping them would still compile but assign the wrong site.
			object[] results = this.Invoke("AssignSite", new object[] { token, secretId, siteId });
			return ((WebServiceResult)(results[0]));
		}

		public void AssignSiteAsync(string token, int secretId, int siteId)
		{
			this.AssignSiteAsync(token, secretId, siteId, null);
		}

		/// <summary>
		/// Three-value argument array in the same order as the blocking AssignSite, followed by the
		/// callback and state.
		/// </summary>
		public void AssignSiteAsync(string token, int secretId, int siteId, object userState)
		{
			if ((this.AssignSiteOperationCompleted == null))
			{
				this.AssignSiteOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnAssignSiteOperationCompleted);
			}
			this.InvokeAsync("AssignSite", new object[] {
						token,
						secretId,
						siteId}, this.AssignSiteOperationCompleted, userState);
		}

		/// <summary>
		/// Forwards the site assignment outcome to subscribers of the assignment event.
		/// </summary>
		private void OnAssignSiteOperationCompleted(object arg)
		{
			if ((this.AssignSiteCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AssignSiteCompletedEvent(this, new AssignSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckIn", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult CheckIn(string token, int secretId)
		{
			// Sends the token and the secret id; any refusal by the service comes back either as a
			// fault thrown by Invoke or inside the returned result.
			object[] results = this.Invoke("CheckIn", new object[] { token, secretId });
			return ((WebServiceResult)(results[0]));
		}

		public void CheckInAsync(string token, int secretId)
		{
			this.CheckInAsync(token, secretId, null);
		}

		/// <summary>
		/// Asynchronous form of the check-in; the same secret id and token ordering applies.
		/// </summary>
		public void CheckInAsync(string token, int secretId, object userState)
		{
			if ((this.CheckInOperationCompleted == null))
			{
				this.CheckInOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnCheckInOperationCompleted);
			}
			this.InvokeAsync("CheckIn", new object[] {
						token,
						secretId}, this.CheckInOperationCompleted, userState);
		}

		/// <summary>
		/// Builds the check-in event args from the completion and raises the check-in event when
		/// subscribed.
		/// </summary>
		private void OnCheckInOperationCompleted(object arg)
		{
			if ((this.CheckInCompletedEvent != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CheckInCompletedEvent(this, new CheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecretCustomAudit", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult AddSecretCustomAudit(string token, int secretId, string notes, string ipAddress, [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> referenceId, string ticketNumber, int userId)
		{
			// Seven arguments go in the same order as the signature; moving notes, ipAddress or
			// ticketNumber would shift string values into the wrong elements without any compile
			// error.
			object[] results = this.Invoke("AddSecretCustomAudit", new object[] { token, secretId, notes, ipAddress, referenceId, ticketNumber, userId });
			return ((WebServiceResult)(results[0]));
		}

		public void AddSecretCustomAuditAsync(string token, int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId)
		{
			this.AddSecretCustomAuditAsync(token, secretId, notes, ipAddress, referenceId, ticketNumber, userId, null);
		}

		/// <summary>
		/// The nullable referenceId is boxed as null or as an int, and serialization handles both
		/// cases the same way as the blocking call.
		/// </summary>
		public void AddSecretCustomAuditAsync(string token, int secretId, string notes, string ipAddress, System.Nullable<int> referenceId, string ticketNumber, int userId, object userState)
		{
			if ((this.AddSecretCustomAuditOperationCompleted == null))
			{
				this.AddSecretCustomAuditOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnAddSecretCustomAuditOperationCompleted);
			}
			this.InvokeAsync("AddSecretCustomAudit", new object[] {
						token,
						secretId,
						notes,
						ipAddress,
						referenceId,
						ticketNumber,
						userId}, this.AddSecretCustomAuditOperationCompleted, userState);
		}

		private void OnAddSecretCustomAuditOperationCompleted(object arg)
		{
			// This operation's event is named without the Event suffix that the operations above
			// use, so subscribers must attach to AddSecretCustomAuditCompleted.
			if ((this.AddSecretCustomAuditCompleted != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddSecretCustomAuditCompleted(this, new AddSecretCustomAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateSecretPermission", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult UpdateSecretPermission(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner)
		{
			// The three flags are sent exactly as passed, so a call with view, edit and owner all
			// false sends three false elements for that group or user.
			object[] results = this.Invoke("UpdateSecretPermission", new object[] { token, secretId, groupOrUserRecord, view, edit, owner });
			return ((WebServiceResult)(results[0]));
		}

		public void UpdateSecretPermissionAsync(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner)
		{
			this.UpdateSecretPermissionAsync(token, secretId, groupOrUserRecord, view, edit, owner, null);
		}

		/// <summary>
		/// Same six arguments as the blocking permission update; the three bool values keep their
		/// order of view, edit, owner in the array.
		/// </summary>
		public void UpdateSecretPermissionAsync(string token, int secretId, GroupOrUserRecord groupOrUserRecord, bool view, bool edit, bool owner, object userState)
		{
			if ((this.UpdateSecretPermissionOperationCompleted == null))
			{
				this.UpdateSecretPermissionOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnUpdateSecretPermissionOperationCompleted);
			}
			this.InvokeAsync("UpdateSecretPermission", new object[] {
						token,
						secretId,
						groupOrUserRecord,
						view,
						edit,
						owner}, this.UpdateSecretPermissionOperationCompleted, userState);
		}

		/// <summary>
		/// Raises the permission update event, which likewise has no Event suffix in its name.
		/// </summary>
		private void OnUpdateSecretPermissionOperationCompleted(object arg)
		{
			if ((this.UpdateSecretPermissionCompleted != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateSecretPermissionCompleted(this, new UpdateSecretPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/CheckInByKey", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult CheckInByKey(string sessionKey)
		{
			// Unlike the other operations this one takes a session key in place of the token, so
			// it is sent as the only element of the request.
			object[] results = this.Invoke("CheckInByKey", new object[] { sessionKey });
			return ((WebServiceResult)(results[0]));
		}

		public void CheckInByKeyAsync(string sessionKey)
		{
			this.CheckInByKeyAsync(sessionKey, null);
		}

		/// <summary>
		/// The short overload forwards null state, so several concurrent key check-ins started
		/// through it cannot be told apart in the completed event.
		/// </summary>
		public void CheckInByKeyAsync(string sessionKey, object userState)
		{
			if ((this.CheckInByKeyOperationCompleted == null))
			{
				this.CheckInByKeyOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnCheckInByKeyOperationCompleted);
			}
			this.InvokeAsync("CheckInByKey", new object[] {
						sessionKey}, this.CheckInByKeyOperationCompleted, userState);
		}

		/// <summary>
		/// Wraps the key check-in outcome and raises its event when someone is subscribed.
		/// </summary>
		private void OnCheckInByKeyOperationCompleted(object arg)
		{
			if ((this.CheckInByKeyCompleted != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CheckInByKeyCompleted(this, new CheckInByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/WhoAmI", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public UserInfoResult WhoAmI(string token)
		{
			// Returns the user info result for the session the token belongs to; nothing is
			// cached, so each call makes a round trip.
			object[] results = this.Invoke("WhoAmI", new object[] { token });
			return ((UserInfoResult)(results[0]));
		}

		public void WhoAmIAsync(string token)
		{
			this.WhoAmIAsync(token, null);
		}

		/// <summary>
		/// Asynchronous identity query; the callback field is shared by all WhoAmI calls on this
		/// proxy instance.
		/// </summary>
		public void WhoAmIAsync(string token, object userState)
		{
			if ((this.WhoAmIOperationCompleted == null))
			{
				this.WhoAmIOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnWhoAmIOperationCompleted);
			}
			this.InvokeAsync("WhoAmI", new object[] {
						token}, this.WhoAmIOperationCompleted, userState);
		}

		/// <summary>
		/// Hands the identity result to subscribers; if the call failed, Error is set and the
		/// result inside Results should not be used.
		/// </summary>
		private void OnWhoAmIOperationCompleted(object arg)
		{
			if ((this.WhoAmICompleted != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.WhoAmICompleted(this, new WhoAmICompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAllGroups", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetAllGroupsResult GetAllGroups(string token)
		{
			// Token-only query that returns the group list wrapped in the all-groups result type.
			object[] results = this.Invoke("GetAllGroups", new object[] { token });
			return ((GetAllGroupsResult)(results[0]));
		}

		public void GetAllGroupsAsync(string token)
		{
			this.GetAllGroupsAsync(token, null);
		}

		/// <summary>
		/// Follows the same lazy callback creation and InvokeAsync pattern as the other operations.
		/// </summary>
		public void GetAllGroupsAsync(string token, object userState)
		{
			if ((this.GetAllGroupsOperationCompleted == null))
			{
				this.GetAllGroupsOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGetAllGroupsOperationCompleted);
			}
			this.InvokeAsync("GetAllGroups", new object[] {
						token}, this.GetAllGroupsOperationCompleted, userState);
		}

		/// <summary>
		/// Final handler in this set; forwards the group list outcome to subscribers of the
		/// all-groups event.
		/// </summary>
		private void OnGetAllGroupsOperationCompleted(object arg)
		{
			if ((this.GetAllGroupsCompleted != null))
			{
				global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetAllGroupsCompleted(this, new GetAllGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
	}
}
