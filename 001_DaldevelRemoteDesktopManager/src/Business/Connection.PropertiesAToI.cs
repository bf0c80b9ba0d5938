/*
 * Holds part of the stored settings of a connection entry. Most members are plain properties whose
 * DefaultValue attributes let XmlSerializer leave out any value equal to the default. Host,
 * credential and text-formatting values are not kept on the object; they are forwarded to
 * BusinessManager services, which read and write the entry passed in as this. Several getters
 * cache a derived value in a field on first read (expanded host, group list, formatted group name,
 * default OS, image hash), and the Group setter clears the group-based caches so they are rebuilt.
 * The block of ...Specified properties follows XmlSerializer's companion-flag convention: each
 * answers from its ShouldSerialize method and ignores what deserialization assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
	public partial class Connection : BaseConnection, ISessionDataEntry, ISession2, ISession, IDisposable
	{
		[DefaultValue(false)]
		public bool AllowClipboard { get; set; }

		[DefaultValue(false)]
		public bool AllowPasswordVariable { get; set; }

		[DefaultValue(false)]
		public bool AllowViewPasswordAction { get; set; }

		[DefaultValue(false)]
		public bool AlternalteHostVPNBefore { get; set; }

		[DefaultValue(false)]
		public bool AlternateHostAllowCustomHost { get; set; }

		/// <summary>
		/// AlternateHosts is parsed into host names on each read and nothing is cached, so a change
		/// to AlternateHosts shows up at once.
		/// </summary>
		public string[] AlternateHostList
		{
			get
			{
				if (string.IsNullOrEmpty(this.AlternateHosts))
				{
					return ArrayUtils.Empty;
				}
				// Normalises a copy of the stored list on every read: single quotes and both
				// brackets become double quotes, and the split below treats double quotes and
				// commas as separators and trims the spaces around each name. Example:
				// "['a', 'b']" splits into a, b.
				string hosts = this.AlternateHosts.Replace("'", "\"").Replace("[", "\"").Replace("]", "\"");
				// RemoveEmptyEntries drops the blanks left between adjacent separators. For
				// example, "a,,b" gives two names, a and b, not three.
				return hosts.Split(new string[] { "\"", "," }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
			}
		}

		[DefaultValue(AlternateHostMode.Default)]
		public AlternateHostMode AlternateHostMode { get; set; }

		[DefaultValue("")]
		public string AlternateHosts { get; set; }

		[DefaultValue("")]
		public string AlternateShell { get; set; }

		[DefaultValue(false)]
		public bool AlwaysAskForResources { get; set; }

		[DefaultValue(ApplicationIntegrationMode.Default)]
		public ApplicationIntegrationMode ApplicationIntegrationMode { get; set; }

		[DefaultValue(AuthentificationLevel.ConnectDontWarnMe)]
		public AuthentificationLevel AuthentificationLevel { get; set; }

		[DefaultValue(false)]
		public bool AutomaticallyClose { get; set; }

		[DefaultValue(0)]
		public int AutomaticallyCloseInterval { get; set; }

		[DefaultValue(true)]
		public bool AutoReconnection { get; set; }

		[PSExclude]
		public Connection[] Children
		{
			get
			{
				if (this.children == null)
				{
					// With no list yet, the getter returns a fresh empty array rather than null.
					return new Connection[0];
				}
				// The copy is made first so that the sort never changes the order stored in
				// children.
				List<Connection> list = new List<Connection>(this.children);
				// Without a connection service, the copy keeps insertion order.
				if (BusinessManager.ConnectionService != null)
				{
					list.Sort(new Comparison<Connection>(BusinessManager.ConnectionService.SortConnection));
				}
				return list.ToArray();
			}
			set
			{
				// ClearChildren runs on every assignment, so the setter replaces the children
				// rather than appending to them.
				this.ClearChildren();
				if (ArrayUtils.IsNullOrEmpty(value))
				{
					// A null or empty array leaves the field null, which the getter turns back
					// into an empty array.
					this.children = null;
					return;
				}
				// The list must exist before Add. The loop keeps the given order and does not
				// check for duplicates or nulls.
				this.EnsureChildIsinitialized();
				foreach (Connection connection in value)
				{
					this.children.Add(connection);
				}
			}
		}

		[DefaultValue("")]
		public string ClearTextPassword { get; set; }

		[DefaultValue("")]
		public string Color { get; set; }

		[DefaultValue("")]
		public string CommandLine { get; set; }

		[DefaultValue(false)]
		public bool CommandLineWaitForApplicationToExit { get; set; }

		[DefaultValue("")]
		public string CommandLineWorkingDirectory { get; set; }

		[DefaultValue("")]
		public string ConnectionStringConnectionID { get; set; }

		[DefaultValue("")]
		public string ConnectionSubType
		{
			get
			{
				// Document and Contact entries report no sub type even when one is stored. The
				// field is kept, so the value reappears if the type changes.
				if (this.connectionSubType == null || this.ConnectionType == ConnectionType.Document || this.ConnectionType == ConnectionType.Contact)
				{
					return string.Empty;
				}
				return this.connectionSubType;
			}
			set
			{
				this.connectionSubType = value;
			}
		}

		public ConnectionType ConnectionType
		{
			get
			{
				// An unset type reads as RDPConfigured. The field itself stays Undefined until
				// something assigns a type.
				if (this.connectionType == ConnectionType.Undefined)
				{
					return ConnectionType.RDPConfigured;
				}
				return this.connectionType;
			}
			set
			{
				if (this.connectionType != value)
				{
					this.connectionType = value;
				}
			}
		}

		[DefaultValue(false)]
		public bool Console { get; set; }

		[DefaultValue("")]
		public string CreatedBy { get; set; }

		[PSInclude]
		[XmlIgnore]
		public DateTime? CreationDateTime
		{
			get
			{
				// This typed view holds no state of its own. It parses the string property on each
				// read and formats into it on write, and only the string form goes to XML.
				return ParseDateTime(this.CreationDateTimeString);
			}
			set
			{
				this.CreationDateTimeString = FormatDateTime(value);
			}
		}

		[DefaultValue("")]
		[XmlElement("CreationDateTime")]
		[PSExclude]
		public string CreationDateTimeString
		{
			get
			{
				// Reads pass through NormalizeDateTimeString, while writes store the text
				// unchanged, so the returned text can differ from what was assigned.
				return NormalizeDateTimeString(this.creationDateTimeString);
			}
			set
			{
				this.creationDateTimeString = value;
			}
		}

		[DefaultValue("")]
		public string CreationSource { get; set; }

		[DefaultValue("")]
		public string CredentialConnectionGroup { get; set; }

		[DefaultValue("")]
		public string CredentialConnectionID { get; set; }

		[DefaultValue("")]
		public string CredentialDynamicDescription { get; set; }

		[DefaultValue("")]
		public string CredentialDynamicValue { get; set; }

		[DefaultValue(CredentialInheritedMode.Default)]
		public CredentialInheritedMode CredentialInheritedMode { get; set; }

		[DefaultValue("")]
		public string CredentialPrivateVaultSearchString { get; set; }

		[DefaultValue("")]
		public string CustomPort { get; set; }

		[DefaultValue("")]
		public string CustomStatus { get; set; }

		[DefaultValue("")]
		public string Data
		{
			// This property exposes EmbeddedData as text for XML. The getter compresses the bytes
			// into a string and the setter reverses it, so the binary payload travels in this
			// element while EmbeddedData itself is XmlIgnore.
			get
			{
				if (ArrayUtils.IsNullOrEmpty(this.EmbeddedData))
				{
					return string.Empty;
				}
				return CompressString(this.EmbeddedData);
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					// Empty text yields an empty array, not null.
					this.EmbeddedData = new byte[0];
					return;
				}
				this.EmbeddedData = DecompressString(value);
			}
		}

		[DefaultValue("")]
		public string DataFileName { get; set; }

		[XmlIgnore]
		public Guid DataSourceID
		{
			get
			{
				// The first read without an assigned value adopts the data source current in
				// DataSourceService and keeps it, so a later switch of data source does not move
				// this entry.
				if (this.dataSourceId == null)
				{
					this.dataSourceId = BusinessManager.DataSourceService.DataSourceID;
				}
				return this.dataSourceId.GetValueOrDefault();
			}
			set
			{
				this.dataSourceId = new Guid?(value);
			}
		}

		public string DefaultOS
		{
			get
			{
				// The value is computed once from type and sub type. Nothing here clears
				// defaultOS, so a later change of ConnectionType or ConnectionSubType is not
				// reflected through this getter.
				if (this.defaultOS == null)
				{
					this.defaultOS = BusinessManager.ConnectionService.GetDefaultOS(this.ConnectionType, this.ConnectionSubType);
				}
				return this.defaultOS;
			}
		}

		[DefaultValue("")]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				// The value passes through StringUtils.ReplaceXmlLine before it is stored, so the
				// getter may return text that differs from what was assigned.
				this.description = StringUtils.ReplaceXmlLine(value);
			}
		}

		[DefaultValue(DescriptionMode.Text)]
		public DescriptionMode DescriptionMode { get; set; }

		public string DescriptionRtf { get; set; }

		[DefaultValue("")]
		public string DescriptionUrl { get; set; }

		public string DescriptionUrlFormatted
		{
			get
			{
				// The URL is expanded through VariableService on every read, with this entry as
				// context, and the result is not cached.
				return BusinessManager.VariableService.FormatUri(this.DescriptionUrl, this);
			}
		}

		[DefaultValue(false)]
		public bool DesktopComposition { get; set; }

		[DefaultValue(false)]
		public bool DisableBitmapCache { get; set; }

		[DefaultValue(false)]
		public bool DisableCursorSetting { get; set; }

		[DefaultValue(false)]
		public bool DisableFullWindowDrag { get; set; }

		[DefaultValue(false)]
		public bool DisableMenuAnims { get; set; }

		[DefaultValue(false)]
		public bool DisableThemes { get; set; }

		[XmlIgnore]
		public bool DisableUserSpecificSettings { get; set; }

		[DefaultValue(false)]
		public bool DisableWallpaper { get; set; }

		[DefaultValue(true)]
		public bool DisplayConnectionBar { get; set; }

		[XmlIgnore]
		public ConnectionDisplayMode DisplayMode
		{
			// The mode is derived from two stored flags. OpenEmbedded false means External
			// whatever Undocked holds; otherwise Undocked picks between Undocked and Embedded.
			get
			{
				if (!this.OpenEmbedded)
				{
					return ConnectionDisplayMode.External;
				}
				if (this.Undocked)
				{
					return ConnectionDisplayMode.Undocked;
				}
				return ConnectionDisplayMode.Embedded;
			}
			set
			{
				// Each known mode sets both flags so that the getter returns the same mode again.
				// Any other value leaves both flags unchanged.
				switch (value)
				{
				case ConnectionDisplayMode.External:
					this.OpenEmbedded = false;
					this.Undocked = false;
					return;
				case ConnectionDisplayMode.Embedded:
					this.OpenEmbedded = true;
					this.Undocked = false;
					return;
				case ConnectionDisplayMode.Undocked:
					this.OpenEmbedded = true;
					this.Undocked = true;
					return;
				default:
					return;
				}
			}
		}

		[DefaultValue(DisplayMonitor.Default)]
		public DisplayMonitor DisplayMonitor
		{
			get
			{
				// A stored Configured is reported as Default, and other values pass through. The
				// setter still stores Configured, so the field and the property can differ.
				if (this.displayMonitor == DisplayMonitor.Configured)
				{
					return DisplayMonitor.Default;
				}
				return this.displayMonitor;
			}
			set
			{
				this.displayMonitor = value;
			}
		}

		[DefaultValue("")]
		public string DocumentLinkConnectionID { get; set; }

		[DefaultValue(false)]
		public bool DomainHostOverride { get; set; }

		[DefaultValue(DomainOverrideType.Default)]
		public DomainOverrideType DomainOverrideType { get; set; }

		[DefaultValue(false)]
		public bool Embedded32DebugMode { get; set; }

		[XmlIgnore]
		public byte[] EmbeddedData { get; set; }

		[XmlIgnore]
		public EmbeddedDataInfo EmbeddedDataInfo { get; set; }

		[DefaultValue(false)]
		public bool Encrypt
		{
			get
			{
				// Credential and DataEntry entries report true whatever the stored flag holds. For
				// every other type, the stored flag decides.
				return this.ConnectionType == ConnectionType.Credential || this.ConnectionType == ConnectionType.DataEntry || this.encrypt;
			}
			set
			{
				this.encrypt = value;
			}
		}

		[DefaultValue(false)]
		public bool ExcludeFromNotifications { get; set; }

		[DefaultValue(false)]
		public bool ExludeFromOpenedSession { get; set; }

		[DefaultValue(false)]
		public bool FontSmoothing { get; set; }

		[DefaultValue("")]
		public string ForeColor { get; set; }

		[DefaultValue(ConnectionForeColorStyle.Status)]
		public ConnectionForeColorStyle ForeColorStyle { get; set; }

		[DefaultValue(false)]
		public bool GoOfflineOnConnect { get; set; }

		[DefaultValue("")]
		public string Group
		{
			get
			{
				// A null group reads as empty, so this getter never returns null.
				if (this.group == null)
				{
					return string.Empty;
				}
				return this.group;
			}
			set
			{
				// Changing the group clears the caches derived from it: the cross-department flag,
				// the split Groups array and the formatted group name.
				this.group = value;
				this.isCrossDepartment = null;
				this.groups = null;
				this.formattedGroupName = null;
			}
		}

		[DefaultValue("")]
		public string GroupCredentialPrompt { get; set; }

		[XmlIgnore]
		public string GroupMain
		{
			get
			{
				// Until a main group is recorded, GroupMain falls back to the current Group.
				return StringUtils.NullToEmpty(this.groupMain ?? this.Group);
			}
			set
			{
				// Only the first non-empty assignment sticks, and later writes are ignored.
				// IsShortcut relies on this by comparing that first group with the current Group.
				if (string.IsNullOrEmpty(this.groupMain))
				{
					this.groupMain = value;
				}
			}
		}

		public string GroupNameFormatted
		{
			get
			{
				// This is a re-entrancy guard. If formatting reads this property again through
				// VariableService, the raw groupMain field is returned instead of recursing.
				if (this.formatingGroupName)
				{
					return this.groupMain;
				}
				if (this.formattedGroupName == null)
				{
					this.formatingGroupName = true;
					try
					{
						this.formattedGroupName = BusinessManager.VariableService.FormatAddhoc(this.GroupMain, false, this);
						// A null result is stored as empty so that the next read does not format
						// again.
						if (this.formattedGroupName == null)
						{
							this.formattedGroupName = string.Empty;
						}
					}
					finally
					{
						// The finally clears the guard even when formatting throws. A throw leaves
						// formattedGroupName null, so the next read tries again.
						this.formatingGroupName = false;
					}
				}
				return this.formattedGroupName;
			}
		}

		public string[] Groups
		{
			get
			{
				// ConnectionService splits Group once, and the result is cached until the Group
				// setter clears it.
				if (this.groups == null)
				{
					this.groups = BusinessManager.ConnectionService.GetMultiGroups(this.Group);
				}
				return this.groups;
			}
		}

		[DefaultValue("")]
		public string GroupTab { get; set; }

		/// <summary>
		/// Which events are reported as risky; set on the root entry, it stands for the vault.
		/// </summary>
		[DefaultValue(RiskyEvents.None)]
		public RiskyEvents RiskyEvents { get; set; }

		/// <summary>Whether the entry takes the global credentials instead of its own.</summary>
		[DefaultValue(false)]
		public bool UseCredentialGlobal { get; set; }

		public bool HasImage
		{
			get
			{
				return this.Image != null && this.Image.Length != 0;
			}
		}

		public bool HasSecurityQuestions
		{
			get
			{
				// The dataEntry field is checked for null before anything is read through the
				// DataEntry property. The result is true as soon as any of the five questions or
				// five answers is non-empty.
				return this.dataEntry != null && (!string.IsNullOrEmpty(this.DataEntry.SecurityQuestion1) || !string.IsNullOrEmpty(this.DataEntry.SecurityQuestion2) || !string.IsNullOrEmpty(this.DataEntry.SecurityQuestion3) || !string.IsNullOrEmpty(this.DataEntry.SecurityQuestion4) || !string.IsNullOrEmpty(this.DataEntry.SecurityQuestion5) || !string.IsNullOrEmpty(this.DataEntry.SecurityAnswer1) || !string.IsNullOrEmpty(this.DataEntry.SecurityAnswer2) || !string.IsNullOrEmpty(this.DataEntry.SecurityAnswer3) || !string.IsNullOrEmpty(this.DataEntry.SecurityAnswer4) || !string.IsNullOrEmpty(this.DataEntry.SecurityAnswer5));
			}
		}

		[XmlIgnore]
		[PSInclude]
		public string Host
		{
			get
			{
				// Without a connection service, the host is read through
				// ConnectionDefinitionManager instead. The setter has no such fallback.
				if (BusinessManager.ConnectionService == null)
				{
					return ConnectionDefinitionManager.GetHost(this);
				}
				return BusinessManager.ConnectionService.GetHost(this);
			}
			set
			{
				BusinessManager.ConnectionService.SetHost(this, value);
			}
		}

		/// <summary>
		/// Like the other Host members, this is a pure pass-through: reads and writes go to
		/// ConnectionService with this entry, nothing is stored here, and XmlIgnore keeps it out of
		/// the file.
		/// </summary>
		[PSInclude]
		[XmlIgnore]
		public string HostDomain
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostDomain(this, true);
			}
			set
			{
				BusinessManager.ConnectionService.SetHostDomain(this, value);
			}
		}

		public string HostExpanded
		{
			get
			{
				// A cached expansion is reused. An empty cache is recomputed, so an empty host is
				// looked up again on every read.
				if (!string.IsNullOrEmpty(this.hostExpanded))
				{
					return this.hostExpanded;
				}
				string query = this.Host;
				if (string.IsNullOrEmpty(query))
				{
					return string.Empty;
				}
				// Hosts without the ${PromptForValue} token are cached unchanged, and only hosts
				// containing it go through VariableService.
				if (!query.Contains("${PromptForValue}"))
				{
					this.hostExpanded = query;
					return this.hostExpanded;
				}
				// A placeholder entry named "Click to edit..." returns its name and caches
				// nothing.
				if (this.Name == "Click to edit...")
				{
					return this.Name;
				}
				// The expanded value is cached, so later reads reuse it and do not see Host
				// changes while the cache is non-empty.
				this.hostExpanded = BusinessManager.VariableService.FormatAddhoc(query, false, this);
				return this.hostExpanded;
			}
		}

		[XmlIgnore]
		public string HostExtended
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostExtended(this);
			}
		}

		[PSInclude]
		[XmlIgnore]
		[DefaultValue("")]
		public string HostFull
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostFull(this);
			}
			set
			{
				BusinessManager.ConnectionService.SetHostFull(this, value);
			}
		}

		[XmlIgnore]
		public bool HostHasPromptForCredentials
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostHasPromptForCredentials(this);
			}
		}

		/// <summary>
		/// XmlSerializer omits this element when the value equals "en0". The attribute does not
		/// assign that value to a new object.
		/// </summary>
		[DefaultValue("en0")]
		public string HostNetworkInterfaceMac { get; set; }

		[XmlIgnore]
		public string HostPassword
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostPassword(this, true);
			}
			set
			{
				BusinessManager.ConnectionService.SetHostPassword(this, value);
			}
		}

		[XmlIgnore]
		[PSInclude]
		public int HostPort
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostPort(this);
			}
			set
			{
				BusinessManager.ConnectionService.SetHostPort(this, value);
			}
		}

		[PSInclude]
		[XmlIgnore]
		public string HostUrl
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostUrl(this);
			}
			set
			{
				BusinessManager.ConnectionService.SetHostUrl(this, value);
			}
		}

		[XmlIgnore]
		public string HostUrlMain
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostUrlMain(this);
			}
		}

		[XmlIgnore]
		[PSInclude]
		public string HostUserName
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostUserName(this, true);
			}
			set
			{
				BusinessManager.ConnectionService.SetHostUserName(this, value);
			}
		}

		[XmlIgnore]
		public string HostUserNameValue
		{
			get
			{
				// This makes the same call as HostUserName but passes false instead of true. What
				// that flag changes is decided inside ConnectionService.
				return BusinessManager.ConnectionService.GetHostUserName(this, false);
			}
		}

		[XmlIgnore]
		[DefaultValue("")]
		[PSInclude]
		public string HostWithPort
		{
			get
			{
				return BusinessManager.ConnectionService.GetHostWithPort(this);
			}
			set
			{
				BusinessManager.ConnectionService.SetHostWithPort(this, value);
			}
		}

		public Guid ID
		{
			get
			{
				// Once the ID has been set to Guid.Empty, the entry counts as prompt-on-connection
				// and always reads Guid.Empty instead of generating an ID.
				if (this.isPromptOnConnectionID)
				{
					return Guid.Empty;
				}
				// Otherwise an unset ID is generated on first read and then kept, so repeated
				// reads give the same value.
				if (this.id == Guid.Empty)
				{
					this.id = Guid.NewGuid();
				}
				return this.id;
			}
			set
			{
				this.id = value;
				// Assigning any non-empty ID clears the prompt flag again.
				this.isPromptOnConnectionID = value == Guid.Empty;
				// Every sub-connection takes the new ID as its Cid so it stays tied to this entry.
				// Null slots are skipped.
				foreach (BaseConnection baseConnection in this.LazySubConnections)
				{
					if (baseConnection != null)
					{
						baseConnection.Cid = value;
					}
				}
			}
		}

		public byte[] Image { get; set; }

		[DefaultValue("")]
		public string ImageMD5
		{
			get
			{
				// Once computed, the hash is cached. A stored value, including one from the
				// setter, always wins over recomputation.
				if (!string.IsNullOrEmpty(this.imageMd5))
				{
					return this.imageMd5;
				}
				// ImageName takes precedence, and the hash is of its UTF-8 text rather than the
				// image bytes. For example, with both ImageName and Image set, changing Image
				// alone leaves the hash unchanged.
				if (!string.IsNullOrEmpty(this.ImageName))
				{
					this.imageMd5 = BusinessManager.EncryptionService.CalculateMD5(Encoding.UTF8.GetBytes(this.ImageName));
					return this.imageMd5;
				}
				if (!ArrayUtils.IsNullOrEmpty(this.Image))
				{
					this.imageMd5 = BusinessManager.EncryptionService.CalculateMD5(this.Image);
					return this.imageMd5;
				}
				// With neither a name nor bytes, the result is empty and nothing is cached, so
				// later reads check again.
				return string.Empty;
			}
			set
			{
				this.imageMd5 = value;
			}
		}

		[DefaultValue("")]
		public string ImageName { get; set; }

		[XmlIgnore]
		public string ImportSource { get; set; }

		[DefaultValue(false)]
		public bool IncludeInFavorite { get; set; }

		public IntelligentCacheAction IntelligentCacheAction { get; set; }

		public bool IsAvailableInPasswordVault
		{
			get
			{
				// The result is true for Root, DataEntry, Group, Document and Contact. SessionTool
				// qualifies only with a Macro, AutoIT, AutoHotKey or JitBit tool, and Credential
				// only with one of the six listed credential kinds. Any other type gives false.
				return this.ConnectionType == ConnectionType.Root || (this.ConnectionType == ConnectionType.SessionTool && (this.Tools.ConnectionType == SessionToolConnectionType.Macro || this.Tools.ConnectionType == SessionToolConnectionType.AutoIT || this.Tools.ConnectionType == SessionToolConnectionType.AutoHotKey || this.Tools.ConnectionType == SessionToolConnectionType.JitBit)) || (this.ConnectionType == ConnectionType.Credential && (this.Credentials.CredentialType == CredentialResolverConnectionType.Default || this.Credentials.CredentialType == CredentialResolverConnectionType.WindowsVault || this.Credentials.CredentialType == CredentialResolverConnectionType.ConnectionString || this.Credentials.CredentialType == CredentialResolverConnectionType.PrivateKey || this.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList || this.Credentials.CredentialType == CredentialResolverConnectionType.OTP)) || this.ConnectionType == ConnectionType.DataEntry || this.ConnectionType == ConnectionType.Group || this.ConnectionType == ConnectionType.Document || this.ConnectionType == ConnectionType.Contact;
			}
		}

		public bool IsChild
		{
			get
			{
				// The result depends only on Parent being set.
				return this.Parent != null;
			}
		}

		[XmlIgnore]
		public bool IsDynamic { get; set; }

		[XmlIgnore]
		public bool IsExternalRepository { get; set; }

		public bool IsLinux
		{
			get
			{
				return OSManager.IsLinux(this);
			}
		}

		public bool IsMac
		{
			get
			{
				return OSManager.IsMac(this);
			}
		}

		[XmlIgnore]
		public bool IsPrivate { get; set; }

		public bool IsQuickConnect
		{
			get
			{
				return !string.IsNullOrEmpty(this.QuickConnectValue);
			}
		}

		public bool IsShortcut
		{
			get
			{
				// An entry is a shortcut when its current Group differs from the first group
				// recorded in GroupMain.
				return this.GroupMain != this.Group;
			}
		}

		public bool IsShortcutRoot
		{
			get
			{
				if (!this.IsShortcut)
				{
					return false;
				}
				// The trailing backslash stops a sibling with a shared prefix from matching. For
				// example, with GroupMain "A", Group "A\B" is a shortcut root but Group "AB" is
				// not.
				string mainGroupPrefix = this.GroupMain + "\\";
				return this.Group.StartsWith(mainGroupPrefix);
			}
		}

		/// <summary>
		/// This flag is static, so it is shared by every Connection instance; the same holds for
		/// KeepStamp below.
		/// </summary>
		public static bool IsLoading
		{
			get
			{
				return isLoading;
			}
			set
			{
				isLoading = value;
			}
		}

		public static bool KeepStamp
		{
			get
			{
				return keepStamp;
			}
			set
			{
				keepStamp = value;
			}
		}

		/// <summary>
		/// XmlSerializer checks a boolean named after a member plus Specified to decide whether to
		/// write that member. Each flag below answers from the matching ShouldSerialize method, and
		/// the empty setter discards the value the serializer assigns while reading.
		/// </summary>
		[XmlIgnore]
		public bool ToolsSpecified
		{
			get
			{
				return this.ShouldSerializeTools();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool UpdateDateTimeSpecified
		{
			get
			{
				return this.ShouldSerializeUpdateDateTime();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool UpdatedBySpecified
		{
			get
			{
				return this.ShouldSerializeUpdatedBy();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool UsesSerialPortsSpecified
		{
			get
			{
				return this.ShouldSerializeUsesSerialPorts();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VirtualBoxSpecified
		{
			get
			{
				return this.ShouldSerializeVirtualBox();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VirtualPCSpecified
		{
			get
			{
				return this.ShouldSerializeVirtualPC();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VMRCSpecified
		{
			get
			{
				return this.ShouldSerializeVMRC();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VMWareSpecified
		{
			get
			{
				return this.ShouldSerializeVMWare();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VNCSpecified
		{
			get
			{
				return this.ShouldSerializeVNC();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VPNSpecified
		{
			get
			{
				return this.ShouldSerializeVPN();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VPNMacSpecified
		{
			get
			{
				return this.ShouldSerializeVPNMac();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool WaykSpecified
		{
			get
			{
				return this.ShouldSerializeWayk();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool WebSpecified
		{
			get
			{
				return this.ShouldSerializeWeb();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool WebDavSpecified
		{
			get
			{
				return this.ShouldSerializeWebDav();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool WindowsVirtualPCSpecified
		{
			get
			{
				return this.ShouldSerializeWindowsVirtualPC();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool XenServerSpecified
		{
			get
			{
				return this.ShouldSerializeXenServer();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool XWindowSpecified
		{
			get
			{
				return this.ShouldSerializeXWindow();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool JumpConnectionIDSpecified
		{
			get
			{
				return this.ShouldSerializeJumpConnectionID();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool JumpTypeSpecified
		{
			get
			{
				return this.ShouldSerializeJumpType();
			}
			set
			{
			}
		}

		[XmlIgnore]
		public bool VNCTypeSpecified
		{
			get
			{
				return this.ShouldSerializeVNCType();
			}
			set
			{
			}
		}
	}
}
