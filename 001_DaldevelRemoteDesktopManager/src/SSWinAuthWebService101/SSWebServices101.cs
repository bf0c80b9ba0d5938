/*
 * Acts as a SOAP client over HTTP for a remote service, exposing one blocking method and a pair of
 * event-based asynchronous methods per operation. Each blocking call hands its arguments to the
 * base class Invoke and casts the first element of the returned array to the operation's result
 * type. Each asynchronous call creates its completion callback on first use, starts InvokeAsync,
 * and later turns the base class's completion arguments into an operation-specific event. The data
 * classes at the end carry approval details that the XML serializer reads and writes under the
 * service's XML namespace.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101
{
	public partial class SSWinAuthWebService : global::System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		
		/// <summary>
		/// The action URI and the Literal/Wrapped settings decide the SOAP envelope: parameters go
		/// inside one wrapper element named after the operation, in the service's namespace, and
		/// the response is read the same way.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddSecretPolicy", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SecretPolicyResult AddSecretPolicy(SecretPolicyDetail secretPolicy)
		{
			// Invoke looks up this class's method by the name given, so the string must stay equal
			// to the C# method name; the array must list the arguments in the order the method
			// declares them.
			object[] results = this.Invoke("AddSecretPolicy", new object[] {
                        secretPolicy});
			// The return value comes back as element 0 of the results array. A SOAP fault from the
			// server surfaces as an exception from Invoke, so nothing is returned in that case.
			return ((SecretPolicyResult)(results[0]));
		}
		
		/// <summary>
		/// Passing null as the state means the caller cannot tell this call apart from other
		/// pending calls when the event fires or when cancelling.
		/// </summary>
		public void AddSecretPolicyAsync(SecretPolicyDetail secretPolicy)
		{
			this.AddSecretPolicyAsync(secretPolicy, null);
		}
		
		/// <summary>
		/// Returns at once. The result, an error or a cancellation is reported later through the
		/// AddSecretPolicy completion event, never as a return value.
		/// </summary>
		public void AddSecretPolicyAsync(SecretPolicyDetail secretPolicy, object userState)
		{
			// The callback delegate is built on the first asynchronous call and reused on every
			// later one, so only one delegate per operation exists for the life of the client.
			if ((this.AddSecretPolicyOperationCompleted == null))
			{
				this.AddSecretPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecretPolicyOperationCompleted);
			}
			// The base class keeps userState to match the completion to this request and to find
			// it again for CancelAsync, so calls that overlap need distinct state objects.
			this.InvokeAsync("AddSecretPolicy", new object[] {
                        secretPolicy}, this.AddSecretPolicyOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs when the asynchronous call finishes, whether it succeeded, failed or was cancelled.
		/// If no handler is attached the outcome is dropped, and an error stored in it is never
		/// seen.
		/// </summary>
		private void OnAddSecretPolicyOperationCompleted(object arg)
		{
			if ((this.AddSecretPolicyCompletedEvent != null))
			{
				// The base class always passes InvokeCompletedEventArgs here, so this cast matches
				// the object that InvokeAsync produces.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are copied through unchanged; a handler
				// should check Error and Cancelled before using Results.
				this.AddSecretPolicyCompletedEvent(this, new AddSecretPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same envelope settings as the other operations, but the request wrapper has no child
		/// elements.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetNewSecretPolicy", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public SecretPolicyResult GetNewSecretPolicy()
		{
			// An empty array is used instead of null because the operation takes no parameters.
			object[] results = this.Invoke("GetNewSecretPolicy", new object[0]);
			return ((SecretPolicyResult)(results[0]));
		}
		
		public void GetNewSecretPolicyAsync()
		{
			// Forwards with a null state, so overlapping calls of this overload cannot be told
			// apart.
			this.GetNewSecretPolicyAsync(null);
		}
		
		public void GetNewSecretPolicyAsync(object userState)
		{
			// First asynchronous request of this operation creates the callback; later requests
			// reuse it.
			if ((this.GetNewSecretPolicyOperationCompleted == null))
			{
				this.GetNewSecretPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewSecretPolicyOperationCompleted);
			}
			this.InvokeAsync("GetNewSecretPolicy", new object[0], this.GetNewSecretPolicyOperationCompleted, userState);
		}
		
		private void OnGetNewSecretPolicyOperationCompleted(object arg)
		{
			if ((this.GetNewSecretPolicyCompletedEvent != null))
			{
				// Unpacks the base class's outcome before it is wrapped in the operation-specific
				// arguments.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetNewSecretPolicyCompletedEvent(this, new GetNewSecretPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetSSHCommandMenu", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetSshCommandMenuResult GetSSHCommandMenu(int sshCommandMenuId)
		{
			// The id is boxed into the argument array and written as an integer element; no range
			// check is made here, so zero or negative ids reach the server as they are.
			object[] results = this.Invoke("GetSSHCommandMenu", new object[] {
						sshCommandMenuId});
			// Same result type as SaveSSHCommandMenu, so both operations can be handled by the
			// same code.
			return ((GetSshCommandMenuResult)(results[0]));
		}

		public void GetSSHCommandMenuAsync(int sshCommandMenuId)
		{
			this.GetSSHCommandMenuAsync(sshCommandMenuId, null);
		}

		public void GetSSHCommandMenuAsync(int sshCommandMenuId, object userState)
		{
			if ((this.GetSSHCommandMenuOperationCompleted == null))
			{
				this.GetSSHCommandMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSHCommandMenuOperationCompleted);
			}
			this.InvokeAsync("GetSSHCommandMenu", new object[] {
						sshCommandMenuId}, this.GetSSHCommandMenuOperationCompleted, userState);
		}

		private void OnGetSSHCommandMenuOperationCompleted(object arg)
		{
			if ((this.GetSSHCommandMenuCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetSSHCommandMenuCompletedEvent(this, new GetSSHCommandMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Three parameters are serialized as sibling elements inside the wrapper in declaration
		/// order.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SaveSSHCommandMenu", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetSshCommandMenuResult SaveSSHCommandMenu(SshCommandMenu sshCommandMenu, string commandsText, bool deleteCommands)
		{
			// The order sshCommandMenu, commandsText, deleteCommands must match the method
			// signature; swapping entries would write values under the wrong element names or fail
			// to serialize.
			object[] results = this.Invoke("SaveSSHCommandMenu", new object[] {
						sshCommandMenu,
						commandsText,
						deleteCommands});
			// Returns the same result shape as GetSSHCommandMenu.
			return ((GetSshCommandMenuResult)(results[0]));
		}

		public void SaveSSHCommandMenuAsync(SshCommandMenu sshCommandMenu, string commandsText, bool deleteCommands)
		{
			this.SaveSSHCommandMenuAsync(sshCommandMenu, commandsText, deleteCommands, null);
		}

		public void SaveSSHCommandMenuAsync(SshCommandMenu sshCommandMenu, string commandsText, bool deleteCommands, object userState)
		{
			// Creates the callback on the first save request and reuses it for later ones.
			if ((this.SaveSSHCommandMenuOperationCompleted == null))
			{
				this.SaveSSHCommandMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSSHCommandMenuOperationCompleted);
			}
			// The boolean is serialized as an element holding true or false; its effect is decided
			// on the server.
			this.InvokeAsync("SaveSSHCommandMenu", new object[] {
						sshCommandMenu,
						commandsText,
						deleteCommands}, this.SaveSSHCommandMenuOperationCompleted, userState);
		}

		private void OnSaveSSHCommandMenuOperationCompleted(object arg)
		{
			if ((this.SaveSSHCommandMenuCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.SaveSSHCommandMenuCompletedEvent(this, new SaveSSHCommandMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// IsNullable = true on the parameter makes a null value go out as an element marked
		/// xsi:nil rather than being left out.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAllSSHCommandMenus", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetSshCommandMenusResult GetAllSSHCommandMenus([global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<bool> includeInactive)
		{
			// Passing null here differs from passing false: the element is still sent, but marked
			// nil, and the server decides what nil means.
			object[] results = this.Invoke("GetAllSSHCommandMenus", new object[] {
						includeInactive});
			return ((GetSshCommandMenusResult)(results[0]));
		}

		/// <summary>
		/// Accepts the same nullable flag as the blocking call, null included.
		/// </summary>
		public void GetAllSSHCommandMenusAsync(System.Nullable<bool> includeInactive)
		{
			this.GetAllSSHCommandMenusAsync(includeInactive, null);
		}

		public void GetAllSSHCommandMenusAsync(System.Nullable<bool> includeInactive, object userState)
		{
			if ((this.GetAllSSHCommandMenusOperationCompleted == null))
			{
				this.GetAllSSHCommandMenusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSSHCommandMenusOperationCompleted);
			}
			this.InvokeAsync("GetAllSSHCommandMenus", new object[] {
						includeInactive}, this.GetAllSSHCommandMenusOperationCompleted, userState);
		}

		/// <summary>
		/// Raised on the thread or context captured by InvokeAsync, which lets a handler update UI
		/// state directly when the call was started from a UI thread.
		/// </summary>
		private void OnGetAllSSHCommandMenusOperationCompleted(object arg)
		{
			if ((this.GetAllSSHCommandMenusCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetAllSSHCommandMenusCompletedEvent(this, new GetAllSSHCommandMenusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Declared with the same envelope settings as the restore operation that takes the same
		/// id.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/DeleteSSHCommandMenu", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult DeleteSSHCommandMenu(int sshCommandMenuId)
		{
			object[] results = this.Invoke("DeleteSSHCommandMenu", new object[] {
						sshCommandMenuId});
			// Returns the plain WebServiceResult rather than a type carrying the menu, so the
			// caller gets only the outcome of the call.
			return ((WebServiceResult)(results[0]));
		}

		public void DeleteSSHCommandMenuAsync(int sshCommandMenuId)
		{
			this.DeleteSSHCommandMenuAsync(sshCommandMenuId, null);
		}

		public void DeleteSSHCommandMenuAsync(int sshCommandMenuId, object userState)
		{
			// Callback created on first use, as with every other operation in this class.
			if ((this.DeleteSSHCommandMenuOperationCompleted == null))
			{
				this.DeleteSSHCommandMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSSHCommandMenuOperationCompleted);
			}
			this.InvokeAsync("DeleteSSHCommandMenu", new object[] {
						sshCommandMenuId}, this.DeleteSSHCommandMenuOperationCompleted, userState);
		}

		private void OnDeleteSSHCommandMenuOperationCompleted(object arg)
		{
			if ((this.DeleteSSHCommandMenuCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteSSHCommandMenuCompletedEvent(this, new DeleteSSHCommandMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/RestoreSSHCommandMenu", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult RestoreSSHCommandMenu(int sshCommandMenuId)
		{
			// Sends only the id; the returned WebServiceResult is the only report of success or
			// failure other than a thrown exception.
			object[] results = this.Invoke("RestoreSSHCommandMenu", new object[] {
						sshCommandMenuId});
			return ((WebServiceResult)(results[0]));
		}

		public void RestoreSSHCommandMenuAsync(int sshCommandMenuId)
		{
			this.RestoreSSHCommandMenuAsync(sshCommandMenuId, null);
		}

		public void RestoreSSHCommandMenuAsync(int sshCommandMenuId, object userState)
		{
			// First asynchronous restore creates the callback; later restores reuse it.
			if ((this.RestoreSSHCommandMenuOperationCompleted == null))
			{
				this.RestoreSSHCommandMenuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestoreSSHCommandMenuOperationCompleted);
			}
			this.InvokeAsync("RestoreSSHCommandMenu", new object[] {
						sshCommandMenuId}, this.RestoreSSHCommandMenuOperationCompleted, userState);
		}

		private void OnRestoreSSHCommandMenuOperationCompleted(object arg)
		{
			if ((this.RestoreSSHCommandMenuCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.RestoreSSHCommandMenuCompletedEvent(this, new RestoreSSHCommandMenuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/ValidateTwoFactor", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult ValidateTwoFactor(string pinCode)
		{
			// The PIN is sent as a string exactly as given, so any leading zeros are kept; a null
			// string is written according to the serializer's defaults for string parameters.
			object[] results = this.Invoke("ValidateTwoFactor", new object[] {
						pinCode});
			return ((WebServiceResult)(results[0]));
		}

		public void ValidateTwoFactorAsync(string pinCode)
		{
			this.ValidateTwoFactorAsync(pinCode, null);
		}

		/// <summary>
		/// The outcome arrives only through the ValidateTwoFactor completion event, so the caller
		/// must attach a handler before calling to see the result.
		/// </summary>
		public void ValidateTwoFactorAsync(string pinCode, object userState)
		{
			if ((this.ValidateTwoFactorOperationCompleted == null))
			{
				this.ValidateTwoFactorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateTwoFactorOperationCompleted);
			}
			this.InvokeAsync("ValidateTwoFactor", new object[] {
						pinCode}, this.ValidateTwoFactorOperationCompleted, userState);
		}

		private void OnValidateTwoFactorOperationCompleted(object arg)
		{
			if ((this.ValidateTwoFactorCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ValidateTwoFactorCompletedEvent(this, new ValidateTwoFactorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/AddScript", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public WebServiceResult AddScript(UserScript newUserScript)
		{
			// The whole UserScript object is serialized by its public members into the request
			// wrapper.
			object[] results = this.Invoke("AddScript", new object[] {
						newUserScript});
			return ((WebServiceResult)(results[0]));
		}

		public void AddScriptAsync(UserScript newUserScript)
		{
			this.AddScriptAsync(newUserScript, null);
		}

		/// <summary>
		/// As with AddScript, the state object identifies this request in the completion event and
		/// in CancelAsync.
		/// </summary>
		public void AddScriptAsync(UserScript newUserScript, object userState)
		{
			if ((this.AddScriptOperationCompleted == null))
			{
				this.AddScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddScriptOperationCompleted);
			}
			this.InvokeAsync("AddScript", new object[] {
						newUserScript}, this.AddScriptOperationCompleted, userState);
		}

		private void OnAddScriptOperationCompleted(object arg)
		{
			if ((this.AddScriptCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddScriptCompletedEvent(this, new AddScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Unlike GetAllSSHCommandMenus, the flag here is a plain bool without IsNullable, so it is
		/// always sent as true or false.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetAllScripts", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetUserScriptsResult GetAllScripts(bool includeInactiveUserScripts)
		{
			// The flag is boxed and passed as the single argument.
			object[] results = this.Invoke("GetAllScripts", new object[] {
						includeInactiveUserScripts});
			return ((GetUserScriptsResult)(results[0]));
		}

		public void GetAllScriptsAsync(bool includeInactiveUserScripts)
		{
			this.GetAllScriptsAsync(includeInactiveUserScripts, null);
		}

		/// <summary>
		/// Callback reused across calls after the first one.
		/// </summary>
		public void GetAllScriptsAsync(bool includeInactiveUserScripts, object userState)
		{
			if ((this.GetAllScriptsOperationCompleted == null))
			{
				this.GetAllScriptsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllScriptsOperationCompleted);
			}
			this.InvokeAsync("GetAllScripts", new object[] {
						includeInactiveUserScripts}, this.GetAllScriptsOperationCompleted, userState);
		}

		private void OnGetAllScriptsOperationCompleted(object arg)
		{
			if ((this.GetAllScriptsCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetAllScriptsCompletedEvent(this, new GetAllScriptsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/GetScript", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public GetUserScriptResult GetScript(int userScriptId)
		{
			// Id passed as the only argument; the script comes back inside GetUserScriptResult.
			object[] results = this.Invoke("GetScript", new object[] {
						userScriptId});
			return ((GetUserScriptResult)(results[0]));
		}

		public void GetScriptAsync(int userScriptId)
		{
			this.GetScriptAsync(userScriptId, null);
		}

		/// <summary>
		/// Starts the fetch without blocking; the script is delivered through the GetScript
		/// completion event.
		/// </summary>
		public void GetScriptAsync(int userScriptId, object userState)
		{
			if ((this.GetScriptOperationCompleted == null))
			{
				this.GetScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScriptOperationCompleted);
			}
			this.InvokeAsync("GetScript", new object[] {
						userScriptId}, this.GetScriptOperationCompleted, userState);
		}

		private void OnGetScriptOperationCompleted(object arg)
		{
			if ((this.GetScriptCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetScriptCompletedEvent(this, new GetScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Update uses a result type of its own, UpdateUserScriptResult, unlike AddScript, which
		/// returns WebServiceResult.
		/// </summary>
		[global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/UpdateScript", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public UpdateUserScriptResult UpdateScript(UserScript userScript)
		{
			// Sends the full object; any member the serializer writes is part of the request.
			object[] results = this.Invoke("UpdateScript", new object[] {
						userScript});
			return ((UpdateUserScriptResult)(results[0]));
		}

		public void UpdateScriptAsync(UserScript userScript)
		{
			this.UpdateScriptAsync(userScript, null);
		}

		/// <summary>
		/// Creates the callback on first use, then starts the update in the background.
		/// </summary>
		public void UpdateScriptAsync(UserScript userScript, object userState)
		{
			if ((this.UpdateScriptOperationCompleted == null))
			{
				this.UpdateScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScriptOperationCompleted);
			}
			this.InvokeAsync("UpdateScript", new object[] {
						userScript}, this.UpdateScriptOperationCompleted, userState);
		}

		private void OnUpdateScriptOperationCompleted(object arg)
		{
			if ((this.UpdateScriptCompletedEvent != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateScriptCompletedEvent(this, new UpdateScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Hides the base member with new and forwards to it. A call already finished is not
		/// affected, and a cancelled call reports Cancelled as true in its completion event.
		/// </summary>
		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}

		/// <summary>
		/// Returns true only for an absolute URL whose host is localhost in any letter case and
		/// whose port is 1024 or above.
		/// </summary>
		private bool IsLocalFileSystemWebService(string url)
		{
			// Null and empty strings return false before parsing, because the Uri constructor
			// would throw on them.
			if (((url == null) 
						|| (url == string.Empty)))
			{
				return false;
			}
			// A relative or malformed URL makes this constructor throw UriFormatException, which
			// this method does not catch.
			System.Uri wsUri = new System.Uri(url);
			if (((wsUri.Port >= 1024) 
						&& (string.Compare(wsUri.Host, "localHost", global::System.StringComparison.OrdinalIgnoreCase) == 0)))
			{
				return true;
			}
			return false;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
	public partial class RequestApprovalResult : GenericResult
	{
		
		/// <summary>
		/// Holds the approval details; stays null until set or filled from a response.
		/// </summary>
		private ApprovalInfo approvalInfoField;
		
		public ApprovalInfo ApprovalInfo
		{
			get
			{
				return this.approvalInfoField;
			}
			set
			{
				this.approvalInfoField = value;
			}
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
	public partial class ApprovalInfo
	{
		
		/// <summary>
		/// Status value of an approval; its members are defined by SecretAccessRequestStatus.
		/// </summary>
		private SecretAccessRequestStatus statusField;
		
		/// <summary>
		/// Name of whoever answered the request, as the service sends it; may be null.
		/// </summary>
		private string responderField;
		
		/// <summary>
		/// Not nullable, so an unset value is DateTime.MinValue rather than absent, and it is
		/// always serialized.
		/// </summary>
		private System.DateTime responseDateField;
		
		private string responseCommentField;
		
		/// <summary>
		/// Nullable so that a missing expiration can be represented apart from any real date.
		/// </summary>
		private System.Nullable<System.DateTime> expirationDateField;
		
		public SecretAccessRequestStatus Status
		{
			get
			{
				return this.statusField;
			}
			set
			{
				this.statusField = value;
			}
		}
		
		public string Responder
		{
			get
			{
				return this.responderField;
			}
			set
			{
				this.responderField = value;
			}
		}
		
		public System.DateTime ResponseDate
		{
			get
			{
				return this.responseDateField;
			}
			set
			{
				this.responseDateField = value;
			}
		}
		
		public string ResponseComment
		{
			get
			{
				return this.responseCommentField;
			}
			set
			{
				this.responseCommentField = value;
			}
		}
		
		/// <summary>
		/// IsNullable = true writes a null expiration as an element marked xsi:nil instead of
		/// leaving the element out, and reads such an element back as null.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public System.Nullable<System.DateTime> ExpirationDate
		{
			get
			{
				return this.expirationDateField;
			}
			set
			{
				this.expirationDateField = value;
			}
		}
	}
}
