/*
 * Defines the reply data classes and asynchronous-completion argument classes for a SOAP web
 * service client. The data classes are property bags over private fields, and XmlSerializer fills
 * them from response elements in the XML namespace given by their XmlType attribute. Each
 * CompletedEventArgs class keeps the object array, error, cancel flag and caller state passed to
 * its internal constructor. Its Result property first lets the AsyncCompletedEventArgs base throw
 * for a failed or cancelled call, and only then casts the first array slot to that operation's
 * reply type. Several event-argument classes return the same reply type, so one reply class can
 * arrive from different operations.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService101
{
	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
	public class SearchSecretPoliciesResult : WebServiceResult
	{
		/// <summary>
		/// Stays null when the reply has no policy list element, because nothing here initializes
		/// it. An empty wrapper element yields a zero-length array instead, so readers have to
		/// handle both null and empty.
		/// </summary>
		private SecretPolicySummary[] secretPoliciesField;

		/// <remarks/>
		public SecretPolicySummary[] SecretPolicies
		{
			get
			{
				return this.secretPoliciesField;
			}
			set
			{
				this.secretPoliciesField = value;
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
	public class GetCheckOutStatusResult
	{
		/// <summary>
		/// Declared here because this reply class has no base type. Like the other arrays, it stays
		/// null when the response leaves the element out.
		/// </summary>
		private string[] errorsField;
		/// <summary>
		/// Null whenever the reply carries no secret element. Check it before reading through it,
		/// even when IsCheckedOut is true.
		/// </summary>
		private Secret secretField;
		/// <summary>
		/// Value-type fields keep their defaults when the element is absent: 0 here and false for
		/// IsCheckedOut. A missing value therefore reads the same as zero minutes left or not
		/// checked out.
		/// </summary>
		private int checkOutMinutesRemainingField;
		private bool isCheckedOutField;
		/// <summary>
		/// Null when absent from the reply, for example when IsCheckedOut is false and the server
		/// sends no user.
		/// </summary>
		private string checkOutUserDisplayNameField;
		/// <summary>
		/// Defaults to 0 if the element is missing, so 0 cannot be told apart from an absent user
		/// id.
		/// </summary>
		private int checkOutUserIdField;

		/// <remarks/>
		public string[] Errors
		{
			get
			{
				return this.errorsField;
			}
			set
			{
				this.errorsField = value;
			}
		}

		/// <remarks/>
		public Secret Secret
		{
			get
			{
				return this.secretField;
			}
			set
			{
				this.secretField = value;
			}
		}

		/// <remarks/>
		public int CheckOutMinutesRemaining
		{
			get
			{
				return this.checkOutMinutesRemainingField;
			}
			set
			{
				this.checkOutMinutesRemainingField = value;
			}
		}

		/// <remarks/>
		public bool IsCheckedOut
		{
			get
			{
				return this.isCheckedOutField;
			}
			set
			{
				this.isCheckedOutField = value;
			}
		}

		/// <remarks/>
		public string CheckOutUserDisplayName
		{
			get
			{
				return this.checkOutUserDisplayNameField;
			}
			set
			{
				this.checkOutUserDisplayNameField = value;
			}
		}

		/// <remarks/>
		public int CheckOutUserId
		{
			get
			{
				return this.checkOutUserIdField;
			}
			set
			{
				this.checkOutUserIdField = value;
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:thesecretserver.com")]
	public class CodeResponse
	{
		/// <summary>
		/// These three strings stay null when their elements are absent; an empty element gives an
		/// empty string instead.
		/// </summary>
		private string errorCodeField;
		private string commentField;
		private string additionalCommentField;
		/// <summary>
		/// Nullable so that "no ticket system" can be held apart from an id of 0.
		/// </summary>
		private System.Nullable<int> ticketSystemIdField;

		/// <remarks/>
		public string ErrorCode
		{
			get
			{
				return this.errorCodeField;
			}
			set
			{
				this.errorCodeField = value;
			}
		}

		/// <remarks/>
		public string Comment
		{
			get
			{
				return this.commentField;
			}
			set
			{
				this.commentField = value;
			}
		}

		/// <remarks/>
		public string AdditionalComment
		{
			get
			{
				return this.additionalCommentField;
			}
			set
			{
				this.additionalCommentField = value;
			}
		}

		/// <remarks/>
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<int> TicketSystemId
		{
			// Because IsNullable is set on the element, a null value is written as an element
			// marked xsi:nil rather than being omitted. An xsi:nil element read back gives null,
			// not 0.
			get
			{
				return this.ticketSystemIdField;
			}
			set
			{
				this.ticketSystemIdField = value;
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ApproveSecretAccessRequestCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Raw reply values handed over by whoever raises the completion event. Only slot 0 is ever
		/// read, and only by Result.
		/// </summary>
		private object[] results;

		/// <summary>
		/// Internal, so only code in this assembly can build it. The exception, cancel flag and
		/// user state go to AsyncCompletedEventArgs, which Result consults before it touches the
		/// array.
		/// </summary>
		internal ApproveSecretAccessRequestCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public RequestApprovalResult Result
		{
			get
			{
				// Throws before any cast if the call failed or was cancelled. A stored exception
				// is rethrown wrapped in TargetInvocationException, and cancellation raises
				// InvalidOperationException. Because this runs first, the results array of a
				// failed call is never indexed, even if it is null.
				this.RaiseExceptionIfNecessary();
				// Casts slot 0 to the reply type. A null array on a successful call would raise
				// NullReferenceException here, and an object of another type would raise
				// InvalidCastException.
				return ((RequestApprovalResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class DenySecretAccessRequestCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Same layout as the approve arguments above; only slot 0 of this array is used.
		/// </summary>
		private object[] results;

		internal DenySecretAccessRequestCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public RequestApprovalResult Result
		{
			get
			{
				// An error or cancellation of the deny call surfaces here, so handlers must read
				// Result inside a try block or check Error first.
				this.RaiseExceptionIfNecessary();
				// Returns the same RequestApprovalResult type as the approve operation, so one
				// handler can process either reply.
				return ((RequestApprovalResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AuthenticateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Holds the reply of the authenticate call until a handler reads Result.
		/// </summary>
		private object[] results;

		internal AuthenticateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public AuthenticateResult Result
		{
			get
			{
				// Reading Result on a cancelled authentication throws InvalidOperationException
				// rather than returning null.
				this.RaiseExceptionIfNecessary();
				// Yields an AuthenticateResult, the same type the RADIUS variant below returns.
				return ((AuthenticateResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ImpersonateUserCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Stores the impersonation reply array; its contents are not checked until Result is read.
		/// </summary>
		private object[] results;

		internal ImpersonateUserCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public ImpersonateResult Result
		{
			get
			{
				// Any exception recorded for the impersonation call is rethrown here, wrapped, on
				// each read of Result.
				this.RaiseExceptionIfNecessary();
				// Slot 0 must hold an ImpersonateResult for this cast to succeed.
				return ((ImpersonateResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AuthenticateRADIUSCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the RADIUS authentication call.
		/// </summary>
		private object[] results;

		internal AuthenticateRADIUSCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public AuthenticateResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Shares AuthenticateResult with the plain authenticate operation, so code reading
				// either reply can be common.
				return ((AuthenticateResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetTokenIsValidCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the token validity check.
		/// </summary>
		private object[] results;

		internal GetTokenIsValidCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public TokenIsValidResult Result
		{
			get
			{
				// A failed validity check throws here rather than producing a result, so an
				// exception and a reply reporting an invalid token are separate outcomes.
				this.RaiseExceptionIfNecessary();
				// Returns the TokenIsValidResult from slot 0.
				return ((TokenIsValidResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetSecretLegacyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the legacy secret fetch.
		/// </summary>
		private object[] results;

		internal GetSecretLegacyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public GetSecretResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns GetSecretResult, the type the current fetch and the new-secret call also
				// return.
				return ((GetSecretResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetSecretCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the secret fetch.
		/// </summary>
		private object[] results;

		internal GetSecretCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public GetSecretResult Result
		{
			get
			{
				// Errors or cancellation of the fetch are raised here before the reply is exposed.
				this.RaiseExceptionIfNecessary();
				// Same GetSecretResult cast as the legacy and new-secret variants.
				return ((GetSecretResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetCheckOutStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the check-out status query.
		/// </summary>
		private object[] results;

		internal GetCheckOutStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public GetCheckOutStatusResult Result
		{
			get
			{
				// Only a transport or call failure throws here. Server-side problems listed in the
				// reply's Errors array come back as a normal result, so both need checking.
				this.RaiseExceptionIfNecessary();
				// Returns the GetCheckOutStatusResult defined earlier in this file. Its Secret and
				// user fields may be null even on success.
				return ((GetCheckOutStatusResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ChangePasswordCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the password change.
		/// </summary>
		private object[] results;

		internal ChangePasswordCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public WebServiceResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns the WebServiceResult base reply type, which the add-user and
				// favorite-update operations also return.
				return ((WebServiceResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetSecretsByFieldValueCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the exact field-value lookup.
		/// </summary>
		private object[] results;

		internal GetSecretsByFieldValueCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public GetSecretsByFieldValueResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns GetSecretsByFieldValueResult, which is shared with the exposed-field
				// lookup below.
				return ((GetSecretsByFieldValueResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SearchSecretsByFieldValueCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the field-value search.
		/// </summary>
		private object[] results;

		internal SearchSecretsByFieldValueCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public SearchSecretsResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns SearchSecretsResult, the reply type common to every search variant in
				// this file.
				return ((SearchSecretsResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetSecretsByExposedFieldValueCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the exposed-field lookup.
		/// </summary>
		private object[] results;

		internal GetSecretsByExposedFieldValueCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public GetSecretsByFieldValueResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Shares GetSecretsByFieldValueResult with the plain field-value lookup.
				return ((GetSecretsByFieldValueResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SearchSecretsByExposedFieldValueCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the exposed-field search.
		/// </summary>
		private object[] results;

		internal SearchSecretsByExposedFieldValueCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public SearchSecretsResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Another SearchSecretsResult cast from slot 0.
				return ((SearchSecretsResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SearchSecretsByExposedValuesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the search by exposed values.
		/// </summary>
		private object[] results;

		internal SearchSecretsByExposedValuesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public SearchSecretsResult Result
		{
			get
			{
				// Cancellation of this search throws InvalidOperationException here.
				this.RaiseExceptionIfNecessary();
				// Returns a SearchSecretsResult, like the other search operations.
				return ((SearchSecretsResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AddUserCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for adding a user.
		/// </summary>
		private object[] results;

		internal AddUserCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public WebServiceResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns a bare WebServiceResult, with no operation-specific payload type.
				return ((WebServiceResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SearchSecretsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the general secret search.
		/// </summary>
		private object[] results;

		internal SearchSecretsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public SearchSecretsResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns SearchSecretsResult from slot 0.
				return ((SearchSecretsResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SearchSecretsLegacyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the legacy secret search.
		/// </summary>
		private object[] results;

		internal SearchSecretsLegacyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public SearchSecretsResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Uses the same SearchSecretsResult type as the current search, so callers can
				// switch between the two without changing how they read the reply.
				return ((SearchSecretsResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SearchSecretsByFolderCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the folder-scoped search.
		/// </summary>
		private object[] results;

		internal SearchSecretsByFolderCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public SearchSecretsResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns SearchSecretsResult, just as the unscoped search does.
				return ((SearchSecretsResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SearchSecretsByFolderLegacyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the legacy folder-scoped search.
		/// </summary>
		private object[] results;

		internal SearchSecretsByFolderLegacyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public SearchSecretsResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// SearchSecretsResult again, matching the non-legacy folder search.
				return ((SearchSecretsResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetFavoritesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the favorites listing.
		/// </summary>
		private object[] results;

		internal GetFavoritesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public GetFavoritesResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns GetFavoritesResult, the only operation in this file that produces that
				// type.
				return ((GetFavoritesResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class UpdateIsFavoriteCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for toggling a favorite flag.
		/// </summary>
		private object[] results;

		internal UpdateIsFavoriteCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public WebServiceResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns a plain WebServiceResult, like the password change and add-user
				// operations.
				return ((WebServiceResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AddSecretCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for adding a secret.
		/// </summary>
		private object[] results;

		internal AddSecretCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public AddSecretResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Returns AddSecretResult, which is shared with the add-new-secret operation.
				return ((AddSecretResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AddNewSecretCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for the add-new-secret operation.
		/// </summary>
		private object[] results;

		internal AddNewSecretCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public AddSecretResult Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				// Uses the same AddSecretResult cast as the add-secret operation above.
				return ((AddSecretResult)(this.results[0]));
			}
		}
	}

	/// <remarks/>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	public class GetNewSecretCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		/// <summary>
		/// Reply array for fetching a new secret.
		/// </summary>
		private object[] results;

		internal GetNewSecretCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		/// <remarks/>
		public GetSecretResult Result
		{
			get
			{
				// A failure of this call is rethrown here, as with every other Result getter in
				// this file.
				this.RaiseExceptionIfNecessary();
				// Returns GetSecretResult, the same type as the two secret-fetch operations.
				return ((GetSecretResult)(this.results[0]));
			}
		}
	}
}
