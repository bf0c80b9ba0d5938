/*
 * Holds one data entry of many possible kinds (credentials, web logins, credit cards, bank
 * accounts, e-mail, passports, software licenses, Wi-Fi) as a flat XML-serializable object, and
 * its list of connection type infos says which kinds apply. Secrets are exposed as XmlIgnore
 * properties that encrypt into and decrypt from companion string properties through
 * BusinessManager.EncryptionService with one shared key, so for those only the encrypted form is
 * written. Lists are created lazily and mirrored by array properties for serialization. Custom,
 * alarm and door values live as serialized strings in the Data of a matching type info, and the
 * IWebConnection members prefer account fields before falling back to Web-prefixed ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Serializable allows formatter-based serialization, while the XML form depends on the public
	/// read/write properties, the DefaultValue attributes and the Specified and ShouldSerialize
	/// members below.
	/// </summary>
	[Serializable()]
	public class DataEntryConnection : BaseConnection, IWebConnection
	{
		/// <summary>
		/// Backing value of Url. It starts as an empty string rather than null, and later writes go
		/// through the Url setter, which also resets the urlMain cache.
		/// </summary>
		string url = String.Empty;
		/// <summary>
		/// Raw delay as stored. The ApplicationSendKeyDelay getter replaces zero or negative values
		/// with 100, so this field can hold values that are never returned.
		/// </summary>
		private int applicationSendKeyDelay;
		/// <summary>
		/// Created on first read of ConnectionTypes. ConnectionTypeInfos checks this field for null
		/// directly, so reading the array form does not allocate an empty list.
		/// </summary>
		private List<DataEntryConnectionTypeInfo> connectionTypes;
		/// <summary>
		/// Created on first read of CustomAutoFillHtmlItemsList. It may be null before that read or
		/// after DisposeContent.
		/// </summary>
		private List<WebCustomAutoFillHtmlItem> customAutoFillHtmlItemsList;
		/// <summary>
		/// Holds the value assigned to SoftwareSerials after StringUtils.ReplaceXmlLine has been
		/// applied to it.
		/// </summary>
		private string softwareSerials;
		/// <summary>
		/// Cache for UrlMain, where null means not yet computed. The Url setter resets it, so a
		/// changed Url is extracted again on the next read.
		/// </summary>
		private string urlMain = null;

		/// <summary>
		/// Assigns each property the value named by its DefaultValue attribute. XmlSerializer
		/// leaves out members equal to their DefaultValue when writing and does not assign them
		/// when reading, so a deserialized object keeps whatever this constructor set. Assigning
		/// String.Empty to an encrypted property goes through its setter, which stores an empty
		/// companion without calling the encryption service.
		/// </summary>
		public DataEntryConnection()
		{
			Password = String.Empty;

			CreditCardNumber = String.Empty;
			CreditCardSecurity = String.Empty;
			CreditCardOwner = String.Empty;
			CreditCardType = String.Empty;
			CreditCardExpirationMonth = String.Empty;
			CreditCardExpirationYear = String.Empty;
			CreditCardPin = String.Empty;
			CreditCardPassword = String.Empty;
			CreditCardVerifiedBy = String.Empty;
			CreditCardSecureCode = String.Empty;
			CreditCardValidFromMonth = String.Empty;
			CreditCardValidFromYear = String.Empty;
			CreditCardIssuingBank = String.Empty;
			CreditCardCustomerServicePhone = String.Empty;
			CreditCardInternationalServicePhone = String.Empty;

			Domain = String.Empty;
			UserName = String.Empty;
			Mapping = String.Empty;
			Url = String.Empty;

			EnableWebBrowserExtension = true;

			Host = String.Empty;
			Employee = String.Empty;
			SecureNoteRtf = string.Empty;
			PasswordHtmlElementName = String.Empty;
			UsernameHtmlElementName = String.Empty;
			SubmitHtmlElementName = String.Empty;
			DomainHtmlElementName = String.Empty;

			BrowserApplication = WebBrowserApplication.Default;
			WebBrowserApplication = WebBrowserApplication.Default;

			BrowserSubApplication = WebBrowserSubApplication.Default;
			WebBrowserSubApplication = WebBrowserSubApplication.Default;

			AutoFillLogin = true;
			AutoSubmit = true;
			WebDomain = String.Empty;
			WebUserName = String.Empty;
			WebEnableWebBrowserExtension = true;
			WebPasswordHtmlElementName = String.Empty;
			WebOTPHtmlElementName = String.Empty;
			WebUsernameHtmlElementName = String.Empty;
			WebSubmitHtmlElementName = String.Empty;
			WebDomainHtmlElementName = String.Empty;
			DomainControlId = String.Empty;
			BrowserExtensionLinkerCompareTypeAccount = BrowserExtensionLinkerCompareType.Default;
			BrowserExtensionLinkerCompareTypeWeb = BrowserExtensionLinkerCompareType.Default;
			CustomJavaScript = String.Empty;

			FormId = String.Empty;
			SubmitControlId = String.Empty;

			ShowFavicon = true;
			ShowToolbar = true;

			CredentialConnectionGroup = String.Empty;
			CredentialDynamicDescription = String.Empty;
			CredentialDynamicValue = String.Empty;
			PrivateVaultSearchString = String.Empty;
			BankAccountNumber = String.Empty;
			BankAccountAddress = String.Empty;
			BankContact = String.Empty;
			BankName = String.Empty;
			BankPhone = String.Empty;
			BankRoutingNumber = String.Empty;
			BankPin = String.Empty;
			BankAccountType = String.Empty;
			BankBranch = String.Empty;
			BankSWIFT = String.Empty;
			BankAccountOwner = String.Empty;
			ApplicationSendKeyPath = String.Empty;
			ApplicationSendKeyWindowTitle = String.Empty;
			ApplicationSendKeyUsername = String.Empty;
			ApplicationSendKeyPassword = String.Empty;
			// 100 is both the constructor value and the value the getter returns for any stored
			// delay of zero or less.
			ApplicationSendKeyDelay = 100;
			SendKeyCredentialConnectionID = String.Empty;
			SendKeyPersonalConnectionID = String.Empty;
			SendKeyCredentialConnectionGroup = String.Empty;
			SendKeyCredentialDynamicDescription = String.Empty;
			SendKeyCredentialDynamicValue = String.Empty;

			EmailYourName = String.Empty;
			Email = String.Empty;
			EmailPOP3HostName = String.Empty;
			EmailPOP3UserName = String.Empty;
			EmailPOP3Password = String.Empty;
			EmailPOP3Authentication = EmailAuthenticationType.Password;
			// 110, 143 and 25 are the standard unencrypted POP3, IMAP and SMTP ports. Each matches
			// its property's DefaultValue, so these ports are written to XML only once changed.
			EmailPOP3Port = 110;
			EmailIMAPHostName = String.Empty;
			EmailIMAPUserName = String.Empty;
			EmailIMAPPassword = String.Empty;
			EmailIMAPAuthentication = EmailAuthenticationType.Password;
			EmailIMAPPort = 143;
			EmailSMTPHostName = String.Empty;
			EmailSMTPUserName = String.Empty;
			EmailSMTPPassword = String.Empty;
			EmailSMTPAuthentication = EmailAuthenticationType.Password;
			EmailSMTPPort = 25;

			CredentialConnectionID = String.Empty;
			PersonalConnectionID = String.Empty;
			PassportCountryCode = String.Empty;
			PassportGender = Gender.Male;
			PassportNumber = String.Empty;
			PassportLastName = String.Empty;
			PassportFirstName = String.Empty;
			PassportMiddleName = String.Empty;

			WebRegularExpression = String.Empty;
			RegularExpression = String.Empty;

			SoftwareEmail = String.Empty;
			SoftwareLanguage = String.Empty;
			SoftwareUserName = String.Empty;
			SoftwareSerials = String.Empty;
			Software = String.Empty;
			SoftwareVersion = String.Empty;
			SoftwareBuild = String.Empty;
			SoftwareManufacturer = String.Empty;
			SoftwareSupplier = String.Empty;
			// One license matches the DefaultValue of SoftwareLicenseCount, so a single license is
			// not written out.
			SoftwareLicenseCount = 1;

			SecurityQuestion1 = String.Empty;
			SecurityQuestion2 = String.Empty;
			SecurityQuestion3 = String.Empty;
			SecurityQuestion4 = String.Empty;
			SecurityQuestion5 = String.Empty;
			SecurityAnswer1 = String.Empty;
			SecurityAnswer2 = String.Empty;
			SecurityAnswer3 = String.Empty;
			SecurityAnswer4 = String.Empty;
			SecurityAnswer5 = String.Empty;

			WalletType = DataEntryWalletType.DriverLicense;
			WalletDriverLicense = String.Empty;
			WalletMembership = String.Empty;
			WalletSocialSecurityNumber = String.Empty;

			WifiBaseStationName = String.Empty;
			WifiBaseStationPassword = String.Empty;
			WifiServerIpAddress = String.Empty;
			WifiAirPortId = String.Empty;
			WifiNetworkName = String.Empty;
			WifiWirelessSecurity = WifiSecurity.None;
			WifiWirelessNetworkPassword = String.Empty;
			WifiAttachedStoragePassword = String.Empty;
			WifiSupportPhoneNumber = String.Empty;

			WebOTPKey = String.Empty;
			// A 30-second step, six digits and SHA1 are the usual time-based one-time password
			// parameters, and each matches the DefaultValue of its WebOTP property.
			WebOTPTimeStep = 30;
			WebOTPCodeSize = OTPCodeSize.Six;
			WebOTPHashAlgorithm = OTPHashAlgorithm.SHA1;

			OTPCredentialId = String.Empty;
			WebOTPPrivateVaultSearchString = String.Empty;
			WebOTPAccount = String.Empty;
			WebOTPApplication = String.Empty;

			SecureNoteType = SecureNoteType.Markdown;

			DelayedRefreshTime = 0;

			DownloadUrl = String.Empty;

			Urls = String.Empty;

			ZoomFactor = 100;
		}

		/// <summary>
		/// XmlSerializer looks for a public bool named after a member plus Specified and writes
		/// that member only when the bool is true. The getter delegates to
		/// ShouldSerializeCustomAutoFillHtmlItems, so an empty item list is left out. The empty
		/// setter discards whatever the serializer assigns while reading, which keeps the property
		/// purely derived.
		/// </summary>
		[XmlIgnoreAttribute]
		public bool CustomAutoFillHtmlItemsSpecified
		{
			get
			{
				return ShouldSerializeCustomAutoFillHtmlItems();
			}

			set
			{
				
			}
		}

		/// <summary>
		/// PassportExpiration is written only when it differs from DateTime.MinValue, the value an
		/// unassigned non-nullable DateTime holds.
		/// </summary>
		[XmlIgnoreAttribute]
		public bool PassportExpirationSpecified
		{
			get
			{
				return ShouldSerializePassportExpiration();
			}

			set
			{

			}
		}

		/// <summary>
		/// SoftwareExpiration is written only when it has a value. The empty setter ignores
		/// whatever the reader assigns.
		/// </summary>
		[XmlIgnoreAttribute]
		public bool SoftwareExpirationSpecified
		{
			get
			{
				return ShouldSerializeSoftwareExpiration();
			}

			set
			{

			}
		}

		/// <summary>
		/// SoftwarePurchase is written only when it is not null, through the same Specified
		/// pattern.
		/// </summary>
		[XmlIgnoreAttribute]
		public bool SoftwarePurchaseSpecified
		{
			get
			{
				return ShouldSerializeSoftwarePurchase();
			}

			set
			{

			}
		}

		/// <summary>
		/// Returns the stored delay unless it is zero or negative, in which case it returns 100.
		/// For example, a stored -5 or 0 reads back as 100, while 250 reads back as 250. Because
		/// the getter never returns 0, XmlSerializer sees a stored 0 as equal to DefaultValue(100)
		/// and omits it.
		/// </summary>
		[DefaultValue(100)]
		public int ApplicationSendKeyDelay
		{
			get 
			{
				if (applicationSendKeyDelay <= 0)
				{
					return 100;
				}

				return applicationSendKeyDelay;
			}
			set { applicationSendKeyDelay = value; }
		}

		[DefaultValue("")]
		public string ApplicationSendKeyPassword { get; set; }

		[DefaultValue("")]
		public string ApplicationSendKeyPath { get; set; }

		[DefaultValue("")]
		public string ApplicationSendKeyUsername { get; set; }

		[DefaultValue("")]
		public string ApplicationSendKeyWindowTitle { get; set; }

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

		[DefaultValue("")]
		public string BankAccountAddress { get; set; }

		[DefaultValue("")]
		public string BankAccountNumber { get; set; }

		[DefaultValue("")]
		public string BankAccountOwner { get; set; }

		[DefaultValue("")]
		public string BankAccountType { get; set; }

		[DefaultValue("")]
		public string BankBranch { get; set; }

		[DefaultValue("")]
		public string BankContact { get; set; }

		[DefaultValue("")]
		public string BankName { get; set; }

		[DefaultValue("")]
		public string BankPhone { get; set; }

		/// <summary>
		/// Decrypted view of SafeBankPin, which is what XML stores because this property is
		/// XmlIgnore. Null or empty in either direction maps to String.Empty without touching the
		/// encryption service. Any other value goes through EncryptBasic or DecryptBasic with
		/// EncryptionService.SafeProductKey. The other XmlIgnore secrets below follow this same
		/// pattern, each with its own Safe or Encrypted companion.
		/// </summary>
		[XmlIgnore()]
		public string BankPin
		{
			get
			{
				if (String.IsNullOrEmpty(SafeBankPin))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeBankPin, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeBankPin = String.Empty;
					return;
				}

				SafeBankPin = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string BankRoutingNumber { get; set; }

		[DefaultValue("")]
		public string BankSWIFT { get; set; }

		[DefaultValue(WebBrowserApplication.Default)]
		public WebBrowserApplication BrowserApplication { get; set; }

		[DefaultValue(BrowserExtensionLinkerCompareType.Default)]
		public BrowserExtensionLinkerCompareType BrowserExtensionLinkerCompareTypeAccount { get; set; }

		[DefaultValue(BrowserExtensionLinkerCompareType.Default)]
		public BrowserExtensionLinkerCompareType BrowserExtensionLinkerCompareTypeWeb { get; set; }

		[DefaultValue(WebBrowserSubApplication.Default)]
		public WebBrowserSubApplication BrowserSubApplication { get; set; }

		/// <summary>
		/// Reads only EnableWebBrowserExtension; WebEnableWebBrowserExtension has no effect on this
		/// value.
		/// </summary>
		public bool CanAutoFill
		{
			get
			{
				return this.EnableWebBrowserExtension;
			}
		}

		[DefaultValue("")]
		public string ClearTextSecureNote { get; set; }

		/// <summary>
		/// Array form of ConnectionTypes, used for XML because the list itself is XmlIgnore. The
		/// getter returns a new copy on each call, so edits to that array do not reach the list.
		/// With no list it returns an empty array without creating one. The setter replaces the
		/// list contents in place, and a null value makes its foreach throw.
		/// </summary>
		public DataEntryConnectionTypeInfo[] ConnectionTypeInfos
		{
			get
			{
				if (this.connectionTypes == null)
				{
					return new DataEntryConnectionTypeInfo[]{};
				}
				else
				{
					return this.ConnectionTypes.ToArray();
				}
			}
			set
			{
				this.ConnectionTypes.Clear();

				foreach (var infos in value)
				{
					this.ConnectionTypes.Add(infos);
				}
			}
		}

		/// <summary>
		/// Live list behind ConnectionTypeInfos. The getter creates it on first access, so it never
		/// returns null. The private setter lets Clone and DisposeContent swap or drop the list.
		/// </summary>
		[XmlIgnore()]
		public List<DataEntryConnectionTypeInfo> ConnectionTypes
		{
			get
			{
				if (this.connectionTypes == null)
				{
					this.connectionTypes = new List<DataEntryConnectionTypeInfo>();
				}

				return this.connectionTypes;
			}
			private set { this.connectionTypes = value; }
		}

		[DefaultValue("")]
		public string CredentialConnectionGroup { get; set; }

		[DefaultValue("")]
		public string CredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string CredentialDynamicDescription { get; set; }

		[DefaultValue("")]
		public string CredentialDynamicValue { get; set; }

		[DefaultValue("")]
		public string CreditCardCustomerServicePhone { get; set; }

		/// <summary>
		/// Builds a date from the two text fields. A two-digit year is prefixed with 20, a
		/// four-digit year is used as is, and any other length gives null. Non-numeric text throws
		/// FormatException, and a month such as "13" throws ArgumentOutOfRangeException from the
		/// DateTime constructor; the catch turns both into null.
		/// </summary>
		public DateTime? CreditCardExpirationDate
		{
			get
			{
				if (String.IsNullOrEmpty(CreditCardExpirationMonth) || String.IsNullOrEmpty(CreditCardExpirationYear))
				{
					return null;
				}

				try
				{
					int year;

					if (CreditCardExpirationYear.Length == 2)
					{
						// Prefixing 20 maps a two-digit year into 2000 to 2099. For example, month
						// "7" with year "25" gives 1 July 2025, which is then passed to
						// DateUtils.GetEndOfMonth.
						year = Int32.Parse("20" + CreditCardExpirationYear);
					}
					else if (CreditCardExpirationYear.Length == 4)
					{
						year = Int32.Parse(CreditCardExpirationYear);
					}
					else
					{
						return null;
					}

					var month = Int32.Parse(CreditCardExpirationMonth);

					return DateUtils.GetEndOfMonth(new DateTime(year, month, 1));
				}
				catch
				{
					return null;
				}
			}
		}

		[DefaultValue("")]
		public string CreditCardExpirationMonth { get; set; }

		[DefaultValue("")]
		public string CreditCardExpirationYear { get; set; }

		[DefaultValue(false)]
		public bool CreditCardHideSensitive { get; set; }

		/// <summary>Whether the software fields are hidden; Default follows the settings.</summary>
		[DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean SoftwareHidden { get; set; }

		[DefaultValue("")]
		public string CreditCardInternationalServicePhone { get; set; }

		[DefaultValue("")]
		public string CreditCardIssuingBank { get; set; }

		/// <summary>
		/// Decrypted view of SafeCreditCard; only the encrypted companion is serialized.
		/// </summary>
		[XmlIgnore()]
		public string CreditCardNumber
		{
			get
			{
				if (String.IsNullOrEmpty(SafeCreditCard))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeCreditCard, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeCreditCard = String.Empty;
					return;
				}

				SafeCreditCard = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string CreditCardOwner { get; set; }

		[XmlIgnore()]
		public string CreditCardPassword
		{
			get
			{
				if (String.IsNullOrEmpty(SafeCreditCardPassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeCreditCardPassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeCreditCardPassword = String.Empty;
					return;
				}

				SafeCreditCardPassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string CreditCardPin { get; set; }

		[XmlIgnore()]
		public string CreditCardSecureCode
		{
			get
			{
				if (String.IsNullOrEmpty(SafeCreditCardSecureCode))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeCreditCardSecureCode, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeCreditCardSecureCode = String.Empty;
					return;
				}

				SafeCreditCardSecureCode = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		/// <summary>
		/// Stored in SafeCreditCardSC, which is separate from SafeCreditCardSecureCode used by
		/// CreditCardSecureCode, so the two properties never share a value.
		/// </summary>
		[XmlIgnore()]
		public string CreditCardSecurity
		{
			get
			{
				if (String.IsNullOrEmpty(SafeCreditCardSC))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeCreditCardSC, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeCreditCardSC = String.Empty;
					return;
				}

				SafeCreditCardSC = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string CreditCardType { get; set; }

		/// <summary>
		/// Applies the same parsing as CreditCardExpirationDate to the valid-from fields, including
		/// the century prefix and the call to DateUtils.GetEndOfMonth. For example, "03" with
		/// "2021" yields what GetEndOfMonth returns for 1 March 2021.
		/// </summary>
		public DateTime? CreditCardValidFromDate
		{
			get
			{
				if (String.IsNullOrEmpty(CreditCardValidFromMonth) || String.IsNullOrEmpty(CreditCardValidFromYear))
				{
					return null;
				}

				try
				{
					int year;

					if (CreditCardValidFromYear.Length == 2)
					{
						year = Int32.Parse("20" + CreditCardValidFromYear);
					}
					else if (CreditCardValidFromYear.Length == 4)
					{
						year = Int32.Parse(CreditCardValidFromYear);
					}
					else
					{
						return null;
					}

					var month = Int32.Parse(CreditCardValidFromMonth);

					return DateUtils.GetEndOfMonth(new DateTime(year, month, 1));
				}
				catch
				{
					return null;
				}
			}
		}

		[DefaultValue("")]
		public string CreditCardValidFromMonth { get; set; }

		[DefaultValue("")]
		public string CreditCardValidFromYear { get; set; }

		[XmlIgnore()]
		public string CreditCardVerifiedBy
		{
			get
			{
				if (String.IsNullOrEmpty(SafeCreditCardVerifiedBy))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeCreditCardVerifiedBy, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeCreditCardVerifiedBy = String.Empty;
					return;
				}

				SafeCreditCardVerifiedBy = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		/// <summary>
		/// Array form of CustomAutoFillHtmlItemsList for XML, and the getter returns a fresh copy
		/// each time. The setter clears the list first, so assigning null or an empty array leaves
		/// it empty instead of throwing.
		/// </summary>
		public WebCustomAutoFillHtmlItem[] CustomAutoFillHtmlItems
		{
			get
			{
				return this.CustomAutoFillHtmlItemsList.ToArray();
			}
			set
			{
				this.CustomAutoFillHtmlItemsList.Clear();

				if (!ArrayUtils.IsNullOrEmpty(value))
				{
					this.CustomAutoFillHtmlItemsList.AddRange(value);
				}
			}
		}

		/// <summary>
		/// Lazily created list behind CustomAutoFillHtmlItems. Its setter is public, so other code
		/// may replace it or set it to null, and the next read after null creates an empty list.
		/// </summary>
		[XmlIgnore]
		public List<WebCustomAutoFillHtmlItem> CustomAutoFillHtmlItemsList
		{
			get
			{
				if (this.customAutoFillHtmlItemsList == null)
				{
					this.customAutoFillHtmlItemsList = new List<WebCustomAutoFillHtmlItem>();
				}

				return this.customAutoFillHtmlItemsList;
			}
			set { this.customAutoFillHtmlItemsList = value; }
		}

		[DefaultValue("")]
		public string CustomJavaScript { get; set; }

		[DefaultValue(DataEntryAction.Default)]
		public DataEntryAction DefaultAction { get; set; }

		[DefaultValue(0)]
		public int DelayedRefreshTime { get; set; }

		[DefaultValue("")]
		public string Domain { get; set; }

		[DefaultValue("")]
		public string DomainControlId { get; set; }

		[DefaultValue("")]
		public string DomainHtmlElementName { get; set; }

		[DefaultValue("")]
		public string DownloadUrl { get; set; }

		[DefaultValue("")]
		public string Email { get; set; }

		[DefaultValue(EmailAuthenticationType.Password)]
		public EmailAuthenticationType EmailIMAPAuthentication { get; set; }

		[DefaultValue("")]
		public string EmailIMAPEncryptedPassword { get; set; }

		[DefaultValue("")]
		public string EmailIMAPHostName { get; set; }

		/// <summary>
		/// Decrypted view of EmailIMAPEncryptedPassword. The POP3 and SMTP password properties
		/// below use the same pairing, each with its own Encrypted companion.
		/// </summary>
		[XmlIgnore()]
		public string EmailIMAPPassword
		{
			get
			{
				if (String.IsNullOrEmpty(EmailIMAPEncryptedPassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(EmailIMAPEncryptedPassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					EmailIMAPEncryptedPassword = String.Empty;
					return;
				}

				EmailIMAPEncryptedPassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(143)]
		public int EmailIMAPPort { get; set; }

		[DefaultValue(false)]
		public bool EmailIMAPSSL { get; set; }

		[DefaultValue("")]
		public string EmailIMAPUserName { get; set; }

		[DefaultValue(EmailAuthenticationType.Password)]
		public EmailAuthenticationType EmailPOP3Authentication { get; set; }

		[DefaultValue("")]
		public string EmailPOP3EncryptedPassword { get; set; }

		[DefaultValue("")]
		public string EmailPOP3HostName { get; set; }

		[XmlIgnore()]
		public string EmailPOP3Password
		{
			get
			{
				if (String.IsNullOrEmpty(EmailPOP3EncryptedPassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(EmailPOP3EncryptedPassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					EmailPOP3EncryptedPassword = String.Empty;
					return;
				}

				EmailPOP3EncryptedPassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(110)]
		public int EmailPOP3Port { get; set; }

		[DefaultValue(false)]
		public bool EmailPOP3SSL { get; set; }

		[DefaultValue("")]
		public string EmailPOP3UserName { get; set; }

		[DefaultValue(false)]
		public bool EmailSMIME { get; set; }

		[DefaultValue(EmailAuthenticationType.Password)]
		public EmailAuthenticationType EmailSMTPAuthentication { get; set; }

		[DefaultValue("")]
		public string EmailSMTPEncryptedPassword { get; set; }

		[DefaultValue("")]
		public string EmailSMTPHostName { get; set; }

		[XmlIgnore()]
		public string EmailSMTPPassword
		{
			get
			{
				if (String.IsNullOrEmpty(EmailSMTPEncryptedPassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(EmailSMTPEncryptedPassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					EmailSMTPEncryptedPassword = String.Empty;
					return;
				}

				EmailSMTPEncryptedPassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(25)]
		public int EmailSMTPPort { get; set; }

		[DefaultValue(false)]
		public bool EmailSMTPRequiresAuthentication { get; set; }

		[DefaultValue(false)]
		public bool EmailSMTPSSL { get; set; }

		[DefaultValue("")]
		public string EmailSMTPUserName { get; set; }

		[DefaultValue(false)]
		public bool EmailSMTPUseSamesAsIncoming { get; set; }

		[DefaultValue("")]
		public string EmailYourName { get; set; }

		[DefaultValue("")]
		public string Employee { get; set; }

		[DefaultValue(true)]
		public bool EnableWebBrowserExtension { get; set; }

		[DefaultValue("")]
		public string EncryptedSecureNote { get; set; }

		[DefaultValue("")]
		public string FormId { get; set; }

		[DefaultValue("")]
		public string Host { get; set; }

		[DefaultValue(false)]
		public bool IgnoreCertificateAuthentication { get; set; }

		[DefaultValue(false)]
		public bool IgnoreCertificateErrors { get; set; }

		/// <summary>
		/// A PassportExpiration with zero ticks, the default DateTime, counts as unset and is never
		/// expired. Otherwise the date is compared with today at midnight, so an expiration equal
		/// to today is not yet expired and one of yesterday is.
		/// </summary>
		public bool IsExpiredPassport
		{
			get
			{
				if (PassportExpiration.Ticks > 0)
				{
					return PassportExpiration < DateTime.Now.Date;
				}

				return false;
			}
		}

		/// <summary>
		/// A null SoftwareExpiration is never expired. A value earlier than today's date at
		/// midnight is expired.
		/// </summary>
		public bool IsExpiredSoftwareRenewal
		{
			get
			{
				if (SoftwareExpiration != null)
				{
					return SoftwareExpiration < DateTime.Now.Date;
				}

				return false;
			}
		}

		/// <summary>
		/// Returns false once the passport has expired, or when the
		/// NotificationExpiringPassportDays option is below 1. Otherwise GetExpirationDays counts
		/// the whole days left. For example, with the expiration 10.6 days away and the option at
		/// 30, days is 10 and the result is true, while 45 days away gives false.
		/// </summary>
		public bool IsExpiringPassport
		{
			get
			{
				if (IsExpiredPassport)
				{
					return false;
				}

				//enabled
				if (BusinessManager.OptionService.NotificationExpiringPassportDays < 1)
				{
					return false;
				}

				// PassportExpiration converts implicitly to DateTime?, so GetExpirationDays never
				// receives null from this call. An unset value, DateTime.MinValue, gives a large
				// negative count and therefore false.
				var days = GetExpirationDays(PassportExpiration);

				// The cast truncates toward zero. An expiration of today at midnight read at 15:00
				// gives -0.625 days, which becomes 0, so it still counts as expiring even though
				// IsExpiredPassport is false for it.
				if (days >= 0)
				{
					return days <= BusinessManager.OptionService.NotificationExpiringPassportDays;
				}

				return false;
			}
		}

		/// <summary>
		/// Follows the same rules as IsExpiringPassport, using
		/// NotificationExpiringSoftwareRenewalDays, and returns false outright when no
		/// SoftwareExpiration is set.
		/// </summary>
		public bool IsExpiringSoftwareRenewal
		{
			get
			{
				if (IsExpiredSoftwareRenewal || SoftwareExpiration == null)
				{
					return false;
				}

				//enabled
				if (BusinessManager.OptionService.NotificationExpiringSoftwareRenewalDays < 1)
				{
					return false;
				}

				var days = GetExpirationDays(SoftwareExpiration);

				if (days >= 0)
				{
					return days <= BusinessManager.OptionService.NotificationExpiringSoftwareRenewalDays;
				}

				return false;
			}
		}

		[DefaultValue("")]
		public string Mapping { get; set; }

		/// <summary>
		/// The Mobile properties are plain aliases of the desktop control ids and element names, so
		/// they change whenever their sources do.
		/// </summary>
		public string MobileDomainControlId
		{
			get
			{
				return this.DomainControlId;
			}
		}

		public string MobileFormId
		{
			get
			{
				return this.FormId;
			}
		}

		public string MobileOTPControlId
		{
			get
			{
				return this.WebOTPHtmlElementName;
			}
		}

		public string MobilePasswordControlId
		{
			get
			{
				return this.PasswordControlId;
			}
		}

		public string MobileSubmitControlId
		{
			get
			{
				return this.SubmitControlId;
			}
		}

		public string MobileUserNameControlId
		{
			get
			{
				return this.UserNameControlId;
			}
		}

		[DefaultValue(MozillaManualProxyConfigurationProxyType.Default)]
		public MozillaManualProxyConfigurationProxyType MozillaManualProxyConfigurationProxyType { get; set; }

		/// <summary>
		/// Always Default; no field of this class affects it.
		/// </summary>
		public MozillaNetworkProxyType MozillaProxyType
		{
			get
			{
				return MozillaNetworkProxyType.Default;
			}
		}

		/// <summary>
		/// The alarm codes stored on the entry itself (the migration moves the ones of the Alarm
		/// type info here).
		/// </summary>
		public DataEntryAlarmValue[] Alarms { get; set; }

		/// <summary>
		/// The doors and their codes stored on the entry itself.
		/// </summary>
		public DataEntryDoorCodeValue[] DoorCodes { get; set; }

		/// <summary>
		/// Created on first read, so the getter never returns null. Assigning null is allowed, and
		/// the next read creates a new storage object.
		/// </summary>
		public CryptocurrencyStorage CryptocurrencyStorage
		{
			get { return cryptocurrencyStorage ?? (cryptocurrencyStorage = new CryptocurrencyStorage()); }
			set { cryptocurrencyStorage = value; }
		}

		private CryptocurrencyStorage cryptocurrencyStorage;

		[DefaultValue(false)]
		public bool NoMerge { get; set; }

		/// <summary>
		/// Custom values live as a serialized DataEntryOtherValue array in the Data of the Custom
		/// type info whose sub type is empty. This property is XmlIgnore because that Data string
		/// is what gets persisted. Without such an info, the getter returns an empty array and the
		/// setter drops the value, so the info must be in ConnectionTypes before assigning.
		/// </summary>
		[XmlIgnore()]
		public DataEntryOtherValue[] OtherValues
		{
			get
			{
				var infos = this.Find(DataEntryConnectionType.Custom, String.Empty);
				if (infos == null)
				{
					return new DataEntryOtherValue[] { };
				}

				return GetDataEntryOtherValues(infos);
			}
			set
			{
				var infos = this.Find(DataEntryConnectionType.Custom, String.Empty);
				if (infos == null)
				{
					return;
				}

				// Replaces the whole serialized array in Data; values already stored there are not
				// merged.
				infos.Data = SerializationManager.SaveObjectToString(value);
			}
		}

		/// <summary>
		/// Returns WebOTPHtmlElementName, the same source as MobileOTPControlId.
		/// </summary>
		public string OTPControlId
		{
			get
			{
				return this.WebOTPHtmlElementName;
			}
		}

		[DefaultValue("")]
		public string OTPCredentialId { get; set; }

		[DefaultValue("")]
		public string PassportCountryCode { get; set; }

		/// <summary>
		/// Non-nullable, so an unset value is DateTime.MinValue. ShouldSerializePassportExpiration
		/// and IsExpiredPassport both treat such a value as absent.
		/// </summary>
		public DateTime PassportExpiration { get; set; }

		[DefaultValue("")]
		public string PassportFirstName { get; set; }

		[DefaultValue(Gender.Male)]
		public Gender PassportGender { get; set; }

		[DefaultValue("")]
		public string PassportLastName { get; set; }

		[DefaultValue("")]
		public string PassportMiddleName { get; set; }

		[XmlIgnore()]
		public string PassportNumber
		{
			get
			{
				if (String.IsNullOrEmpty(SafePassportNumber))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafePassportNumber, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafePassportNumber = String.Empty;
					return;
				}

				SafePassportNumber = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		/// <summary>
		/// Decrypted view of SafePassword. DoSetPassword, ClearPassword and ClearCredential each
		/// write it together with WebPassword.
		/// </summary>
		[XmlIgnore()]
		public string Password
		{
			get
			{
				if (String.IsNullOrEmpty(SafePassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafePassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafePassword = String.Empty;
					return;
				}

				SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		/// <summary>
		/// A fixed identifier rather than a configured field, unlike PasswordHtmlElementName.
		/// MobilePasswordControlId returns the same constant.
		/// </summary>
		public string PasswordControlId
		{
			get
			{
				return "constantPwd";
			}
		}

		[DefaultValue(false)]
		public bool PasswordForAdministrator { get; set; }

		[DefaultValue("")]
		public string PasswordHtmlElementName { get; set; }

		[DefaultValue("")]
		public string PersonalConnectionID { get; set; }

		[DefaultValue(false)]
		public bool PrivateSession { get; set; }

		[DefaultValue("")]
		public string PrivateVaultSearchString { get; set; }

		/// <summary>
		/// ProxyPort and ProxyUrl are constants, 0 and null, and are not tied to any stored field.
		/// </summary>
		public int ProxyPort
		{
			get
			{
				return 0;
			}
		}

		public string ProxyUrl
		{
			get
			{
				return null;
			}
		}

		[DefaultValue("")]
		public string RegularExpression { get; set; }

		[DefaultValue(0)]
		public int ResubmitTimeout { get; set; }

		/// <summary>
		/// The Safe-prefixed companions below are the serialized form of the XmlIgnore secrets.
		/// Assigning them directly bypasses EncryptBasic, so they must hold text produced by
		/// EncryptBasic with the same key for the decrypting getters to return the original value.
		/// </summary>
		[DefaultValue("")]
		public string SafeBankPin { get; set; }

		[DefaultValue("")]
		public string SafeCreditCard { get; set; }

		[DefaultValue("")]
		public string SafeCreditCardPassword { get; set; }

		[DefaultValue("")]
		public string SafeCreditCardSC { get; set; }

		[DefaultValue("")]
		public string SafeCreditCardSecureCode { get; set; }

		[DefaultValue("")]
		public string SafeCreditCardVerifiedBy { get; set; }

		/// <summary>
		/// Plain text, not an encrypted companion; no property in this class decrypts it.
		/// </summary>
		[DefaultValue("")]
		public string SafeDepositAddress { get; set; }

		[XmlIgnore()]
		public string SafeDepositBoxNumber
		{
			get
			{
				if (String.IsNullOrEmpty(SafeSafeDepositBoxNumber))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeSafeDepositBoxNumber, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeSafeDepositBoxNumber = String.Empty;
					return;
				}

				SafeSafeDepositBoxNumber = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string SafeDepositCustomerServiceNumber { get; set; }

		[DefaultValue("")]
		public string SafeDepositInstitution { get; set; }

		[XmlIgnore()]
		public string SafeDepositPasscode
		{
			get
			{
				if (String.IsNullOrEmpty(SafeSafeDepositPasscode))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeSafeDepositPasscode, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeSafeDepositPasscode = String.Empty;
					return;
				}

				SafeSafeDepositPasscode = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string SafePassportNumber { get; set; }

		[DefaultValue("")]
		public string SafePassword { get; set; }

		[DefaultValue("")]
		public string SafeSafeDepositBoxNumber { get; set; }

		[DefaultValue("")]
		public string SafeSafeDepositPasscode { get; set; }

		[DefaultValue("")]
		public string SafeSecurityAnswer1 { get; set; }

		[DefaultValue("")]
		public string SafeSecurityAnswer2 { get; set; }

		[DefaultValue("")]
		public string SafeSecurityAnswer3 { get; set; }

		[DefaultValue("")]
		public string SafeSecurityAnswer4 { get; set; }

		[DefaultValue("")]
		public string SafeSecurityAnswer5 { get; set; }

		[DefaultValue("")]
		public string SafeWalletDriverLicense { get; set; }

		[DefaultValue("")]
		public string SafeWalletSocialSecurityNumber { get; set; }

		[DefaultValue("")]
		public string SafeWebOTPKey { get; set; }

		[DefaultValue("")]
		public string SafeWebPassword { get; set; }

		[DefaultValue("")]
		public string SafeWifiAttachedStoragePassword { get; set; }

		[DefaultValue("")]
		public string SafeWifiBaseStationPassword { get; set; }

		[DefaultValue("")]
		public string SafeWifiWirelessNetworkPassword { get; set; }

		[DefaultValue(false)]
		public bool ScriptErrorsSuppressed { get; set; }

		[DefaultValue(false)]
		public bool SecureNoteIsProtected { get; set; }

		/// <summary>
		/// Decrypted view of EncryptedSecureNote. ClearTextSecureNote is a separate serialized
		/// property with no link to this one.
		/// </summary>
		[XmlIgnore()]
		public string SecureNoteRtf
		{
			get
			{
				if (String.IsNullOrEmpty(EncryptedSecureNote))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(EncryptedSecureNote, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					EncryptedSecureNote = String.Empty;
					return;
				}

				EncryptedSecureNote = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(SecureNoteType.Markdown)]
		public SecureNoteType SecureNoteType { get; set; }

		/// <summary>
		/// SecurityAnswer1 to SecurityAnswer5 pair by number with SafeSecurityAnswer1 to
		/// SafeSecurityAnswer5, while the matching questions stay in plain text.
		/// </summary>
		[XmlIgnore()]
		public string SecurityAnswer1
		{
			get
			{
				if (String.IsNullOrEmpty(SafeSecurityAnswer1))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeSecurityAnswer1, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeSecurityAnswer1 = String.Empty;
					return;
				}

				SafeSecurityAnswer1 = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[XmlIgnore()]
		public string SecurityAnswer2
		{
			get
			{
				if (String.IsNullOrEmpty(SafeSecurityAnswer2))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeSecurityAnswer2, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeSecurityAnswer2 = String.Empty;
					return;
				}

				SafeSecurityAnswer2 = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[XmlIgnore()]
		public string SecurityAnswer3
		{
			get
			{
				if (String.IsNullOrEmpty(SafeSecurityAnswer3))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeSecurityAnswer3, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeSecurityAnswer3 = String.Empty;
					return;
				}

				SafeSecurityAnswer3 = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[XmlIgnore()]
		public string SecurityAnswer4
		{
			get
			{
				if (String.IsNullOrEmpty(SafeSecurityAnswer4))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeSecurityAnswer4, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeSecurityAnswer4 = String.Empty;
					return;
				}

				SafeSecurityAnswer4 = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[XmlIgnore()]
		public string SecurityAnswer5
		{
			get
			{
				if (String.IsNullOrEmpty(SafeSecurityAnswer5))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeSecurityAnswer5, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeSecurityAnswer5 = String.Empty;
					return;
				}

				SafeSecurityAnswer5 = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string SecurityQuestion1 { get; set; }

		[DefaultValue("")]
		public string SecurityQuestion2 { get; set; }

		[DefaultValue("")]
		public string SecurityQuestion3 { get; set; }

		[DefaultValue("")]
		public string SecurityQuestion4 { get; set; }

		[DefaultValue("")]
		public string SecurityQuestion5 { get; set; }

		[DefaultValue("")]
		public string SendKeyCredentialConnectionGroup { get; set; }

		[DefaultValue("")]
		public string SendKeyCredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string SendKeyCredentialDynamicDescription { get; set; }

		[DefaultValue("")]
		public string SendKeyCredentialDynamicValue { get; set; }

		[DefaultValue("")]
		public string SendKeyPersonalConnectionID { get; set; }

		[DefaultValue(true)]
		public bool ShowFavicon { get; set; }

		[DefaultValue(true)]
		public bool ShowToolbar { get; set; }

		[DefaultValue("")]
		public string Software { get; set; }

		[DefaultValue("")]
		public string SoftwareBuild { get; set; }

		[DefaultValue("")]
		public string SoftwareEmail { get; set; }

		/// <summary>
		/// Nullable, so null means no expiration, and SoftwareExpirationSpecified keeps null out of
		/// the XML.
		/// </summary>
		[DefaultValue(null)]
		public DateTime? SoftwareExpiration { get; set; }

		[DefaultValue(false)]
		public bool SoftwareIsAutomaticRenewal { get; set; }

		[DefaultValue(false)]
		public bool SoftwareIsSubscription { get; set; }

		[DefaultValue("")]
		public string SoftwareLanguage { get; set; }

		[DefaultValue(1)]
		public int SoftwareLicenseCount { get; set; }

		[DefaultValue("")]
		public string SoftwareManufacturer { get; set; }

		[DefaultValue(null)]
		public DateTime? SoftwarePurchase { get; set; }

		/// <summary>
		/// Returns only the first line of SoftwareSerials, as cut by StringUtils.FirstLine; the
		/// full multi-line text stays in SoftwareSerials.
		/// </summary>
		public string SoftwareSerial
		{
			get
			{
				return StringUtils.FirstLine(SoftwareSerials);
			}
		}

		/// <summary>
		/// Every assignment, including the one in the constructor and those during XML reading,
		/// passes through StringUtils.ReplaceXmlLine before being stored. The getter therefore
		/// returns the converted text, not the raw input.
		/// </summary>
		[DefaultValue("")]
		public string SoftwareSerials
		{
			get
			{
				return softwareSerials;
			}
			set
			{
				softwareSerials = StringUtils.ReplaceXmlLine(value);
			}
		}

		[DefaultValue("")]
		public string SoftwareSupplier { get; set; }

		[DefaultValue("")]
		public string SoftwareUserName { get; set; }

		[DefaultValue("")]
		public string SoftwareVersion { get; set; }

		[DefaultValue("")]
		public string SubmitControlId { get; set; }

		[DefaultValue("")]
		public string SubmitHtmlElementName { get; set; }

		[DefaultValue(false)]
		public bool SubmitWithoutUserName { get; set; }

		[DefaultValue(WebTabPageMode.Automatic)]
		public WebTabPageMode TabPageMode { get; set; }

		/// <summary>
		/// Setting Url, even to the same value, clears the UrlMain cache.
		/// </summary>
		[DefaultValue("")]
		public string Url
		{
			get { return url; }
			set
			{
				url = value;
				urlMain = null;
			}
		}

		[DefaultValue(false)]
		public bool UrlEncodeBasicAuthentication { get; set; }

		/// <summary>
		/// Computed from Url through BusinessManager.HelperService.ExtractUrl and cached until Url
		/// changes. If ExtractUrl returns null, the cache stays empty and the call repeats on the
		/// next read.
		/// </summary>
		public string UrlMain
		{
			get
			{
				if (urlMain == null)
				{
					urlMain = BusinessManager.HelperService.ExtractUrl(Url);
				}

				return urlMain;
			}
		}

		[DefaultValue("")]
		public string Urls { get; set; }

		/// <summary>
		/// Derived from BrowserExtensionLinkerCompareTypeAccount, and true for RegexDomain or
		/// RegexURL. Setting true on a non-regex compare type switches it to RegexDomain. Setting
		/// false never changes the compare type, and neither value changes a type that is already a
		/// regex type. Since XmlSerializer writes this flag when it is true, reading that XML
		/// applies RegexDomain only if the compare type is not already a regex type.
		/// </summary>
		[DefaultValue(false)]
		public bool UrlUseRegularExpression
		{
			get
			{
				return this.BrowserExtensionLinkerCompareTypeAccount == BrowserExtensionLinkerCompareType.RegexDomain || this.BrowserExtensionLinkerCompareTypeAccount == BrowserExtensionLinkerCompareType.RegexURL;
			}
			set
			{
				if (this.BrowserExtensionLinkerCompareTypeAccount == BrowserExtensionLinkerCompareType.RegexDomain || this.BrowserExtensionLinkerCompareTypeAccount == BrowserExtensionLinkerCompareType.RegexURL)
				{
					return;
				}

				if (value)
				{
					this.BrowserExtensionLinkerCompareTypeAccount = BrowserExtensionLinkerCompareType.RegexDomain;
				}
			}
		}

		/// <summary>
		/// True exactly when AuthenticationMode is Basic. Setting true selects Basic, while setting
		/// false is ignored, so only assigning AuthenticationMode moves away from Basic.
		/// </summary>
		[DefaultValue(false)]
		public bool UseBasicAuthentication
		{
			get
			{
				return this.AuthenticationMode == WebBrowserAuthenticationMode.Basic;
			}
			set
			{
				if (value)
				{
					this.AuthenticationMode = WebBrowserAuthenticationMode.Basic;
				}
			}
		}

		[DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean UseLegacyClick { get; set; }

		[DefaultValue("")]
		public string UserName { get; set; }

		/// <summary>
		/// A fixed identifier like PasswordControlId; MobileUserNameControlId returns it.
		/// </summary>
		public string UserNameControlId
		{
			get
			{
				return "constantUsr";
			}
		}

		[DefaultValue("")]
		public string UsernameHtmlElementName { get; set; }

		[XmlIgnore()]
		public string WalletDriverLicense
		{
			get
			{
				if (String.IsNullOrEmpty(SafeWalletDriverLicense))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeWalletDriverLicense, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeWalletDriverLicense = String.Empty;
					return;
				}

				SafeWalletDriverLicense = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string WalletMembership { get; set; }

		[XmlIgnore()]
		public string WalletSocialSecurityNumber
		{
			get
			{
				if (String.IsNullOrEmpty(SafeWalletSocialSecurityNumber))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeWalletSocialSecurityNumber, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeWalletSocialSecurityNumber = String.Empty;
					return;
				}

				SafeWalletSocialSecurityNumber = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(DataEntryWalletType.DriverLicense)]
		public DataEntryWalletType WalletType { get; set; }

		[DefaultValue(WebBrowserApplication.Default)]
		public WebBrowserApplication WebBrowserApplication { get; set; }

		[DefaultValue(WebBrowserSubApplication.Default)]
		public WebBrowserSubApplication WebBrowserSubApplication { get; set; }

		[DefaultValue("")]
		public string WebDomain { get; set; }

		[DefaultValue("")]
		public string WebDomainHtmlElementName { get; set; }

		[DefaultValue(true)]
		public bool WebEnableWebBrowserExtension { get; set; }

		[DefaultValue("")]
		public string WebFormIdHtmlElementName { get; set; }

		[DefaultValue("")]
		public string WebOTPAccount { get; set; }

		[DefaultValue("")]
		public string WebOTPApplication { get; set; }

		[DefaultValue("")]
		public string WebOTPCredentialId { get; set; }

		[DefaultValue(OTPCodeSize.Six)]
		public OTPCodeSize WebOTPCodeSize { get; set; }

		[DefaultValue(OTPHashAlgorithm.SHA1)]
		public OTPHashAlgorithm WebOTPHashAlgorithm { get; set; }

		[DefaultValue("")]
		public string WebOTPHtmlElementName { get; set; }

		[XmlIgnore()]
		public string WebOTPKey
		{
			get
			{
				if (String.IsNullOrEmpty(SafeWebOTPKey))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeWebOTPKey, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeWebOTPKey = String.Empty;
					return;
				}

				SafeWebOTPKey = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(30)]
		public int WebOTPTimeStep { get; set; }

		[DefaultValue("")]
		public string WebOTPPrivateVaultSearchString { get; set; }

		[XmlIgnore()]
		public string WebPassword
		{
			get
			{
				if (String.IsNullOrEmpty(SafeWebPassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeWebPassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeWebPassword = String.Empty;
					return;
				}

				SafeWebPassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(false)]
		public bool WebPasswordForAdministrator { get; set; }

		[DefaultValue("")]
		public string WebPasswordHtmlElementName { get; set; }

		[DefaultValue("")]
		public string WebRegularExpression { get; set; }

		[DefaultValue("")]
		public string WebSubmitHtmlElementName { get; set; }

		/// <summary>
		/// Applies the same rules as UrlUseRegularExpression to
		/// BrowserExtensionLinkerCompareTypeWeb.
		/// </summary>
		[DefaultValue(false)]
		public bool WebUrlUseRegularExpression
		{
			get
			{
				return this.BrowserExtensionLinkerCompareTypeWeb == BrowserExtensionLinkerCompareType.RegexDomain || this.BrowserExtensionLinkerCompareTypeWeb == BrowserExtensionLinkerCompareType.RegexURL;
			}
			set
			{
				if (this.BrowserExtensionLinkerCompareTypeWeb == BrowserExtensionLinkerCompareType.RegexDomain || this.BrowserExtensionLinkerCompareTypeWeb == BrowserExtensionLinkerCompareType.RegexURL)
				{
					return;
				}

				if (value)
				{
					this.BrowserExtensionLinkerCompareTypeWeb = BrowserExtensionLinkerCompareType.RegexDomain;
				}
			}
		}

		[DefaultValue("")]
		public string WebUserName { get; set; }

		[DefaultValue("")]
		public string WebUsernameHtmlElementName { get; set; }

		[DefaultValue("")]
		public string WifiAirPortId { get; set; }

		[XmlIgnore()]
		public string WifiAttachedStoragePassword
		{
			get
			{
				if (String.IsNullOrEmpty(SafeWifiAttachedStoragePassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeWifiAttachedStoragePassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeWifiAttachedStoragePassword = String.Empty;
					return;
				}

				SafeWifiAttachedStoragePassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string WifiBaseStationName { get; set; }

		[XmlIgnore()]
		public string WifiBaseStationPassword
		{
			get
			{
				if (String.IsNullOrEmpty(SafeWifiBaseStationPassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeWifiBaseStationPassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeWifiBaseStationPassword = String.Empty;
					return;
				}

				SafeWifiBaseStationPassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue("")]
		public string WifiNetworkName { get; set; }

		[DefaultValue("")]
		public string WifiServerIpAddress { get; set; }

		[DefaultValue("")]
		public string WifiSupportPhoneNumber { get; set; }

		[XmlIgnore()]
		public string WifiWirelessNetworkPassword
		{
			get
			{
				if (String.IsNullOrEmpty(SafeWifiWirelessNetworkPassword))
				{
					return String.Empty;
				}

				return BusinessManager.EncryptionService.DecryptBasic(SafeWifiWirelessNetworkPassword, EncryptionService.SafeProductKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{
					SafeWifiWirelessNetworkPassword = String.Empty;
					return;
				}

				SafeWifiWirelessNetworkPassword = BusinessManager.EncryptionService.EncryptBasic(value, EncryptionService.SafeProductKey);
			}
		}

		[DefaultValue(WifiSecurity.None)]
		public WifiSecurity WifiWirelessSecurity { get; set; }

		[DefaultValue(100)]
		public int ZoomFactor { get; set; }

		#region IWebConnection Members

		/// <summary>
		/// The OTP members of IWebConnection forward to the WebOTP properties, so the interface
		/// always sees the web OTP settings, with OTPKey decrypted from SafeWebOTPKey.
		/// </summary>
		OTPCodeSize IWebConnection.OTPCodeSize
		{
			get
			{
				return WebOTPCodeSize;
			}
		}

		OTPHashAlgorithm IWebConnection.OTPHashAlgorithm
		{
			get
			{
				return WebOTPHashAlgorithm;
			}
		}

		string IWebConnection.OTPKey
		{
			get
			{
				return WebOTPKey;
			}
		}

		string IWebConnection.OTPPrivateVaultSearchString
		{
			get
			{
				return WebOTPPrivateVaultSearchString;
			}
		}

		string IWebConnection.OTPAccount
		{
			get
			{
				return WebOTPAccount;
			}
		}

		string IWebConnection.OTPApplication
		{
			get
			{
				return WebOTPApplication;
			}
		}

		int IWebConnection.OTPTimeStep
		{
			get
			{
				return WebOTPTimeStep;
			}
		}

		/// <summary>
		/// Uses the account Domain and falls back to WebDomain only when Domain is null or empty.
		/// WebBrowserPassword and WebBrowserUserName follow the same order.
		/// </summary>
		string IWebConnection.WebBrowserDomain
		{
			get
			{
				if (!String.IsNullOrEmpty(this.Domain))
				{
					return this.Domain;
				}

				return this.WebDomain;
			}
		}

		/// <summary>
		/// Decrypts Password first, and decrypts WebPassword only when Password comes back empty.
		/// </summary>
		string IWebConnection.WebBrowserPassword
		{
			get
			{
				if (!String.IsNullOrEmpty(this.Password))
				{
					return this.Password;
				}

				return this.WebPassword;
			}
		}

		/// <summary>
		/// Returns the cached UrlMain rather than the raw Url.
		/// </summary>
		string IWebConnection.WebBrowserUrl
		{
			get
			{
				return this.UrlMain;
			}
		}

		string IWebConnection.WebBrowserUserName
		{
			get
			{
				if (!String.IsNullOrEmpty(this.UserName))
				{
					return this.UserName;
				}

				return this.WebUserName;
			}
		}

		#endregion IWebConnection Members

		/// <summary>
		/// Empties the account and web domain, user name and password. Password and WebPassword go
		/// through their setters, which store empty encrypted companions. Unlike ClearPassword,
		/// this does not call the base implementation.
		/// </summary>
		public override void ClearCredential()
		{
			this.Domain = String.Empty;
			this.UserName = String.Empty;
			this.Password = String.Empty;

			this.WebDomain = String.Empty;
			this.WebUserName = String.Empty;
			this.WebPassword = String.Empty;
		}

		/// <summary>
		/// Runs the base clearing first, then empties both passwords of this class. Other secrets,
		/// such as card or Wi-Fi passwords, are kept.
		/// </summary>
		public override void ClearPassword()
		{
			base.ClearPassword();
			this.Password = String.Empty;
			this.WebPassword = String.Empty;
		}

		/// <summary>
		/// MemberwiseClone copies every field by reference, then both lists are replaced with
		/// element-wise clones, so editing a clone's connection types or auto-fill items leaves the
		/// original untouched. Other reference members, such as cryptocurrencyStorage and the
		/// Alarms and DoorCodes arrays, stay shared between the original and the clone.
		/// </summary>
		public DataEntryConnection Clone()
		{
			var memberwiseClone = base.MemberwiseClone() as DataEntryConnection;

			if (memberwiseClone != null)
			{
				memberwiseClone.ConnectionTypes = CloneConnectionTypes();
				memberwiseClone.CustomAutoFillHtmlItemsList = CloneCustomAutoFillHtmlItemsList();
			}

			return memberwiseClone;
		}

		/// <summary>
		/// Treats the first type info as the common one and returns an empty sub type when there
		/// are no infos. ConnectionTypeInfos builds a new array on each read, so this method builds
		/// two.
		/// </summary>
		public string CommonConnectionSubType()
		{
			if (this.ConnectionTypeInfos.Length == 0)
				return String.Empty;

			return this.ConnectionTypeInfos[0].SubConnectionType;
		}

		/// <summary>
		/// Returns the first info's type, or Credential when the entry has no infos.
		/// </summary>
		public DataEntryConnectionType CommonConnectionType()
		{
			if (this.ConnectionTypeInfos.Length == 0)
				return DataEntryConnectionType.Credential;

			return this.ConnectionTypeInfos[0].DataEntryConnectionType;
		}

		/// <summary>
		/// Returns the first info of the given type whose sub type matches, treating null and empty
		/// sub types as equal, and returns null when nothing matches. For example, an info with a
		/// null sub type is found by Find(Custom, String.Empty).
		/// </summary>
		public DataEntryConnectionTypeInfo Find(DataEntryConnectionType connectionType, string connectionSubType)
		{
			foreach (var infos in this.ConnectionTypeInfos)
			{
				if (infos.DataEntryConnectionType == connectionType)
				{
					if (StringUtils.NullToEmpty(infos.SubConnectionType) == StringUtils.NullToEmpty(connectionSubType))
					{
						return infos;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// The alarm codes, kept like the custom values as a serialized array in the Data of the
		/// Alarm type info; no info or unreadable data gives an empty array.
		/// </summary>
		public DataEntryAlarmValue[] GetDataEntryAlarmValues()
		{
			var infos = this.Find(DataEntryConnectionType.Alarm, String.Empty);
			return (infos == null ? null : SerializationManager.LoadObjectFromString(infos.Data, typeof(DataEntryAlarmValue[]), false, null) as DataEntryAlarmValue[]) ?? new DataEntryAlarmValue[] { };
		}

		/// <summary>
		/// The doors and their codes, kept the same way in the Data of the door entry code info.
		/// </summary>
		public DataEntryDoorCodeValue[] GetDataEntryDoorCodeValues()
		{
			var infos = this.Find(DataEntryConnectionType.DoorEntryCode, String.Empty);
			return (infos == null ? null : SerializationManager.LoadObjectFromString(infos.Data, typeof(DataEntryDoorCodeValue[]), false, null) as DataEntryDoorCodeValue[]) ?? new DataEntryDoorCodeValue[] { };
		}

		/// <summary>
		/// The info must be non-null because its Data is read directly. A null result from
		/// LoadObjectFromString, or data that is not a DataEntryOtherValue array, gives a new empty
		/// array.
		/// </summary>
		public DataEntryOtherValue[] GetDataEntryOtherValues(DataEntryConnectionTypeInfo dataEntryConnectionTypeInfo)
		{
			var otherValues = SerializationManager.LoadObjectFromString(dataEntryConnectionTypeInfo.Data, typeof(DataEntryOtherValue[]), false, null) as DataEntryOtherValue[];

			if (otherValues == null)
			{
				return new DataEntryOtherValue[] { };
			}

			return otherValues;
		}

		/// <summary>
		/// Counts whole days from now to the expiration; the int cast truncates toward zero, so 2.9
		/// days gives 2 and -0.4 gives 0. Null gives -1, which both expiring checks above treat as
		/// not expiring.
		/// </summary>
		public int GetExpirationDays(DateTime? expiration)
		{
			if (expiration == null)
			{
				return -1;
			}

			return (int)(expiration.Value - DateTime.Now).TotalDays;
		}

		/// <summary>
		/// Matches on type alone, whatever the sub type.
		/// </summary>
		public bool HasType(DataEntryConnectionType dataEntryConnectionType)
		{
			foreach (var infos in this.ConnectionTypeInfos)
			{
				if (infos.DataEntryConnectionType == dataEntryConnectionType)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Unlike Find, this compares sub types with plain string equality, so String.Empty does
		/// not match a stored null sub type.
		/// </summary>
		public bool IsSelected(DataEntryConnectionType connectionType, string subType)
		{
			foreach (var infos in this.ConnectionTypeInfos)
			{
				if (infos.DataEntryConnectionType == connectionType)
				{
					if (infos.SubConnectionType == subType)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// XmlSerializer also recognizes public methods named ShouldSerialize plus a member name,
		/// and these four also back the Specified properties above. This one tests emptiness on an
		/// array copy from CustomAutoFillHtmlItems, whose getter creates the list when needed.
		/// </summary>
		public bool ShouldSerializeCustomAutoFillHtmlItems()
		{
			return !ArrayUtils.IsNullOrEmpty(this.CustomAutoFillHtmlItems);
		}

		/// <summary>
		/// DateTime.MinValue is what a never-assigned PassportExpiration holds.
		/// </summary>
		public bool ShouldSerializePassportExpiration()
		{
			return PassportExpiration != DateTime.MinValue;
		}

		public bool ShouldSerializeSoftwareExpiration()
		{
			return SoftwareExpiration != null;
		}

		public bool ShouldSerializeSoftwarePurchase()
		{
			return SoftwarePurchase != null;
		}

		/// <summary>
		/// Takes CompareType from the web setting when any Web type info exists, and from the
		/// account setting otherwise. UseRegularExpression is true if either flag is, and Url
		/// itself is passed as RegularExpression.
		/// </summary>
		public BrowserExtensionMetaData ToBrowserExtensionMetaData()
		{

			var metaData = new BrowserExtensionMetaData
			{
				Enabled = this.EnableWebBrowserExtension,
				CompareType = this.HasType(DataEntryConnectionType.Web) ? this.BrowserExtensionLinkerCompareTypeWeb : this.BrowserExtensionLinkerCompareTypeAccount,
				RegularExpression = Url,
				UseRegularExpression = this.WebUrlUseRegularExpression || this.UrlUseRegularExpression
			};

			return metaData;
		}

		/// <summary>
		/// Calls the base first, then empties both lists and drops them. The ConnectionTypes getter
		/// recreates its list when it is null, so reading it after disposal returns a new empty
		/// list.
		/// </summary>
		protected internal override void DisposeContent()
		{
			base.DisposeContent();

			if (this.customAutoFillHtmlItemsList != null)
			{
				this.customAutoFillHtmlItemsList.Clear();
				this.customAutoFillHtmlItemsList = null;
			}

			if (this.ConnectionTypes != null)
			{
				this.ConnectionTypes.Clear();
				this.ConnectionTypes = null;
			}
		}

		/// <summary>
		/// Handles only DataEntry requests. For those, any non-null domain, including an empty one,
		/// is written to both Domain and WebDomain and the method returns true. A null domain or
		/// another connection type returns false, and nothing is set.
		/// </summary>
		protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
		{
			if (connectionTypeValue != ConnectionType.DataEntry)
				return false;

			if (domain != null)
			{
				this.Domain = domain;
				this.WebDomain = domain;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Follows the same rules as DoSetDomain. A non-empty password is encrypted twice, once
		/// into SafePassword and once into SafeWebPassword.
		/// </summary>
		protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
		{
			if (connectionTypeValue != ConnectionType.DataEntry)
				return false;

			if (password != null)
			{
				this.Password = password;
				this.WebPassword = password;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Follows the same rules, writing both UserName and WebUserName so the IWebConnection
		/// fallback sees the new name either way.
		/// </summary>
		protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
		{
			if (connectionTypeValue != ConnectionType.DataEntry)
				return false;

			if (userName != null)
			{
				this.UserName = userName;
				this.WebUserName = userName;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Reads through the ConnectionTypes getter, which creates an empty list on the source if
		/// it had none, then copies each info with its own Clone.
		/// </summary>
		private List<DataEntryConnectionTypeInfo> CloneConnectionTypes()
		{
			var clones = new List<DataEntryConnectionTypeInfo>();

			foreach (var info in this.ConnectionTypes)
			{
				clones.Add(info.Clone());
			}

			return clones;
		}

		/// <summary>
		/// Copies the auto-fill items the same way; the source list is created on first read if it
		/// was null.
		/// </summary>
		private List<WebCustomAutoFillHtmlItem> CloneCustomAutoFillHtmlItemsList()
		{
			var items = new List<WebCustomAutoFillHtmlItem>();

			foreach (var customAutoFillHtmlItem in this.CustomAutoFillHtmlItemsList)
			{
				items.Add(customAutoFillHtmlItem.Clone());
			}

			return items;
		}

	    /// <summary>
	    /// Returns the key that every EncryptBasic and DecryptBasic call in this class passes.
	    /// </summary>
	    private static string GetSafeProductKey()
	    {
	        return EncryptionService.SafeProductKey;
	    }
	}
}
