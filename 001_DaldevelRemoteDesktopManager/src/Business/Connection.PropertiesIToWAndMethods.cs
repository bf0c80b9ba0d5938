/*
 * Holds the per-session settings of a connection: mostly plain properties whose DefaultValue and
 * XmlIgnore attributes shape the XML form, plus values computed from other state. Some of those
 * values are cached in fields and rebuilt on demand: the expanded and formatted names, the
 * repository ID, the stamp and the main web URL. Setters clear the caches that depend on them. A
 * formatingName flag guards against re-entry while names are formatted. Static helpers gzip and
 * Base64 encode byte data, and instance methods manage the child list and clone, copy, clear and
 * dispose a connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;
using ConnectionKind = RemoteDesktopManager.AddOn.ConnectionKind;
using System.Security.Cryptography;
using Core;
using System.Reflection;

namespace Daldevel.RemoteDesktopManager.Business
{
	public partial class Connection : BaseConnection, ISessionDataEntry, ISession2, ISession, IDisposable
	{
        public bool IsWindows
        {
            get
            {
                return OSManager.IsWindows(this);
            }
        }

        /// <summary>
        /// Returns true when the OS type cannot be determined, so callers that use this treat an
        /// undetermined host the same as a Windows host.
        /// </summary>
        public bool IsWindowsOrUnknown
        {
            get
            {
                OSType osType = OSManager.GetOSType(this);

                return (osType == OSType.Windows) || (osType == OSType.Unknown);
            }
        }

        [DefaultValue(KeyboardHook.OnTheLocalComputer)]
		public KeyboardHook KeyboardHook
		{
			get;
			set;
		}

		/// <summary>
		/// Not serialized because ConnectionType carries the value; the two enums are converted
		/// through their numeric values, so a number with no matching member passes through as an
		/// undefined enum value.
		/// </summary>
		[XmlIgnore]
		public ConnectionKind Kind
		{
			get
			{
				return (ConnectionKind)ConnectionType;
			}
			set
			{
				System.Int32 connectionKind = (System.Int32)value;
				ConnectionType = (ConnectionType)connectionKind;
			}
		}

		[XmlIgnore]
		public bool LocalTemplate
		{
			get;
			set;
		}

		/// <summary>
		/// The cached formatted and expanded names are cleared only when the value really changes,
		/// so assigning the same name keeps the caches.
		/// </summary>
		[DefaultValue("")]
		public String Name
		{
            get
            {
                return this.name;
            }
			set
			{
                if (this.name != value)
                {
                    this.name = value;
                    this.formattedName = null;
                    this.expandedName = null;
                }
			}
		}

        /// <summary>
        /// While a name is being formatted, the flag makes any re-entrant read return the raw name
        /// instead of starting another FormatAddhoc call. A name of exactly "--" is returned
        /// unformatted. The cache test is IsNullOrEmpty, so a result that formats to empty is
        /// recomputed on every read.
        /// </summary>
        public string NameExpanded
        {
            get
            {
                if (this.formatingName)
                {
                    return this.name;
                }

                if (this.Name == "--")
                {
                    return this.Name;
                }

                if (string.IsNullOrEmpty(this.expandedName))
                {
                    this.formatingName = true;

                    try
                    {
                        this.expandedName = BusinessManager.VariableService.FormatAddhoc(this.Name, false, this);
                    }
                    finally
                    {
                        this.formatingName = false;
                    }
                }

                return this.expandedName;
            }
        }

        /// <summary>
        /// During loading the raw name is returned and nothing is cached. Otherwise variables are
        /// expanded, FormatHostForName is applied, and that result is also stored as the expanded
        /// name. A bracketed status text is then appended when the status is not the default. For
        /// example, name "Srv" with status text "Locked" gives "Srv [Locked]", while NameExpanded
        /// gives "Srv".
        /// </summary>
        public string NameFormatted
        {
            get
            {
                if (IsLoading)
                {
                    return this.name;
                }

                if (this.formatingName)
                {
                    return this.name;
                }

                if (this.Name == "--")
                {
                    return this.Name;
                }

                if (string.IsNullOrEmpty(this.formattedName))
                {
                    this.formatingName = true;

                    try
                    {
                        this.formattedName = BusinessManager.VariableService.FormatAddhoc(this.Name, false, this);

                        this.formattedName = this.FormatHostForName(this.formattedName);

                        this.expandedName = this.formattedName;

                        if (!BusinessManager.ConnectionService.IsDefaultStatus(this.Status))
                        {
                            string status = BusinessManager.ConnectionService.GetConnectionStatusText(this.Status);
                            if (!string.IsNullOrEmpty(status))
                            {
                                this.formattedName = string.Format("{0} [{1}]", this.formattedName, status);
                            }
                        }
                    }
                    finally
                    {
                        this.formatingName = false;
                    }
                }

                return this.formattedName;
            }
        }

        public string NameFull
        {
            get
            {
                return this.ToString();
            }
        }

        [PSExclude]
		public OfflineAction OfflineAction
		{
			get;
			set;
		}

		[PSExclude]
		public string OfflineOriginalData
		{
			get;
			set;
		}

		/// <summary>
		/// Only set inside this class, by Initialize and ClearPasswordHistory; not serialized.
		/// </summary>
		[XmlIgnore]
		public string OldPassword
		{
			get;
			private set;
		}

		[DefaultValue(false)]
		public bool OpenEmbedded
		{
			get;
			set;
		}

		/// <summary>
		/// Not serialized; SerializationMode reads the parent's field when this is set.
		/// </summary>
		[XmlIgnore]
		public Connection Parent
		{
			get;
			set;
		}

		[XmlIgnore]
		public bool PermissionChanged
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String PersonalConnectionID
		{
			get;
			set;
		}

		[DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean PinEmbeddedMode
		{
			get;
			set;
		}

		[DefaultValue(PingConnectionMethod.Default)]
		public PingConnectionMethod PingConnectionMethod
		{
			get;
			set;
		}

		[DefaultValue(PingConnectionMode.Default)]
		public PingConnectionMode PingConnectionMode
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public Int32 PingConnectionScanPort
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String PrivateKeyConnectionID
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String PrivateKeySearchString
		{
			get;
			set;
		}

		[DefaultValue(PrivateVaultGlobalAvailability.Default)]
		public PrivateVaultGlobalAvailability PrivateVaultGlobalAvailability
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool PromptCredentials
		{
			get;
			set;
		}

		[XmlIgnore]
		public String QuickConnectValue
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String RDPFileName
		{
			get;
			set;
		}

        /// <summary>
        /// Custom reads the RDP sub-settings. Any other ScreenSize is used as an index into
        /// RDP_SCREEN_HEIGHT, so a size with numeric value 3 returns RDP_SCREEN_HEIGHT[3], and the
        /// table needs an entry for every non-custom value.
        /// </summary>
        public Int32 RdpScreenHeight
        {
            get
            {
                if (ScreenSize == ScreenSize.Custom)
                {
                    return RDP.CustomHeight;
                }

                return RDPConnection.RDP_SCREEN_HEIGHT[(int)ScreenSize];
            }
        }

        /// <summary>
        /// Same lookup as RdpScreenHeight, against the width table.
        /// </summary>
        public Int32 RdpScreenWidth
        {
            get
            {
                if (ScreenSize == ScreenSize.Custom)
                {
                    return RDP.CustomWidth;
                }

                return RDPConnection.RDP_SCREEN_WIDTH[(int)ScreenSize];
            }
        }

        [DefaultValue(ReconnectMode.Default)]
		public ReconnectMode ReconnectMode
		{
			get;
			set;
		}

        /// <summary>
        /// Gives a program name only for the two RDP-based connection types; any other type, or a
        /// missing RDP object, gives an empty string.
        /// </summary>
        public string RemoteAppName
        {
            get
            {
                if ((ConnectionType == ConnectionType.RDPConfigured) || (ConnectionType == ConnectionType.Desktone))
                {
                    RDPConnection rdp = RDP;

                    if (rdp == null)
                    {
                        return string.Empty;
                    }

                    return StringUtils.NullToEmpty(rdp.RemoteApplicationProgram);
                }

                return string.Empty;
            }
        }

		/// <summary>
		/// Filled lazily from the data source service only when the field is null, so an empty
		/// string that was assigned is kept as is.
		/// </summary>
		[XmlIgnore]
		public string RepositoryID
		{
			get
			{
                if (this.repositoryId == null)
                {
                    this.repositoryId = BusinessManager.DataSourceService.RepositoryID;
                }

                return this.repositoryId;
            }
			set
			{
                this.repositoryId = value;
			}
		}

        /// <summary>
        /// Session tools and credentials each have their own root; every other connection type
        /// falls under sessions.
        /// </summary>
        public ConnectionRootType RootType
        {
            get
            {
                if (ConnectionType == ConnectionType.SessionTool)
                {
                    return ConnectionRootType.SessionTools;
                }

                if (ConnectionType == ConnectionType.Credential)
                {
                    return ConnectionRootType.Credentials;
                }

                return ConnectionRootType.Sessions;
            }
        }

        [DefaultValue(ScreenColor.C32Bits)]
		public ScreenColor ScreenColor
		{
			get;
			set;
		}

		[DefaultValue(ScreenSize.Default)]
		public ScreenSize ScreenSize
		{
			get;
			set;
		}

		public Guid SecurityGroup
		{
			get;
			set;
		}

        /// <summary>
        /// The getter always returns true and the setter discards its value; the property is also
        /// excluded from XML.
        /// </summary>
        [DefaultValue(false)]
        [XmlIgnore]
		public bool SecurityGroupInherited
		{
            get
            {
                return true;
            }
            set
            {
            }
		}

		/// <summary>
		/// A child reads its parent's own field, not the parent's property, so only one level is
		/// followed. The setter always writes this object's field, and that value is hidden while
		/// Parent is set.
		/// </summary>
		[XmlIgnore]
		public SerializationMode SerializationMode
		{
			get
			{
                if (Parent == null)
                {
                    return this.serializationMode;
                }

                return Parent.serializationMode;
			}
			set
			{
                this.serializationMode = value;
			}
		}

		[DefaultValue(false)]
		public bool SharedTemplate
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String ShellWorkingDirectory
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool ShowFooterEmbedded
		{
			get;
			set;
		}

		[DefaultValue(true)]
		public bool ShowInTrayIcon
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public Int32 SortPriority
		{
			get;
			set;
		}

		[DefaultValue(SoundHook.BringToThisComputer)]
		public SoundHook SoundHook
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool Span
		{
			get;
			set;
		}

		/// <summary>
		/// Generates a new GUID string on the first read if none is stored. Assignments are ignored
		/// unless KeepStamp is true.
		/// </summary>
		public String Stamp
		{
			get
			{
				if (String.IsNullOrEmpty(this.stamp))
				{
					this.stamp = Guid.NewGuid().ToString();
				}

				return this.stamp;
			}
			set
			{
				if (KeepStamp == true)
				{
					this.stamp = value;
				}
			}
		}

		[DefaultValue("")]
		public String Status
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String StatusLockedBy
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String StatusMessage
		{
			get;
			set;
		}

		/// <summary>
		/// A negative stored value is reset to 0 in the field on the next read.
		/// </summary>
		[DefaultValue(0)]
		public Int32 SubMode
		{
            get
            {
                if (this.subMode < 0)
                {
                    this.subMode = 0;
                }

                return this.subMode;
            }
			set
			{
                this.subMode = value;
			}
		}

		[DefaultValue("")]
		public String SwitchDataSourceID
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String SwitchDataSourceName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String SwitchRepositoryID
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String SwitchRepositoryName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String TabTitle
		{
			get;
			set;
		}

		[XmlIgnore]
		public Object Tag
		{
			get;
			set;
		}

		/// <summary>
		/// Each read deserializes a new array from the gzipped TemplateGroupData, so changes to the
		/// returned objects are lost unless the array is assigned back. Assigning null or an empty
		/// array sets the data to null, and null data reads back as an empty array.
		/// </summary>
		[XmlIgnore]
		public Connection[] TemplateGroup
		{
			get
			{
                if (ArrayUtils.IsNullOrEmpty(this.TemplateGroupData))
                {
                    return new Connection[] { };
                }

                return (Connection[])SerializationManager.LoadObjectFromString(
                    CompressionUtils.DecompressAsString(this.TemplateGroupData, CompressionUtilsMode.Gzip),
                    typeof(Connection[]),
                    false,
                    null);
			}
			set
			{
                if (ArrayUtils.IsNullOrEmpty(value))
                {
                    this.TemplateGroupData = null;
                }
                else
                {
                    this.TemplateGroupData = CompressionUtils.CompressString(
                        SerializationManager.SaveObjectToString(value),
                        CompressionUtilsMode.Gzip);
                }
			}
		}

		/// <summary>
		/// Serialized form of TemplateGroup: gzip-compressed serialized text of the connection
		/// array.
		/// </summary>
		public byte[] TemplateGroupData
		{
			get;
			set;
		}

		/// <summary>
		/// Setting a non-empty template name clears the password history kept in MetaInformation;
		/// null or empty leaves it alone.
		/// </summary>
		[DefaultValue("")]
		public String TemplateName
		{
			get
			{
                return this.templateName;
			}
			set
			{
                this.templateName = value;

                if (!string.IsNullOrEmpty(value))
                {
                    this.MetaInformation.ClearPasswordHistory();
                }
			}
		}

		[DefaultValue("")]
		public String TemplateSecurityGroup
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String TemplateSourceID
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool Undocked
		{
			get;
			set;
		}

		/// <summary>
		/// Typed view over UpdateDateTimeString; it is excluded from XML, so only the string form
		/// is written, under the element name "UpdateDateTime".
		/// </summary>
		[XmlIgnore]
		[PSInclude]
		[DefaultValue(null)]
		public DateTime? UpdateDateTime
		{
			get
			{
				return ToNullableDateTime(this.UpdateDateTimeString);
			}
			set
			{
				this.UpdateDateTimeString = ToStringInvariant(value);
			}
		}

		/// <summary>
		/// The stored text is passed through ConvertFromUniversalTime on every read, while the
		/// setter stores the text unchanged.
		/// </summary>
		[XmlElement("UpdateDateTime")]
		[DefaultValue("")]
		[PSExclude]
		public String UpdateDateTimeString
		{
			get
			{
                return ConvertFromUniversalTime(this.updateDateTimeString);
			}
			set
			{
                this.updateDateTimeString = value;
			}
		}

		/// <summary>
		/// When no updater is stored but an update time exists, the creator is reported; ResetID
		/// clears both values, so after a reset this fallback does not apply.
		/// </summary>
		[DefaultValue("")]
		public String UpdatedBy
		{
			get
			{
                if (string.IsNullOrEmpty(this.updatedBy))
                {
                    if (this.UpdateDateTime != null)
                    {
                        return this.CreatedBy;
                    }
                }

                return this.updatedBy;
			}
			set
			{
                this.updatedBy = value;
			}
		}

		/// <summary>
		/// A trailing "@" is trimmed on read, so "host@" gives "host"; any exception during that
		/// gives an empty string.
		/// </summary>
		[DefaultValue("")]
		public String Url
		{
			get
			{
				try
				{
                    if (!string.IsNullOrEmpty(this.url) && this.url.EndsWith("@"))
                    {
                        return StringUtils.TrimEnd(this.url, "@");
                    }

                    return this.url;
				}
				catch
				{
					return string.Empty;
				}
			}
			set
			{
                this.url = value;
			}
		}

		[DefaultValue(ConnectionUserNameFormat.Default)]
		public ConnectionUserNameFormat UserNameFormat
		{
			get;
			set;
		}

		[DefaultValue(true)]
		public bool UsesClipboard
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool UsesDevices
		{
			get;
			set;
		}

		[DefaultValue(true)]
		public bool UsesHardDrives
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool UsesPrinters
		{
			get;
			set;
		}

		[DefaultValue(true)]
		public bool UsesSerialPorts
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool UsesSmartDevices
		{
			get;
			set;
		}

		[DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean Visibility
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String WakeOnLANBroadcastIPAddress
		{
			get;
			set;
		}

		[DefaultValue(0)]
		public Int32 WakeOnLANPort
		{
			get;
			set;
		}

		[DefaultValue(WebBrowserApplication.Default)]
		public WebBrowserApplication WebBrowserApplication
		{
			get;
			set;
		}

		[DefaultValue("")]
		public String WebBrowserUrl
		{
			get
			{
                string stringValue = StringUtils.NullToEmpty(this.webBrowserUrl);

                if (!this.Web.ForceHttps)
                {
                    return stringValue;
                }

                if (!stringValue.ToLowerInvariant().StartsWith("http:") && !stringValue.ToLowerInvariant().StartsWith("https:"))
                {
                    stringValue = "https://" + stringValue;
                }

                if (stringValue.ToLowerInvariant().StartsWith("http:"))
                {
                    stringValue = Regex.Replace(stringValue, "http:", "https:", RegexOptions.IgnoreCase);
                }

				return stringValue;
			}
			// Clears the cached main URL so WebBrowserUrlMain is extracted again from the new
			// value.
			set
			{
                this.webBrowserUrl = value;

                this.webBrowserUrlMain = null;
			}
		}

        /// <summary>
        /// Extracted once from WebBrowserUrl (after any HTTPS rewrite) and cached until
        /// WebBrowserUrl is set again.
        /// </summary>
        public string WebBrowserUrlMain
        {
            get
            {
                if (this.webBrowserUrlMain == null)
                {
                    this.webBrowserUrlMain = BusinessManager.HelperService.ExtractUrl(this.WebBrowserUrl);
                }

                return this.webBrowserUrlMain;
            }
        }

		ISessionAddOnData ISession2.AddOnData
		{
			get
			{
				return this.AddOn;
			}
		}

		/// <summary>
		/// Null or empty input is returned unchanged. The GZipStream leaves the MemoryStream open,
		/// so Close can flush the gzip trailer into it before ToArray reads the complete output.
		/// </summary>
		public static byte[] CompressBytes(byte[] data)
		{
			if (data.IsNullOrEmpty())
			{
				return data;
			}

			using (MemoryStream output = new MemoryStream())
			{
				using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress, true))
				{
					gzip.Write(data, 0, data.Length);
					gzip.Close();

					return output.ToArray();
				}
			}
		}

		/// <summary>
		/// Null stays null and empty gives an empty string; otherwise the bytes are gzipped and
		/// then Base64 encoded.
		/// </summary>
		public static String CompressString(byte[] data)
		{
			if (data == null)
			{
				return null;
			}

			if (data.Length == 0)
			{
				return string.Empty;
			}

			return Convert.ToBase64String(CompressBytes(data));
		}

		public static Connection CreateRoot(Guid? id = null)
		{
			return new Connection() { ID = id ?? Guid.NewGuid(), ConnectionType = ConnectionType.Root, Name = "Root" };
		}

        /// <summary>
        /// Null or empty input is returned unchanged; otherwise the stream is read in 4096-byte
        /// chunks until Read returns 0.
        /// </summary>
        public static byte[] DecompressBytes(byte[] data)
		{
			if (data.IsNullOrEmpty())
			{
				return data;
			}

			using (MemoryStream input = new MemoryStream(data))
			{
				using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
				{
					using (MemoryStream output = new MemoryStream())
					{
						Byte[] buffer = new Byte[4096];
						Int32 read;

						do
						{
							read = gzip.Read(buffer, 0, 4096);

							if (read > 0)
							{
								output.Write(buffer, 0, read);
							}
						}
						while (read > 0);

						return output.ToArray();
					}
				}
			}
		}

        /// <summary>
        /// Reverses CompressString: null gives null, empty gives an empty array, and other text is
        /// Base64 decoded and then gunzipped; text that is not valid Base64 makes Convert throw.
        /// </summary>
        public static byte[] DecompressString(String data)
		{
			if (data == null)
			{
				return null;
			}

			if (data.Length == 0)
			{
				return new byte[] { };
			}

			using (MemoryStream input = new MemoryStream(Convert.FromBase64String(data)))
			{
				using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
				{
					using (MemoryStream output = new MemoryStream())
					{
						Byte[] buffer = new Byte[4096];
						Int32 read;

						do
						{
							read = gzip.Read(buffer, 0, 4096);

							if (read > 0)
							{
								output.Write(buffer, 0, read);
							}
						}
						while (read > 0);

						return output.ToArray();
					}
				}
			}
		}

		/// <summary>
		/// An exact, case-sensitive string comparison against seven fixed GUID strings, so the same
		/// GUID written in another format, such as with braces, returns false.
		/// </summary>
		public static bool IsStaticCredentialID(String value)
		{
			if (
                (value == "00000000-0000-0000-0000-000000000000") ||
                (value == "00000000-0000-0000-0000-000000000001") ||
                (value == "00000000-0000-0000-0000-000000000002") ||
                (value == "00000000-0000-0000-0000-000000000003") ||
				(value == "00000000-0000-0000-0000-000000000004") ||
                (value == "00000000-0000-0000-0000-000000000005") ||
                (value == "00000000-0000-0000-0000-000000000006"))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Gives the connection a new identity and clears its creation and update audit fields.
		/// </summary>
		public static void ResetID(Connection connection)
		{
			connection.ID = Guid.NewGuid();
            connection.CreatedBy = string.Empty;
            connection.UpdatedBy = string.Empty;
            connection.UpdateDateTime = null;
            connection.CreationDateTime = null;
        }

		/// <summary>
		/// Builds one entry per path level, so "A\B\C" gives ["A", "A\B", "A\B\C"]. A leading
		/// backslash produces an empty first entry followed by "A", because no separator is added
		/// while the running path is empty.
		/// </summary>
		public static string[] SplitGroup(string groupName)
		{
			if (string.IsNullOrEmpty(groupName))
			{
				return ArrayUtils.Empty;
			}

			string[] parts = groupName.Split(new char[] { '\\' });
			string current = string.Empty;
			List<string> groups = new List<string>();

			foreach (string part in parts)
			{
				if (!string.IsNullOrEmpty(current))
				{
					current += "\\";
				}

				current += part;
				groups.Add(current);
			}

			return groups.ToArray();
		}

		public void AddChild(Connection connection)
		{
			this.EnsureChildIsinitialized();

			this.children.Add(connection);
		}

		/// <summary>
		/// The kind is converted to the data entry type by its numeric value, and a type already
		/// present is not added again.
		/// </summary>
		public void AddDataEntryKind(DataEntryConnectionKind kind)
		{
			DataEntryConnectionType entryConnectionType = (DataEntryConnectionType)kind;

			if (this.DataEntry.HasType(entryConnectionType))
			{
				return;
			}

			this.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(entryConnectionType, null));
		}

		public void ApplyOverride(BaseConnectionOverride connectionOverride, bool applyCredentials)
		{
			DoApplyOverride(this, connectionOverride, applyCredentials);
		}

		/// <summary>
		/// A data entry connection is returned as is. For every other type, the current
		/// WebBrowserUrl, with any HTTPS rewrite, is pushed into the web settings before they are
		/// returned.
		/// </summary>
		public IWebConnection AsWebConnection()
		{
			if (ConnectionType == ConnectionType.DataEntry)
			{
				return DataEntry;
			}

			Web.SetPrivateSessionUrl(this.WebBrowserUrl);

			return Web;
		}

		/// <summary>
		/// Only children whose Parent is this connection are detached before the list is emptied,
		/// so a child already moved elsewhere keeps its new parent.
		/// </summary>
		public void ClearChildren()
		{
			if (this.children == null)
			{
				return;
			}

			foreach (Connection connection in this.children)
			{
				if (connection.Parent == this)
				{
					connection.Parent = null;
				}
			}

			this.children.Clear();
		}

		/// <summary>
		/// User name, domain and password are blanked through the setters for this connection type
		/// and subtype, and the linked credential ID is removed. The clear is then repeated on each
		/// non-null sub-connection.
		/// </summary>
		public override void ClearCredential()
		{
			DoSetUserName(this, ConnectionType, this.ConnectionSubType, string.Empty);
			DoSetDomain(this, ConnectionType, this.ConnectionSubType, string.Empty);
			DoSetPassword(this, ConnectionType, this.ConnectionSubType, string.Empty);

			this.CredentialConnectionID = string.Empty;

			foreach (BaseConnection connection in this.LazySubConnections)
			{
				if (connection != null)
				{
					connection.ClearCredential();
				}
			}
		}

		/// <summary>
		/// Clears the base password, the type-specific password and the password of each non-null
		/// sub-connection.
		/// </summary>
		public override void ClearPassword()
		{
			base.ClearPassword();

			DoSetPassword(this, ConnectionType, this.ConnectionSubType, string.Empty);

			foreach (BaseConnection connection in this.LazySubConnections)
			{
				if (connection != null)
				{
					connection.ClearPassword();
				}
			}
		}

		public void ClearPasswordHistory()
		{
            this.OldPassword = string.Empty;

            this.MetaInformation.ClearPasswordHistory();
		}

		/// <summary>
		/// Not a copy, so the clone and its children always get new IDs.
		/// </summary>
		public Connection Clone(bool cloneSubConnections)
		{
			return Clone(false, cloneSubConnections);
		}

		/// <summary>
		/// AllowPasswordVariable is switched off while the object is cloned, then the clone and
		/// this object both get the saved value back. The finally block also puts back the
		/// RepositoryID that was read at the start, which may have been filled lazily by that read.
		/// MemberwiseClone shares the child list, so it is set to null before children are added.
		/// </summary>
		public Connection Clone(bool isCopy, bool cloneSubConnections)
		{
			string repository = RepositoryID;
			bool allowPasswordVariable = this.AllowPasswordVariable;

			try
			{
				this.AllowPasswordVariable = false;

				Connection connection = this.MemberwiseClone() as Connection;

				if (connection != null)
				{
					if (!isCopy)
					{
						ResetID(connection);
					}

                    CloneContent(connection);

					connection.children = null;

					if (cloneSubConnections)
					{
						// Each child is cloned with Clone(false), so only one level of children is
						// copied and grandchildren are dropped. A copy then gets each child's
						// original ID back.
						foreach (Connection child in Children)
						{
							Connection dupChild = child.Clone(false);

							if (!isCopy)
							{
								ResetID(dupChild);
							}
							else
							{
								dupChild.ID = child.ID;
							}

							connection.AddChild(dupChild);
						}
					}

					connection.AllowPasswordVariable = allowPasswordVariable;
				}

				return connection;
			}
			finally
			{
				this.AllowPasswordVariable = allowPasswordVariable;

				RepositoryID = repository;
			}
		}

		/// <summary>
		/// A full copy keeps IDs and clones the direct children; with ResetGroupName set, the
		/// copy's main group is cleared.
		/// </summary>
		public Connection Copy(ConnectionCopyParameters parameters = null)
		{
			var connection = Clone(true, true);

			if (parameters == null)
			{
				return connection;
			}

			if (parameters.ResetGroupName)
			{
				connection.groupMain = null;
			}

			return connection;
		}

		/// <summary>
		/// Children are detached before the ListChanged handler is removed. Each sub-settings
		/// object that was created is told to dispose its content.
		/// </summary>
		public void Dispose()
		{
			this.Image = null;
            this.ImageMD5 = null;

			if (this.children != null)
			{
				this.ClearChildren();

				this.children.ListChanged -= new ListChangedEventHandler(this.Connection_ListChanged);
			}

            if (this.dataEntry != null)
            {
                this.dataEntry.DisposeContent();
            }

            if (this.ftp != null)
            {
                this.ftp.DisposeContent();
            }

            if (this.security != null)
            {
                this.security.DisposeContent();
            }

            if (this.tools != null)
            {
                this.tools.DisposeContent();
            }

            if (this.web != null)
            {
                this.web.DisposeContent();
            }

            this.DisposeContent();
        }

		public object GetDataEntryProperty(string propertyName)
		{
			return GetProperty("Data", propertyName);
		}

		/// <summary>
		/// With no container, four property names are answered directly; any other name, or any
		/// container, is resolved by BusinessManager.GetProperty.
		/// </summary>
		public object GetProperty(String containerName, String propertyName)
		{
			if (string.IsNullOrEmpty(containerName))
			{
				switch (propertyName)
				{
                    case "Name":
						return Name;
					case "Param":
						return Parameter;
					case "Description":
						return Description;
					case "Host":
						return Host;
				}
			}

			return BusinessManager.GetProperty(this, containerName, propertyName);
		}

		/// <summary>
		/// Returns null when tools may not receive credentials. Preparation runs on a copy without
		/// children, so the prepared values are never written into this connection.
		/// </summary>
		public SessionToolsCredential GetSessionToolsCredential()
		{
			if (Tools.AllowCredentialsToToolsAddOn == false)
			{
				return null;
			}

			var connection = Clone(true, false);

			BusinessManager.ConnectionService.PrepareSessionToolCredentials(connection);

			return new SessionToolsCredential()
			{
				UserName = connection.Tools.PreparedUserName,
				Password = connection.Tools.PreparedPassword,
				Domain = connection.Tools.PreparedDomain
			};
		}

		/// <summary>
		/// Copies clear-text values into their stored fields; a connection string is copied only
		/// for the connection-string credential type. The current host password is kept as
		/// OldPassword only when there is no password history and no linked credential.
		/// </summary>
		public void Initialize()
		{
			if (!string.IsNullOrEmpty(ClearTextPassword))
			{
				this.HostPassword = this.ClearTextPassword;
			}

			if (!string.IsNullOrEmpty(Credentials.ClearTextConnectionString))
			{
				if (Credentials.CredentialType == CredentialResolverConnectionType.ConnectionString)
				{
					Credentials.ConnectionString = Credentials.ClearTextConnectionString;
				}
			}

			if (MetaInformation.PasswordHistory.Length == 0)
			{
                if (string.IsNullOrEmpty(this.CredentialConnectionID))
                {
                    this.OldPassword = BusinessManager.ConnectionService.GetHostPassword(this, false);
                }
			}
		}

		public bool IsOfCustomServerRole(string role)
		{
			if (this.MetaInformation.CustomServerFeatureRoles != null)
			{
				return this.MetaInformation.CustomServerFeatureRoles.Contains(role);
			}

			return false;
		}

		/// <summary>
		/// The parse is case-sensitive, and a name that is not an enum member falls back to the
		/// custom roles. A numeric string also parses, and the other overload returns false for any
		/// undefined number.
		/// </summary>
		public bool IsOfServerRole(string role)
		{
			ServerFeatureRole roleType;

			if (!Enum.TryParse<ServerFeatureRole>(role, false, out roleType))
			{
				return this.IsOfCustomServerRole(role);
			}

			return this.IsOfServerRole(roleType);
		}

		/// <summary>
		/// Four roles are answered from dedicated MetaInformation flags, and a HyperV connection
		/// type also counts as its role. Every other defined role is looked up by its enum name in
		/// the ServerFeatureRoles list, and a null list gives false.
		/// </summary>
		public bool IsOfServerRole(ServerFeatureRole role)
		{
			if (!Enum.IsDefined(typeof(ServerFeatureRole), role))
			{
				return false;
			}

			switch (role)
			{
				case ServerFeatureRole.Terminal:
					return MetaInformation.IsTerminalServer;
				case ServerFeatureRole.VMware:
					return MetaInformation.IsVMwareServer;
				case ServerFeatureRole.XenServer:
					return MetaInformation.IsXenServer;
				case ServerFeatureRole.HyperV:
					return MetaInformation.IsHyperVServer || (this.ConnectionType == ConnectionType.HyperV);
				default:
					if (MetaInformation.ServerFeatureRoles != null)
					{
						return MetaInformation.ServerFeatureRoles.Contains(role.ToString());
					}
					break;
			}

			return false;
		}

		/// <summary>
		/// The comparison is case-insensitive and treats null as empty, so a null argument matches
		/// a connection with no remote application program.
		/// </summary>
		public bool IsRemoteApp(string remoteAppName)
		{
			return String.Compare(StringUtils.NullToEmpty(remoteAppName), StringUtils.NullToEmpty(this.RDP.RemoteApplicationProgram), StringComparison.OrdinalIgnoreCase) == 0;
		}
	}
}
