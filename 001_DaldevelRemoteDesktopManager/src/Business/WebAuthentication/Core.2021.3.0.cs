/*
 * Holds plain data objects: a signed-in web user and option settings that are saved and loaded
 * with XmlSerializer. Each option class sets its values in its constructor and repeats them in
 * DefaultValue attributes. The serializer leaves out any member equal to its DefaultValue, and on
 * load a missing member keeps the constructor's value, so the two must agree. The isEmpty and
 * IsDefault methods compare the current values against those same defaults. Display and lookup
 * properties are marked XmlIgnore and are worked out again on every read instead of being stored.
 */
namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication
{
	/// <summary>
	/// Adds a user id, a private key string, an authentication context and profile fields (email,
	/// avatar URL) to the login credentials it inherits.
	/// </summary>
	public class WebAuthenticationUser : Daldevel.Cloud.ApiWrapper.DaldevelLoginCredentials
	{
		string privateKeyBase64Url;
		string userId;
		public string PrivateKeyBase64Url
		{
			get => privateKeyBase64Url;
			set => privateKeyBase64Url = value;
		}
		public string UserId
		{
			get => userId;
			set => userId = value;
		}

		public Daldevel.IdentityModel.DaldevelAuthenticationContext AuthenticationContext { get; set; }

		public string Email { get; set; }

		public string GravatarImageUrl { get; set; }
	}
}
namespace Daldevel.RemoteDesktopManager.Business.Options
{
	using Daldevel.RemoteDesktopManager.Managers;

	// ClipboardBlacklistConfiguration, ClipboardConfigurationBase and ClipboardDelayConfiguration
	// stand beside OptionClipboard in 010 Business/Options/OptionClipboard.cs, which is built; the
	// repeat that stood here is left out so that each class stands once.
	[System.Serializable]
	public class EventHash
	{
		/// <summary>
		/// Links one connection, by its Guid, to a hash string.
		/// </summary>
		public System.Guid ConnectionGuid { get; set; }
		public string Hash { get; set; }
	}
	[System.Serializable]
	public class SerialToken
	{
		/// <summary>
		/// Groups a serial with the data source it belongs to, plus the name, the email and a flag
		/// for hiding license details.
		/// </summary>
		public System.Guid DataSourceID { get; set; }
		public string Email { get; set; }
		public bool HideLicenseInformation { get; set; }
		public string Name { get; set; }
		public string Serial { get; set; }
	}
	[System.Serializable, System.Xml.Serialization.XmlSerializerAssembly(@"Core.XmlSerializers")]
	public class InventoryOption
	{
		/// <summary>
		/// These values must match the DefaultValue attributes below. Suppose the constructor set
		/// ShowPrinters to true while its attribute said false: saving false would write nothing,
		/// and loading would bring back true.
		/// </summary>
		public InventoryOption()
		{
			this.PromptForOptions = true;
			this.Mode = RemoteDesktopManager.InventoryOptionMode.Default;
			this.ShowSystemInformation = true;
			this.ShowLogicalDrive = true;
			this.ShowNetworkAdapter = true;
			this.ShowLocalAccounts = true;
			this.ShowPrinters = false;
			this.ShowProducts = false;
			this.ShowWindowsHotfix = false;
			this.ShowServices = false;
			this.ShowShares = false;
			this.ShowStartUp = false;
		}

