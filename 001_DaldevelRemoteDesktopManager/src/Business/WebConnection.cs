/*
 * Holds the settings of a web browser connection in a form XmlSerializer can round-trip. The
 * password, proxy password and OTP key are plain properties marked XmlIgnore. Each encrypts into,
 * and decrypts from, a matching Safe* string property, and only the Safe* property is stored.
 * DefaultValue attributes and the ShouldSerialize and Specified members decide which values get
 * written. The constructor sets several of those same defaults. The custom auto-fill items live in
 * a lazily created list that XML sees as an array copy. Clone and DisposeContent handle that list
 * apart from the other fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Shared;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class WebConnection : BaseConnection, IWebConnection
	{
        [System.ComponentModel.DefaultValue(false)]
        public bool WebBrowserPersistConnection { get; set; }

		/// <summary>
		/// Created on first read of CustomAutoFillHtmlItemsList, and set back to null by
		/// DisposeContent until the next read.
		/// </summary>
		private List<WebCustomAutoFillHtmlItem> customAutoFillHtmlItemsList;
		/// <summary>
		/// Written only by SetPrivateSessionUrl and read only through IWebConnection.WebBrowserUrl.
		/// Being a private field, XmlSerializer never writes it, but MemberwiseClone in Clone
		/// copies it.
		/// </summary>
		private string webBrowserUrl;

		public WebConnection()
		{
			// Clear sets Password to empty, which stores an empty SafePassword without calling the
			// encryption service. The OTPKey and ProxyPassword assignments below take the same
			// empty path.
			Clear();

			UserName = string.Empty;
			Domain = string.Empty;
			ClearControlId();

			// These values match the properties' DefaultValue attributes. A value left out of XML
			// because it equals its default therefore reads back the same after deserialization,
			// for example OTPTimeStep 30 and ZoomFactor 100.
			AutoFillLogin = true;
			AutoSubmit = true;
			ShowFavicon = true;
			ShowUrl = true;
			ShowToolbar = true;
			MozillaProxyType = MozillaNetworkProxyType.Default;
			ProxyUrl = string.Empty;
			ProxyExcludedList = string.Empty;
			ChromeProxyType = ChromeProxyType.None;
			ProxyCredentialSource = CredentialSourceMode.None;
			ProxyCredentialDynamicValue = string.Empty;
			ProxyCredentialConnectionID = string.Empty;
			ProxyCredentialDynamicDescription = string.Empty;
			ProxyCredentialConnectionGroup = string.Empty;
			ProxyUsername = string.Empty;
			ProxyPassword = string.Empty;
			ProxyDomain = string.Empty;
			OTPKey = string.Empty;
			OTPTimeStep = 30;
			OTPCodeSize = OTPCodeSize.Six;
			OTPHashAlgorithm = OTPHashAlgorithm.SHA1;
			OTPCredentialId = string.Empty;
			OTPPrivateVaultSearchString = string.Empty;
			OTPAccount = string.Empty;
			OTPApplication = string.Empty;
			RegularExpression = string.Empty;
			BrowserExtensionLinkerCompareType = BrowserExtensionLinkerCompareType.Default;
			DelayedRefreshTime = 0;
			ZoomFactor = 100;
		}

		/// <summary>
		/// XmlSerializer treats a public bool named after a property plus "Specified" as the switch
		/// for writing that property. The empty setter discards what is assigned while reading, so
		/// the answer always comes from the ShouldSerialize method.
		/// </summary>
		[XmlIgnore]
		public bool CustomAutoFillHtmlItemsSpecified { get { return ShouldSerializeCustomAutoFillHtmlItems(); } set {} }

		[XmlIgnore]
		public bool DomainControlIdSpecified { get { return ShouldSerializeDomainControlId(); } set {} }

		[XmlIgnore]
		public bool PasswordControlIdSpecified { get { return ShouldSerializePasswordControlId(); } set {} }

		[XmlIgnore]
		public bool SubmitControlIdSpecified { get { return ShouldSerializeSubmitControlId(); } set {} }

		[XmlIgnore]
		public bool UserNameControlIdSpecified { get { return ShouldSerializeUserNameControlId(); } set {} }

		[DefaultValue(false)]
		public bool AlwaysLaunchOnProtocolRequest { get; set; }

		[DefaultValue(WebBrowserAuthenticationMode.Form)]
		public WebBrowserAuthenticationMode AuthenticationMode { get; set; }

		[DefaultValue(true)]
		public bool AutoFillLogin { get; set; }

		[DefaultValue(false)]
		public bool AutomaticRefresh { get; set; }

		[DefaultValue(0)]
		public int AutomaticRefreshTime { get; set; }

		[DefaultValue(true)]
		public bool AutoSubmit { get; set; }

		[DefaultValue(BrowserExtensionLinkerCompareType.Default)]
		public BrowserExtensionLinkerCompareType BrowserExtensionLinkerCompareType { get; set; }

		/// <summary>
		/// True when the submit, user name or password control id is set, or when at least one
		/// custom item exists. DomainControlId or OTPControlId alone gives false. For example, only
		/// PasswordControlId = "pwd" gives true. The null check always passes, since the getter
		/// returns an array.
		/// </summary>
		public bool CanAutoFill => !string.IsNullOrEmpty(SubmitControlId) ||
		                           !string.IsNullOrEmpty(UserNameControlId) ||
		                           !string.IsNullOrEmpty(PasswordControlId) ||
		                           CustomAutoFillHtmlItems != null && CustomAutoFillHtmlItems.Any();

		[DefaultValue(ChromeProxyType.None)]
		public ChromeProxyType ChromeProxyType { get; set; }

		/// <summary>
		/// The getter returns a new array on each call, so replacing its slots never reaches the
		/// list. The setter swaps the list contents for a copy of value, and null or an empty array
		/// leaves the list empty. XmlSerializer reads and writes the items through this property.
		/// </summary>
		public WebCustomAutoFillHtmlItem[] CustomAutoFillHtmlItems
		{
			get { return CustomAutoFillHtmlItemsList.ToArray(); }
			set
			{
				CustomAutoFillHtmlItemsList.Clear();
				if (!ArrayUtils.IsNullOrEmpty(value))
				{
					CustomAutoFillHtmlItemsList.AddRange(value);
				}
			}
		}

		/// <summary>
		/// Hidden from XML. The getter creates the list when the field is null, so it never returns
		/// null, even after the setter was given null or DisposeContent ran.
		/// </summary>
		[XmlIgnore]
		public List<WebCustomAutoFillHtmlItem> CustomAutoFillHtmlItemsList
		{
			get
			{
				if (customAutoFillHtmlItemsList == null)
				{
					customAutoFillHtmlItemsList = new List<WebCustomAutoFillHtmlItem>();
				}
				return customAutoFillHtmlItemsList;
			}
			set { customAutoFillHtmlItemsList = value; }
		}

		[DefaultValue("")]
		public string CustomJavaScript { get; set; }

		[DefaultValue(0)]
		public int DelayedRefreshTime { get; set; }

		[DefaultValue(false)]
		public bool DisableAutomation { get; set; }

		[DefaultValue(false)]
		public bool DisableAutoSubmit { get; set; }

		[DefaultValue("")]
		public string Domain { get; set; }

		[DefaultValue("")]
		public string DomainControlId { get; set; }

		[DefaultValue(false)]
		public bool EnableKeyboardShortcuts { get; set; }

		[DefaultValue(false)]
		public bool EnableWebBrowserExtension { get; set; }

		[DefaultValue(false)]
		public bool Force32Bit { get; set; }

		[DefaultValue(false)]
		public bool ForceHttps { get; set; }

		[DefaultValue("")]
		public string FormId { get; set; }

		[DefaultValue(false)]
		public bool IgnoreCertificateAuthentication { get; set; }

		[DefaultValue(false)]
		public bool IgnoreCertificateErrors { get; set; }

		[DefaultValue("")]
		public string LanguageCode { get; set; }

		[DefaultValue("")]
		public string MobileDomainControlId { get; set; }

		[DefaultValue("")]
		public string MobileFormId { get; set; }

		[DefaultValue("")]
		public string MobileOTPControlId { get; set; }

		[DefaultValue("")]
		public string MobilePasswordControlId { get; set; }

		[DefaultValue("")]
		public string MobileSubmitControlId { get; set; }

		[DefaultValue("")]
		public string MobileUserNameControlId { get; set; }

		[DefaultValue(MozillaManualProxyConfigurationProxyType.Default)]
		public MozillaManualProxyConfigurationProxyType MozillaManualProxyConfigurationProxyType { get; set; }

		[DefaultValue(MozillaNetworkProxyType.Default)]
		public MozillaNetworkProxyType MozillaProxyType { get; set; }

		[DefaultValue(false)]
		public bool NoMerge { get; set; }

		[DefaultValue(OTPCodeSize.Six)]
		public OTPCodeSize OTPCodeSize { get; set; }

		[DefaultValue("")]
		public string OTPAccount { get; set; }

		[DefaultValue("")]
		public string OTPApplication { get; set; }

		[DefaultValue("")]
		public string OTPControlId { get; set; }

		[DefaultValue("")]
		public string OTPCredentialId { get; set; }

		[DefaultValue(OTPHashAlgorithm.SHA1)]
		public OTPHashAlgorithm OTPHashAlgorithm { get; set; }

		/// <summary>
		/// The key the secrets of these settings are encrypted with: the settings' type name.
		/// </summary>
		private string About()
		{
			// GetType returns the runtime type, so an instance of a derived class uses that
			// class's name as the key instead of WebConnection.
			return GetType().Name;
		}

		/// <summary>
		/// Reads decrypt SafeOTPKey and writes encrypt into it, both keyed by About, so every
		/// access calls the encryption service. An empty value skips the service in both directions
		/// and stays empty.
		/// </summary>
		[XmlIgnore]
		public string OTPKey
		{
			get
			{
				return string.IsNullOrEmpty(SafeOTPKey) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeOTPKey, this.About());
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					SafeOTPKey = string.Empty;
				}
				else
				{
					SafeOTPKey = BusinessManager.EncryptionService.EncryptBasic(value, this.About());
				}
			}
		}

		[DefaultValue("")]
		public string OTPPrivateVaultSearchString { get; set; }

		[DefaultValue(30)]
		public int OTPTimeStep { get; set; }

		/// <summary>
		/// Uses the same encrypt-on-write and decrypt-on-read scheme as OTPKey, stored in
		/// SafePassword.
		/// </summary>
		[XmlIgnore]
		public virtual string Password
		{
			get { return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, this.About()); }
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					SafePassword = string.Empty;
				}
				else
				{
					SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, this.About());
				}
			}
		}

		[DefaultValue("")]
		public virtual string PasswordControlId { get; set; }

		[DefaultValue(false)]
		public bool PrivateSession { get; set; }

		[DefaultValue(false)]
		public bool PromptForCredentials { get; set; }

		[DefaultValue("")]
		public string ProxyCredentialConnectionGroup { get; set; }

		[DefaultValue("")]
		public string ProxyCredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string ProxyCredentialDynamicDescription { get; set; }

		[DefaultValue("")]
		public string ProxyCredentialDynamicValue { get; set; }

		[DefaultValue(CredentialSourceMode.None)]
		public CredentialSourceMode ProxyCredentialSource { get; set; }

		[DefaultValue("")]
		public string ProxyDomain { get; set; }

		[DefaultValue("")]
		public string ProxyExcludedList { get; set; }

		/// <summary>
		/// Uses the same scheme as OTPKey, stored in SafeProxyPassword and keyed by the type name.
		/// </summary>
		[XmlIgnore]
		public string ProxyPassword
		{
			get
			{
				return string.IsNullOrEmpty(SafeProxyPassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafeProxyPassword, this.About());
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					SafeProxyPassword = string.Empty;
				}
				else
				{
					SafeProxyPassword = BusinessManager.EncryptionService.EncryptBasic(value, this.About());
				}
			}
		}

		[DefaultValue(0)]
		public int ProxyPort { get; set; }

		[DefaultValue(false)]
		public bool ProxyPromptForCredentials { get; set; }

		[DefaultValue("")]
		public string ProxyUrl { get; set; }

		[DefaultValue("")]
		public string ProxyUsername { get; set; }

		[DefaultValue("")]
		public string RegularExpression { get; set; }

		[DefaultValue(0)]
		public virtual int ResubmitTimeout { get; set; }

		/// <summary>
		/// These three hold the encrypted forms and are what XmlSerializer writes. Assigning them
		/// directly bypasses encryption, so they should hold only values produced by the matching
		/// plain property or read back from XML.
		/// </summary>
		[DefaultValue("")]
		public string SafeOTPKey { get; set; }

		[DefaultValue("")]
		public string SafePassword { get; set; }

		[DefaultValue("")]
		public string SafeProxyPassword { get; set; }

		[DefaultValue(false)]
		public virtual bool ScriptErrorsSuppressed { get; set; }

		[DefaultValue(true)]
		public bool ShowFavicon { get; set; }

		[DefaultValue(true)]
		public bool ShowToolbar { get; set; }

		[DefaultValue(true)]
		public bool ShowUrl { get; set; }

		[DefaultValue("")]
		public virtual string SubmitControlId { get; set; }

		[DefaultValue(false)]
		public virtual bool SubmitWithoutUserName { get; set; }

		[DefaultValue(WebTabPageMode.Automatic)]
		public WebTabPageMode TabPageMode { get; set; }

		[DefaultValue(false)]
		public bool UrlEncodeBasicAuthentication { get; set; }

		/// <summary>
		/// Derived from AuthenticationMode. Setting true switches to Basic, but setting false
		/// changes nothing, so clearing it means assigning AuthenticationMode instead.
		/// </summary>
		[DefaultValue(false)]
		public bool UseBasicAuthentication
		{
			get { return this.AuthenticationMode == WebBrowserAuthenticationMode.Basic; }
			set
			{
				if (value)
				{
					this.AuthenticationMode = WebBrowserAuthenticationMode.Basic;
				}
			}
		}

		[DefaultValue(DefaultBoolean.Default)]
		public virtual DefaultBoolean UseLegacyClick { get; set; }

		/// <summary>
		/// Derived from the compare type. Starting from Default, setting true gives RegexDomain. A
		/// later false hits the early return and leaves RegexDomain in place, and false on a
		/// non-regex type changes nothing.
		/// </summary>
		[DefaultValue(false)]
		public bool UseRegularExpression
		{
			get { return this.BrowserExtensionLinkerCompareType == BrowserExtensionLinkerCompareType.RegexDomain ||
			             this.BrowserExtensionLinkerCompareType == BrowserExtensionLinkerCompareType.RegexURL; }
			set
			{
				if (this.BrowserExtensionLinkerCompareType == BrowserExtensionLinkerCompareType.RegexDomain ||
				    this.BrowserExtensionLinkerCompareType == BrowserExtensionLinkerCompareType.RegexURL)
				{
					return;
				}

				if (value)
				{
					this.BrowserExtensionLinkerCompareType = BrowserExtensionLinkerCompareType.RegexDomain;
				}
			}
		}

		[DefaultValue("")]
		public string UserName { get; set; }

		[DefaultValue("")]
		public virtual string UserNameControlId { get; set; }

		[DefaultValue(WebBrowserSubApplication.Default)]
		public WebBrowserSubApplication WebBrowserSubApplication { get; set; }

		[DefaultValue(100)]
		public int ZoomFactor { get; set; }

		/// <summary>
		/// WebBrowserUrl stays null until SetPrivateSessionUrl is called.
		/// </summary>
		string IWebConnection.WebBrowserDomain => Domain;
		string IWebConnection.WebBrowserPassword => this.Password;
		string IWebConnection.WebBrowserUrl => webBrowserUrl;
		string IWebConnection.WebBrowserUserName => UserName;

		/// <summary>
		/// The base credentials are cleared first, then the web-specific user name and domain.
		/// </summary>
		public override void ClearCredential()
		{
			base.ClearCredential();

			UserName = string.Empty;
			Domain = string.Empty;
		}

		public override void ClearPassword()
		{
			base.ClearPassword();

			// Assigning empty also empties SafePassword, without calling the encryption service.
			this.Password = string.Empty;
		}

		public WebConnection Clone()
		{
			// MemberwiseClone copies every field, including the list reference and the encrypted
			// Safe* strings. The list is then replaced with clones of its items, so the copy can
			// change its auto-fill items without touching the original.
			var clone = MemberwiseClone() as WebConnection;
			if (clone != null)
			{
				clone.CustomAutoFillHtmlItemsList = CloneWebCustomAutoFillHtmlItems();
			}
			return clone;
		}

		/// <summary>
		/// Builds an array copy on each call. It returns false for an empty list, so no empty
		/// element is written.
		/// </summary>
		public bool ShouldSerializeCustomAutoFillHtmlItems()
		{
			return !ArrayUtils.IsNullOrEmpty(CustomAutoFillHtmlItems);
		}

		public bool ShouldSerializeDomainControlId()
		{
			return SerializeControlID();
		}

		public bool ShouldSerializePasswordControlId()
		{
			return SerializeControlID();
		}

		public bool ShouldSerializeSubmitControlId()
		{
			return SerializeControlID();
		}

		/// <summary>
		/// UseLegacyClick is written only when set to something other than Default.
		/// </summary>
		public virtual bool ShouldSerializeUseLegacyClick()
		{
			return this.UseLegacyClick != DefaultBoolean.Default;
		}

		public bool ShouldSerializeUserNameControlId()
		{
			return SerializeControlID();
		}

		/// <summary>
		/// UseRegularExpression is derived from the compare type, so in the result it is true
		/// exactly when CompareType is RegexDomain or RegexURL.
		/// </summary>
		public BrowserExtensionMetaData ToBrowserExtensionMetaData()
		{
			return new BrowserExtensionMetaData
			{
				CompareType = this.BrowserExtensionLinkerCompareType,
				Enabled = this.EnableWebBrowserExtension,
				RegularExpression = this.RegularExpression,
				UseRegularExpression = this.UseRegularExpression,
			};
		}

		internal void SetPrivateSessionUrl(string hostName)
		{
			this.webBrowserUrl = hostName;
		}

		/// <summary>
		/// The base content is disposed first, then the list is emptied and dropped. A later read
		/// of CustomAutoFillHtmlItemsList creates a fresh empty one.
		/// </summary>
		protected internal override void DisposeContent()
		{
			base.DisposeContent();
			if (customAutoFillHtmlItemsList != null)
			{
				customAutoFillHtmlItemsList.Clear();
				customAutoFillHtmlItemsList = null;
			}
		}

		/// <summary>
		/// This rule holds for all three DoSet methods: nothing changes and false is returned
		/// unless the type is WebBrowser and the value is non-null. An empty string is accepted and
		/// stored.
		/// </summary>
		protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
		{
			if (connectionTypeValue != ConnectionType.WebBrowser || domain == null)
			{
				return false;
			}

			Domain = domain;
			return true;
		}

		protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
		{
			if (connectionTypeValue != ConnectionType.WebBrowser || password == null)
			{
				return false;
			}

			Password = password;
			return true;
		}

		protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
		{
			if (connectionTypeValue != ConnectionType.WebBrowser || userName == null)
			{
				return false;
			}

			UserName = userName;
			return true;
		}

		/// <summary>
		/// Shared answer for the user name, domain, password and submit control id ShouldSerialize
		/// methods. A derived type returning false drops those four from XML. OTPControlId, FormId
		/// and the mobile ids are still governed only by their DefaultValue.
		/// </summary>
		protected virtual bool SerializeControlID()
		{
			return true;
		}

		/// <summary>
		/// Reading CustomAutoFillHtmlItemsList creates an empty list on the original if it had
		/// none. Each item's own Clone decides how deep the copy goes.
		/// </summary>
		private List<WebCustomAutoFillHtmlItem> CloneWebCustomAutoFillHtmlItems()
		{
			var clone = new List<WebCustomAutoFillHtmlItem>();
			foreach (var customAutoFillHtmlItem in CustomAutoFillHtmlItemsList)
			{
				clone.Add(customAutoFillHtmlItem.Clone());
			}
			return clone;
		}

		private void Clear()
		{
			Password = string.Empty;
		}

		/// <summary>
		/// The desktop and mobile control ids are cleared together, all to empty strings matching
		/// their DefaultValue.
		/// </summary>
		private void ClearControlId()
		{
			UserNameControlId = string.Empty;
			DomainControlId = string.Empty;
			PasswordControlId = string.Empty;
			OTPControlId = string.Empty;
			SubmitControlId = string.Empty;
			FormId = string.Empty;

			MobileUserNameControlId = string.Empty;
			MobileDomainControlId = string.Empty;
			MobilePasswordControlId = string.Empty;
			MobileOTPControlId = string.Empty;
			MobileSubmitControlId = string.Empty;
			MobileFormId = string.Empty;
		}
	}
}