		[System.ComponentModel.DefaultValue(RemoteDesktopManager.InventoryOptionMode.Default)]
		public RemoteDesktopManager.InventoryOptionMode Mode { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool PromptForOptions { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowLocalAccounts { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowLogicalDrive { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowNetworkAdapter { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowPrinters { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowProducts { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowServices { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowShares { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowStartUp { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowSystemInformation { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowWindowsHotfix { get; set; }

		/// <summary>
		/// Returns true only when every option still equals the constructor default:
		/// Default mode, the four Show flags on, the six Show flags off, and
		/// PromptForOptions on. Any single change makes this false. A new option must be added
		/// here, or a non-default value would count as empty.
		/// </summary>
		public bool isEmpty()
		{
			// The checks run in order and the first one off its default returns false, so the
			// order does not change the result.
			if (this.Mode != RemoteDesktopManager.InventoryOptionMode.Default)
			{
				return false;
			}
			else if (!this.ShowSystemInformation)
			{
				return false;
			}
			else if (!this.ShowLogicalDrive)
			{
				return false;
			}
			else if (!this.ShowNetworkAdapter)
			{
				return false;
			}
			else if (!this.ShowLocalAccounts)
			{
				return false;
			}
			else if (this.ShowPrinters)
			{
				return false;
			}
			else if (this.ShowProducts)
			{
				return false;
			}
			else if (this.ShowWindowsHotfix)
			{
				return false;
			}
			else if (this.ShowShares)
			{
				return false;
			}
			else if (this.ShowServices)
			{
				return false;
			}
			else if (this.ShowStartUp)
			{
				return false;
			}
			
			return this.PromptForOptions;
		}
	}
	public class OptionReport
	{
		string cssFilename;
		System.Guid reportID;
		public OptionReport()
		{ 
			// Starts from an empty Guid and an empty file name, so a new instance points at no
			// report until ReportID is set.
			this.ReportID = System.Guid.Empty;
			this.CssFilename = string.Empty;
		}
		[System.ComponentModel.DefaultValue("")]
		public string CssFilename
		{
			get => cssFilename;
			set => cssFilename = value;
		}
		[System.Xml.Serialization.XmlIgnore]
		public RemoteDesktopManager.Business.ReportDescriptor Descriptor { get => RemoteDesktopManager.Kernel.ReportService.GetReportDescriptor(this.ReportID); }
		[System.ComponentModel.DefaultValue("")]
		[System.Xml.Serialization.XmlAttribute]
		public System.Guid ReportID
		{
			get => reportID;
			set => reportID = value;
		}
	}
	[System.Serializable, System.Xml.Serialization.XmlSerializerAssembly(@"Core.XmlSerializers")]
	public class OptionUILayout
	{
		/// <summary>
		/// All six tabs start visible, matching every DefaultValue(true) below.
		/// </summary>
		public OptionUILayout()
		{
			this.ShowTabHeader = true;
			this.ShowTabOpenedConnections = true;
			this.ShowTabFavorites = true;
			this.ShowTabMRU = true;
			this.ShowTabPersonalConnections = true;
			this.ShowTabTools = true;
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool ShowTabFavorites { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowTabHeader { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowTabMRU { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowTabOpenedConnections { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowTabPersonalConnections { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool ShowTabTools { get; set; }
		
		/// <summary>
		/// Returns true only when all six tab flags are true. Hiding just the MRU tab makes the
		/// second check return false. A new tab flag must be added here, or hiding that tab would
		/// still count as the default layout.
		/// </summary>
		public bool IsDefault()
		{
			if (!this.ShowTabOpenedConnections)
			{
				return false;
			}
			else if (!this.ShowTabMRU)
			{
				return false;
			}
			else if (!this.ShowTabFavorites)
			{
				return false;
			}
			else if (!this.ShowTabPersonalConnections)
			{
				return false;
			}
			else if (!this.ShowTabTools)
			{
				return false;
			}
			
			// Reached only when the first five tabs are visible, so the header flag alone decides
			// the result.
			return this.ShowTabHeader;
		}
	}
	[System.Serializable, System.Xml.Serialization.XmlSerializerAssembly(@"Core.XmlSerializers")]
	public class ShortcutDefinition
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to build the object before it fills
		/// the properties.
		/// </summary>
		public ShortcutDefinition()
		{
		}

		/// <summary>
		/// The arguments are stored as given, with no checks, so a null name or shortcut stays
		/// null.
		/// </summary>
		public ShortcutDefinition(string name, string shortcut, RemoteDesktopManager.ShortcutMappingMode mode)
		{
			this.Mode = mode;
			this.Shortcut = shortcut;
			this.Name = name;
		}

		[System.ComponentModel.DefaultValue(RemoteDesktopManager.ShortcutMappingMode.Default)]
		public RemoteDesktopManager.ShortcutMappingMode Mode { get; set; }
		[System.ComponentModel.DefaultValue("")]
		public string Shortcut { get; set; }
		[System.ComponentModel.DefaultValue("")]
		public string Name { get; set; }
	}
	[System.Serializable, System.Xml.Serialization.XmlSerializerAssembly(@"Core.XmlSerializers")]
	public class SyntaxHighlightingItem
	{
		/// <summary>
		/// Each value here matches its DefaultValue attribute, so a new item saves no elements
		/// except the ones it changes.
		/// </summary>
		public SyntaxHighlightingItem()
		{
			this.ID = string.Empty;
			this.Name = string.Empty;
			this.Keyword = string.Empty;
			this.ForegroundColor = TerminalSyntaxHighlightingColorValue.WhiteBold;
			this.IsCompleteWord = true;
			this.BackgroundColor = TerminalSyntaxHighlightingColorValue.Black;

            // Starts at -1, the same as its DefaultValue, so an item whose order was never set
            // writes no SortOrder.
            this.SortOrder = -1;
        }

		[System.ComponentModel.DefaultValue(TerminalSyntaxHighlightingColorValue.Black)]
		public TerminalSyntaxHighlightingColorValue BackgroundColor { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		public string BackgroundString => RemoteDesktopManager.Kernel.LocalizationService.GetEnumText(this.BackgroundColor);
		[System.ComponentModel.DefaultValue(TerminalSyntaxHighlightingColorValue.WhiteBold)]
		public TerminalSyntaxHighlightingColorValue ForegroundColor { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		public string ForegroundString =>  RemoteDesktopManager.Kernel.LocalizationService.GetEnumText( this.ForegroundColor );
		[System.ComponentModel.DefaultValue("")]
		public string ID { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool IsCaseSensitive { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		public bool IsCompleteWord { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool IsRegex { get; set; }
		[System.ComponentModel.DefaultValue(false)]
		public bool IsUnderlined { get; set; }
		[System.ComponentModel.DefaultValue("")]
        public string Keyword { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string Name { get; set; }
        public string NameString
        {
            get
            {
                // An explicit Name wins. When Name is null or empty, the text is built from
                // Keyword instead.
                if (!string.IsNullOrEmpty(this.Name))
                {
                    return this.Name;
                }
                // Any "\n" left after ReplaceXmlLine becomes a space, so a keyword with a line
                // break shows on one line.
                return Daldevel.Utils.StringUtils.ReplaceXmlLine(this.Keyword).Replace("\n", " ");
            }
        }

        [System.ComponentModel.DefaultValue(-1)]
		public int SortOrder { get; set; }
	}
}
