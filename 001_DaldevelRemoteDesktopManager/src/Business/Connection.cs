/*
 * Represents one serializable connection entry. Alongside its own identity and display data, it
 * carries one settings object for each kind of session it can describe. Every settings property is
 * created lazily: the first read of an empty field builds a default object, stamps its Cid with
 * the entry's ID and caches it, so a read never returns null, while an assigned object is stored
 * as given. The RDP property adds two rules: it restamps Cid on every read, and it copies a
 * pending migration domain into an incoming object whose Domain is empty. The instance constructor
 * calls InitializeDefaults and then assigns defaults to the flags, enums and text properties,
 * while the static constructor sets the type-wide constructor type once. Fixed identifier strings
 * and an empty RTF document are declared as public constants.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	using Daldevel.RemoteDesktopManager.Data;
	using global::RemoteDesktopManager.AddOn;

	#region Session

	[Serializable()]
	[XmlSerializerAssemblyAttribute( "Core.XmlSerializers" )]
	public partial class Connection : BaseConnection, ISessionDataEntry, ISession2, ISession, IDisposable
	{
		#region Constants

		/// <summary>
		/// InheritedConnectionStringID and InheritedCredentialConnectionID hold the same string, so
		/// a comparison against either one also matches the other; code cannot tell them apart by
		/// value.
		/// </summary>
		public const string InheritedConnectionStringID = "1310CF82-6FAB-4B7A-9EEA-3E2E451CA2CF";
		public const string InheritedCredentialConnectionID = "1310CF82-6FAB-4B7A-9EEA-3E2E451CA2CF";
		/// <summary>
		/// These identifiers are literal constants compiled into callers, not generated per
		/// instance. Changing one makes any string already holding the old value stop matching it.
		/// </summary>
		public const string MyDefaultCredentialConnectionID = "9F3C3BCF-068A-4927-B996-CA52154CAE3B";
		public const string PromptCredentialConnectionID = "45479560-173E-435D-8848-C22F863FDC96";
		public const string NoneCredentialConnectionID = "B87B29D9-9239-4D7B-86D8-9B53DCD3BA9F";

		public const string ParentCredentialConnectionID = "E2CC9029-CA3A-4308-BA54-16D5029BC8ED";
		public const string PersonalCredentialConnectionID = "245A4245-48E7-4DF5-9C4C-11861D8E1F81";
		public const string PrivateVaultSearchCredentialConnectionID = "88E4BE76-4C5B-4694-AA9C-D53B7E0FE0DC";

		/// <summary>
		/// EmbeddedCredentialConnectionID and EmbeddedMacroScriptID are equal strings, so a test
		/// for one is also true for the other; telling the two cases apart needs some context other
		/// than this value.
		/// </summary>
		public const string EmbeddedCredentialConnectionID = "0C0C8D0A-CE6D-40E7-84D0-343D488E2DBA";
		public const string EmbeddedMacroScriptID = "0C0C8D0A-CE6D-40E7-84D0-343D488E2DBA";

		/// <summary>
		/// A complete RTF document with a single empty paragraph. The escaped backslashes and the
		/// literal newline characters are part of the value, so an exact string comparison against
		/// it only matches text with the same line endings.
		/// </summary>
		public const string EmptyRTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang4105{\\fonttbl{\\f0\\fnil\\fcharset0 Tahoma;}}\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\n}\n";

		#endregion //Constants

		#region Properties

		/// <summary>
		/// Backing fields for the child settings objects. Each stays null until its property getter
		/// runs or a value is assigned, and a read through the property fills it.
		/// </summary>
		private ActiveDirectoryConsoleConnection activeDirectoryConsole;
		private AddOnConnection addOn;
		private AgentConnection agent;
		private AwsConnection aws;
		private AzureConsoleConnection azure;
		private AzureStorageConnection azureStorage;
		private BeyondTrustPasswordSafeConsoleConnection beyondTrustPasswordSafeConsole;
		private BoxNetConnection boxNet;
		private ChromeRemoteDesktopConnection chromeRemoteDesktop;
		private CitrixConnection citrix;
		private CmdConnection cmd;
		private String connectionSubType;
		private ControlUpConnection controlUp;
		private ConnectionType connectionType;

		private string creationDateTimeString;
		private CredentialsConnection credentials;
		private CustomerConnection customer;
		private DamewareConnection dameware;
		private DataEntryConnection dataEntry;
		private DataReportConnection dataReport;
		private DeskRollConnection deskRoll;
		private DocumentConnection document;
		private DropBoxConnection dropBox;

		/// <summary>
		/// Backing field for Events. It follows the same lazy pattern as the session settings,
		/// including the Cid stamp on creation.
		/// </summary>
		private ConnectionEvents events;

		private FileExplorerConnection fileExplorer;
		private FtpConnection ftp;
		private GoogleCloudConnection googleCloud;
		private GoogleDriveConnection googleDrive;
		private GoToAssistConnection gotoassist;
		private GroupConnection groupDetails;
		private HostConnection hostDetails;

		private HpRGSConnection hprgs;
		private HyperVConnection hyperV;
		private IDracConnection idrac;
		private ILOConnection ilo;
		private IntelConnection intel;
		private InventoryReportConnection inventoryReport;
		private ITermConnection iterm;
		private JumpConnection jump;
		private JumpCommand jumpCommand;
		private JumpDesktopConnection jumpDesktop;
		private LogMeInConnection logMeIn;
		private ConnectionMetaInformation metaInformation;

		/// <summary>
		/// Consumed by the RDP setter. When it is non-empty and an incoming RDP object has no
		/// Domain, the setter copies it there and clears it, so a given value is applied at most
		/// once.
		/// </summary>
		private string migrationDomain;
		private PCAnywhereConnection pcanywhere;
		private PlayListConnection playList;
		private PowerShellConnection powerShell;
		private ProxyServerConnection proxyServer;
		private ProxyTunnelConnection proxyTunnel;
		private ProxyTunnelConnectionMac proxyTunnelMac;
		private OTPConnection otp;
		private PuttyConnection putty;
		private RadminConnection radmin;
		private RDCommanderConnection rdcommander;
		private RemoteAssistanceConnection remoteAssistance;
		private RemoteCommandConnection remoteCommand;
		private ReportToolConnection reportTool;
		private RootConnection root;
		private RunAsConnection runAsConnection;
		private S3Connection s3;
		private ScpConnection scp;
		private ScreenConnectConnection screenConnect;
		private ScriptConnection script;
		private SecurityConnection security;
		private ShortcutConnection shortcut;
		private SkyDriveConnection skyDrive;
		private SNMPReportConnection snmpReport;
		private SpiceworksConnection spiceworks;
		private SplunkConnection splunk;
		private StatsConnection stats;
		private SyncConnection sync;
		private TeamViewerConnection teamViewer;
		private TeamViewerConsoleConnection teamViewerConsole;
		private TemplateConnection template;
		private TerminalConnection terminal;
		private TerminalServerConnection terminalConsole;
		private TerminalConnectionMac terminalMac;
		private ToolConnection tools;
		private RecordingConnection recording;
		private VirtualBoxConnection virtualBox;
		private VirtualPCConnection virtualPC;
		private VMRCConnection vmrc;
		private VMWareConnection vmware;
		private VNCConnection vnc;
		private VPNConnection vpn;
		private VPNConnectionMac vpnMac;
		private WaykConnection wayk;
		private WebConnection web;
		private WebDavConnection webDav;
		private WindowsVirtualPCConnection windowsVirtualPC;
		private XenServerConnection xenServer;
		private XWindowConnection xwindow;

		private string descriptionColumnValue;
		private string descriptionRtfPlain;

		/// <summary>
		/// Nullable, so an unset value (null) stays distinct from every FavoriteStatus member.
		/// </summary>
		private System.Nullable<FavoriteStatus> favoriteStatus;

		/// <summary>
		/// Static, so one value is shared by every Connection instance rather than stored per
		/// entry. XmlSerializer skips static members, so it is never written with an entry. The
		/// static constructor gives it Default, and any later assignment affects all instances.
		/// </summary>
		public static ConnectionConstructorType ConnectionConstructorType { get; set; }

		#region Child Session (in Expanded Mode)

		/// <summary>
		/// Like every child settings property here, this getter never returns null: on a read with
		/// an empty field it builds a default object, stamps its Cid with this entry's current ID
		/// and caches it.
		/// </summary>
		public ActiveDirectoryConsoleConnection ActiveDirectoryConsole
		{
			get
			{
				if ( activeDirectoryConsole == null )
				{
					// Cid is copied from ID only at the moment of creation. If ID later changes,
					// for example from Guid.Empty to a newly assigned Guid, this cached object
					// keeps the earlier value.
					activeDirectoryConsole = new ActiveDirectoryConsoleConnection()
					{ Cid = ID };
				}
				return activeDirectoryConsole;
			}
			// Any value is stored as given, null included, and its Cid is not restamped. After
			// null is assigned, the next read replaces it with a fresh default, so the old
			// object's settings are not returned again.
			set
			{
				activeDirectoryConsole = value;
			}
		}

		public AddOnConnection AddOn
		{
			get
			{
				if ( addOn == null )
				{
					addOn = new AddOnConnection()
					{ Cid = ID };
				}
				return addOn;
			}
			set
			{
				addOn = value;
			}
		}

		public AgentConnection Agent
		{
			get
			{
				if ( agent == null )
				{
					agent = new AgentConnection()
					{ Cid = ID };
				}
				return agent;
			}
			set
			{
				agent = value;
			}
		}

		public AwsConnection Aws
		{
			get
			{
				if ( aws == null )
				{
					aws = new AwsConnection()
					{ Cid = ID };
				}
				return aws;
			}
			set
			{
				aws = value;
			}
		}

		public AzureConsoleConnection Azure
		{
			get
			{
				if ( azure == null )
				{
					azure = new AzureConsoleConnection()
					{ Cid = ID };
				}
				return azure;
			}
			set
			{
				azure = value;
			}
		}

		public AzureStorageConnection AzureStorage
		{
			get
			{
				if ( azureStorage == null )
				{
					azureStorage = new AzureStorageConnection()
					{ Cid = ID };
				}
				return azureStorage;
			}
			set
			{
				azureStorage = value;
			}
		}

		public BeyondTrustPasswordSafeConsoleConnection BeyondTrustPasswordSafeConsole
		{
			get
			{
				if ( beyondTrustPasswordSafeConsole == null )
				{
					beyondTrustPasswordSafeConsole = new BeyondTrustPasswordSafeConsoleConnection()
					{ Cid = ID };
				}
				return beyondTrustPasswordSafeConsole;
			}
			set
			{
				beyondTrustPasswordSafeConsole = value;
			}
		}

		public BoxNetConnection BoxNet
		{
			get
			{
				if ( boxNet == null )
				{
					boxNet = new BoxNetConnection()
					{ Cid = ID };
				}
				return boxNet;
			}
			set
			{
				boxNet = value;
			}
		}

		public ChromeRemoteDesktopConnection ChromeRemoteDesktop
		{
			get
			{
				if ( chromeRemoteDesktop == null )
				{
					chromeRemoteDesktop = new ChromeRemoteDesktopConnection()
					{ Cid = ID };
				}
				return chromeRemoteDesktop;
			}
			set
			{
				chromeRemoteDesktop = value;
			}
		}

		public CitrixConnection Citrix
		{
			get
			{
				if ( citrix == null )
				{
					citrix = new CitrixConnection()
					{ Cid = ID };
				}
				return citrix;
			}
			set
			{
				citrix = value;
			}
		}

		public CmdConnection Cmd
		{
			get
			{
				if ( cmd == null )
				{
					cmd = new CmdConnection()
					{ Cid = ID };
				}
				return cmd;
			}
			set
			{
				cmd = value;
			}
		}

		public ControlUpConnection ControlUp
		{
			get
			{
				if ( controlUp == null )
				{
					controlUp = new ControlUpConnection()
					{ Cid = ID };
				}
				return controlUp;
			}
			set
			{
				controlUp = value;
			}
		}

		/// <summary>
		/// Reading Credentials on an entry that never had one allocates the object, so even
		/// inspecting the property changes the field from null to a default instance.
		/// </summary>
		public CredentialsConnection Credentials
		{
			get
			{
				if ( credentials == null )
				{
					credentials = new CredentialsConnection()
					{ Cid = ID };
				}
				return credentials;
			}
			set
			{
				credentials = value;
			}
		}

		public CustomerConnection Customer
		{
			get
			{
				if ( customer == null )
				{
					customer = new CustomerConnection()
					{ Cid = ID };
				}
				return customer;
			}
			set
			{
				customer = value;
			}
		}

		public DamewareConnection Dameware
		{
			get
			{
				if ( dameware == null )
				{
					dameware = new DamewareConnection()
					{ Cid = ID };
				}
				return dameware;
			}
			set
			{
				dameware = value;
			}
		}

		public DataEntryConnection DataEntry
		{
			get
			{
				if ( dataEntry == null )
				{
					dataEntry = new DataEntryConnection()
					{ Cid = ID };
				}
				return dataEntry;
			}
			set
			{
				dataEntry = value;
			}
		}

		public DataReportConnection DataReport
		{
			get
			{
				if ( dataReport == null )
				{
					dataReport = new DataReportConnection()
					{ Cid = ID };
				}
				return dataReport;
			}
			set
			{
				dataReport = value;
			}
		}

		public DeskRollConnection DeskRoll
		{
			get
			{
				if ( deskRoll == null )
				{
					deskRoll = new DeskRollConnection()
					{ Cid = ID };
				}
				return deskRoll;
			}
			set
			{
				deskRoll = value;
			}
		}

		public DocumentConnection Document
		{
			get
			{
				if ( document == null )
				{
					document = new DocumentConnection()
					{ Cid = ID };
				}
				return document;
			}
			set
			{
				document = value;
			}
		}

		public DropBoxConnection DropBox
		{
			get
			{
				if ( dropBox == null )
				{
					dropBox = new DropBoxConnection()
					{ Cid = ID };
				}
				return dropBox;
			}
			set
			{
				dropBox = value;
			}
		}

		/// <summary>
		/// The events object gets the same one-time Cid stamp as the session settings; it is not
		/// refreshed if ID changes after the first read.
		/// </summary>
		public ConnectionEvents Events
		{
			get
			{
				if ( events == null )
				{
					events = new ConnectionEvents()
					{ Cid = ID };
				}
				return events;
			}
			set
			{
				events = value;
			}
		}

		public FileExplorerConnection FileExplorer
		{
			get
			{
				if ( fileExplorer == null )
				{
					fileExplorer = new FileExplorerConnection()
					{ Cid = ID };
				}
				return fileExplorer;
			}
			set
			{
				fileExplorer = value;
			}
		}

		public FtpConnection Ftp
		{
			get
			{
				if ( ftp == null )
				{
					ftp = new FtpConnection()
					{ Cid = ID };
				}
				return ftp;
			}
			set
			{
				ftp = value;
			}
		}

		public GoogleCloudConnection GoogleCloud
		{
			get
			{
				if ( googleCloud == null )
				{
					googleCloud = new GoogleCloudConnection()
					{ Cid = ID };
				}
				return googleCloud;
			}
			set
			{
				googleCloud = value;
			}
		}

		public GoogleDriveConnection GoogleDrive
		{
			get
			{
				if ( googleDrive == null )
				{
					googleDrive = new GoogleDriveConnection()
					{ Cid = ID };
				}
				return googleDrive;
			}
			set
			{
				googleDrive = value;
			}
		}

		public GoToAssistConnection GotoAssist
		{
			get
			{
				if ( gotoassist == null )
				{
					gotoassist = new GoToAssistConnection()
					{ Cid = ID };
				}
				return gotoassist;
			}
			set
			{
				gotoassist = value;
			}
		}

		/// <summary>
		/// The getter does not look at connectionType, so reading GroupDetails on any entry,
		/// whatever its type, creates and caches a group settings object.
		/// </summary>
		public GroupConnection GroupDetails
		{
			get
			{
				if ( groupDetails == null )
				{
					groupDetails = new GroupConnection()
					{ Cid = ID };
				}
				return groupDetails;
			}
			set
			{
				groupDetails = value;
			}
		}

		/// <summary>
		/// As with GroupDetails, the host settings object is created on first read for any entry,
		/// and its Cid reflects ID only as of that read.
		/// </summary>
		public HostConnection HostDetails
		{
			get
			{
				if ( hostDetails == null )
				{
					hostDetails = new HostConnection()
					{ Cid = ID };
				}
				return hostDetails;
			}
			set
			{
				hostDetails = value;
			}
		}

		public HpRGSConnection HpRGS
		{
			get
			{
				if ( hprgs == null )
				{
					hprgs = new HpRGSConnection()
					{ Cid = ID };
				}
				return hprgs;
			}
			set
			{
				hprgs = value;
			}
		}

		public HyperVConnection HyperV
		{
			get
			{
				if ( hyperV == null )
				{
					hyperV = new HyperVConnection()
					{ Cid = ID };
				}
				return hyperV;
			}
			set
			{
				hyperV = value;
			}
		}

		public IDracConnection IDrac
		{
			get
			{
				if ( idrac == null )
				{
					idrac = new IDracConnection()
					{ Cid = ID };
				}
				return idrac;
			}
			set
			{
				idrac = value;
			}
		}

		public ILOConnection ILO
		{
			get
			{
				if ( ilo == null )
				{
					ilo = new ILOConnection()
					{ Cid = ID };
				}
				return ilo;
			}
			set
			{
				ilo = value;
			}
		}

		public IntelConnection Intel
		{
			get
			{
				if ( intel == null )
				{
					intel = new IntelConnection()
					{ Cid = ID };
				}
				return intel;
			}
			set
			{
				intel = value;
			}
		}

		public InventoryReportConnection InventoryReport
		{
			get
			{
				if ( inventoryReport == null )
				{
					inventoryReport = new InventoryReportConnection()
					{ Cid = ID };
				}
				return inventoryReport;
			}
			set
			{
				inventoryReport = value;
			}
		}

		public ITermConnection ITerm
		{
			get
			{
				if ( iterm == null )
				{
					iterm = new ITermConnection()
					{ Cid = ID };
				}
				return iterm;
			}
			set
			{
				iterm = value;
			}
		}

		/// <summary>
		/// The XML element is named JumpConnection instead of the property name. Data written under
		/// that element name is read back into this property only while the attribute stays as it
		/// is.
		/// </summary>
		[XmlElement( "JumpConnection" )]
		public JumpConnection Jump
		{
			get
			{
				if ( jump == null )
				{
					jump = new JumpConnection()
					{ Cid = ID };
				}
				return jump;
			}
			set
			{
				jump = value;
			}
		}

		public JumpCommand JumpCommand
		{
			get
			{
				if ( jumpCommand == null )
				{
					jumpCommand = new JumpCommand()
					{ Cid = ID };
				}
				return jumpCommand;
			}
			set
			{
				jumpCommand = value;
			}
		}

		public JumpDesktopConnection JumpDesktop
		{
			get
			{
				if ( jumpDesktop == null )
				{
					jumpDesktop = new JumpDesktopConnection()
					{ Cid = ID };
				}
				return jumpDesktop;
			}
			set
			{
				jumpDesktop = value;
			}
		}

		public LogMeInConnection LogMeIn
		{
			get
			{
				if ( logMeIn == null )
				{
					logMeIn = new LogMeInConnection()
					{ Cid = ID };
				}
				return logMeIn;
			}
			set
			{
				logMeIn = value;
			}
		}

		/// <summary>
		/// Meta information is cached per entry like the session settings. A value assigned here
		/// keeps its own Cid, because only the lazy creation path sets it.
		/// </summary>
		public ConnectionMetaInformation MetaInformation
		{
			get
			{
				if ( metaInformation == null )
				{
					metaInformation = new ConnectionMetaInformation()
					{ Cid = ID };
				}
				return metaInformation;
			}
			set
			{
				metaInformation = value;
			}
		}

		public PCAnywhereConnection PCAnywhere
		{
			get
			{
				if ( pcanywhere == null )
				{
					pcanywhere = new PCAnywhereConnection()
					{ Cid = ID };
				}
				return pcanywhere;
			}
			set
			{
				pcanywhere = value;
			}
		}

		public PlayListConnection PlayList
		{
			get
			{
				if ( playList == null )
				{
					playList = new PlayListConnection()
					{ Cid = ID };
				}
				return playList;
			}
			set
			{
				playList = value;
			}
		}

		public PowerShellConnection PowerShell
		{
			get
			{
				if ( powerShell == null )
				{
					powerShell = new PowerShellConnection()
					{ Cid = ID };
				}
				return powerShell;
			}
			set
			{
				powerShell = value;
			}
		}

		public ProxyServerConnection ProxyServer
		{
			get
			{
				if ( proxyServer == null )
				{
					proxyServer = new ProxyServerConnection()
					{ Cid = ID };
				}
				return proxyServer;
			}
			set
			{
				proxyServer = value;
			}
		}

		public ProxyTunnelConnection ProxyTunnel
		{
			get
			{
				if ( proxyTunnel == null )
				{
					proxyTunnel = new ProxyTunnelConnection()
					{ Cid = ID };
				}
				return proxyTunnel;
			}
			set
			{
				proxyTunnel = value;
			}
		}

		public ProxyTunnelConnectionMac ProxyTunnelMac
		{
			get
			{
				if ( proxyTunnelMac == null )
				{
					proxyTunnelMac = new ProxyTunnelConnectionMac()
					{ Cid = ID };
				}
				return proxyTunnelMac;
			}
			set
			{
				proxyTunnelMac = value;
			}
		}

		public OTPConnection OTP
		{
			get
			{
				if ( otp == null )
				{
					otp = new OTPConnection()
					{ Cid = ID };
				}
				return otp;
			}
			set
			{
				otp = value;
			}
		}

		public PuttyConnection Putty
		{
			get
			{
				if ( putty == null )
				{
					putty = new PuttyConnection()
					{ Cid = ID };
				}
				return putty;
			}
			set
			{
				putty = value;
			}
		}

		public RadminConnection Radmin
		{
			get
			{
				if ( radmin == null )
				{
					radmin = new RadminConnection()
					{ Cid = ID };
				}
				return radmin;
			}
			set
			{
				radmin = value;
			}
		}

		public RDCommanderConnection RDCommander
		{
			get
			{
				if ( rdcommander == null )
				{
					rdcommander = new RDCommanderConnection()
					{ Cid = ID };
				}
				return rdcommander;
			}
			set
			{
				rdcommander = value;
			}
		}

		/// <summary>
		/// Unlike the other child properties, this getter restamps Cid with the current ID on every
		/// read, so the returned object follows later changes of ID. An object created while ID was
		/// Guid.Empty carries the new ID after the next read.
		/// </summary>
		public RDPConnection RDP
		{
			get
			{
				if ( rdp == null )
				{
					rdp = new RDPConnection()
					{ Cid = ID };
				}

				// This also runs right after the object is created, and for an object that came in
				// through the setter, whose Cid is overwritten here with this entry's ID.
				if ( rdp != null )
				{
					rdp.Cid = ID;
				}
                
				return rdp;
			}
			// Copies the pending migration domain into the incoming object before storing it. With
			// migrationDomain "CORP" and value.Domain empty, value.Domain becomes "CORP" and
			// migrationDomain becomes empty; the copy only happens if migrationDomain was filled
			// before RDP is assigned.
			set
			{
				if ( !string.IsNullOrEmpty( migrationDomain ) )
				{
					// A null assignment leaves migrationDomain untouched, so it stays pending for
					// a later non-null assignment.
					if ( value != null )
					{
						// If the incoming object already has a Domain, that domain wins and
						// migrationDomain is kept, not cleared.
						if ( string.IsNullOrEmpty( value.Domain ) )
						{
							value.Domain = migrationDomain;
							// Clearing it makes a second RDP assignment keep its own empty Domain
							// instead of receiving the same migration value again.
							migrationDomain = string.Empty;
						}
					}
				}
				// The caller's object itself was changed above and is stored, not a copy, so the
				// caller sees the filled Domain on its own reference.
				rdp = value;
			}
		}

		public RemoteAssistanceConnection RemoteAssistance
		{
			get
			{
				if ( remoteAssistance == null )
				{
					remoteAssistance = new RemoteAssistanceConnection()
					{ Cid = ID };
				}
				return remoteAssistance;
			}
			set
			{
				remoteAssistance = value;
			}
		}

		public RemoteCommandConnection RemoteCommand
		{
			get
			{
				if ( remoteCommand == null )
				{
					remoteCommand = new RemoteCommandConnection()
					{ Cid = ID };
				}
				return remoteCommand;
			}
			set
			{
				remoteCommand = value;
			}
		}

		public ReportToolConnection ReportTool
		{
			get
			{
				if ( reportTool == null )
				{
					reportTool = new ReportToolConnection()
					{ Cid = ID };
				}
				return reportTool;
			}
			set
			{
				reportTool = value;
			}
		}

		/// <summary>
		/// Root settings follow the same lazy pattern: the first read creates them with Cid set to
		/// the current ID, and assigning null resets them on the next read.
		/// </summary>
		public RootConnection Root
		{
			get
			{
				if ( root == null )
				{
					root = new RootConnection()
					{ Cid = ID };
				}
				return root;
			}
			set
			{
				root = value;
			}
		}

		public RunAsConnection RunAsConnection
		{
			get
			{
				if ( runAsConnection == null )
				{
					runAsConnection = new RunAsConnection()
					{ Cid = ID };
				}
				return runAsConnection;
			}
			set
			{
				runAsConnection = value;
			}
		}

		public S3Connection S3
		{
			get
			{
				if ( s3 == null )
				{
					s3 = new S3Connection()
					{ Cid = ID };
				}
				return s3;
			}
			set
			{
				s3 = value;
			}
		}

		public ScpConnection Scp
		{
			get
			{
				if ( scp == null )
				{
					scp = new ScpConnection()
					{ Cid = ID };
				}
				return scp;
			}
			set
			{
				scp = value;
			}
		}

		public ScreenConnectConnection ScreenConnect
		{
			get
			{
				if ( screenConnect == null )
				{
					screenConnect = new ScreenConnectConnection()
					{ Cid = ID };
				}
				return screenConnect;
			}
			set
			{
				screenConnect = value;
			}
		}

		public ScriptConnection Script
		{
			get
			{
				if ( script == null )
				{
					script = new ScriptConnection()
					{ Cid = ID };
				}
				return script;
			}
			set
			{
				script = value;
			}
		}

		/// <summary>
		/// Security settings are created on demand like the others; a read on an entry that never
		/// set them yields a default object rather than null.
		/// </summary>
		public SecurityConnection Security
		{
			get
			{
				if ( security == null )
				{
					security = new SecurityConnection()
					{ Cid = ID };
				}
				return security;
			}
			set
			{
				security = value;
			}
		}

		public ShortcutConnection Shortcut
		{
			get
			{
				if ( shortcut == null )
				{
					shortcut = new ShortcutConnection()
					{ Cid = ID };
				}
				return shortcut;
			}
			set
			{
				shortcut = value;
			}
		}

		public SkyDriveConnection SkyDrive
		{
			get
			{
				if ( skyDrive == null )
				{
					skyDrive = new SkyDriveConnection()
					{ Cid = ID };
				}
				return skyDrive;
			}
			set
			{
				skyDrive = value;
			}
		}

		public SNMPReportConnection SNMPReport
		{
			get
			{
				if ( snmpReport == null )
				{
					snmpReport = new SNMPReportConnection()
					{ Cid = ID };
				}
				return snmpReport;
			}
			set
			{
				snmpReport = value;
			}
		}

		public SpiceworksConnection Spiceworks
		{
			get
			{
				if ( spiceworks == null )
				{
					spiceworks = new SpiceworksConnection()
					{ Cid = ID };
				}
				return spiceworks;
			}
			set
			{
				spiceworks = value;
			}
		}

		public SplunkConnection Splunk
		{
			get
			{
				if ( splunk == null )
				{
					splunk = new SplunkConnection()
					{ Cid = ID };
				}
				return splunk;
			}
			set
			{
				splunk = value;
			}
		}

		public StatsConnection Stats
		{
			get
			{
				if ( stats == null )
				{
					stats = new StatsConnection()
					{ Cid = ID };
				}
				return stats;
			}
			set
			{
				stats = value;
			}
		}

		public SyncConnection Sync
		{
			get
			{
				if ( sync == null )
				{
					sync = new SyncConnection()
					{ Cid = ID };
				}
				return sync;
			}
			set
			{
				sync = value;
			}
		}

		public TeamViewerConnection TeamViewer
		{
			get
			{
				if ( teamViewer == null )
				{
					teamViewer = new TeamViewerConnection()
					{ Cid = ID };
				}
				return teamViewer;
			}
			set
			{
				teamViewer = value;
			}
		}

		public TeamViewerConsoleConnection TeamViewerConsole
		{
			get
			{
				if ( teamViewerConsole == null )
				{
					teamViewerConsole = new TeamViewerConsoleConnection()
					{ Cid = ID };
				}
				return teamViewerConsole;
			}
			set
			{
				teamViewerConsole = value;
			}
		}

		/// <summary>
		/// Template settings are cached per entry. Replacing them through the setter drops the
		/// previously cached object, which is not referenced here afterwards.
		/// </summary>
		public TemplateConnection Template
		{
			get
			{
				if ( template == null )
				{
					template = new TemplateConnection()
					{ Cid = ID };
				}
				return template;
			}
			set
			{
				template = value;
			}
		}

		public TerminalConnection Terminal
		{
			get
			{
				if ( terminal == null )
				{
					terminal = new TerminalConnection()
					{ Cid = ID };
				}
				return terminal;
			}
			set
			{
				terminal = value;
			}
		}

		public TerminalServerConnection TerminalConsole
		{
			get
			{
				if ( terminalConsole == null )
				{
					terminalConsole = new TerminalServerConnection()
					{ Cid = ID };
				}
				return terminalConsole;
			}
			set
			{
				terminalConsole = value;
			}
		}

		public TerminalConnectionMac TerminalMac
		{
			get
			{
				if ( terminalMac == null )
				{
					terminalMac = new TerminalConnectionMac()
					{ Cid = ID };
				}
				return terminalMac;
			}
			set
			{
				terminalMac = value;
			}
		}

		public ToolConnection Tools
		{
			get
			{
				if ( tools == null )
				{
					tools = new ToolConnection()
					{ Cid = ID };
				}
				return tools;
			}
			set
			{
				tools = value;
			}
		}

		/// <summary>
		/// The entry's session recording settings.
		/// </summary>
		public RecordingConnection Recording
		{
			// This getter creates its default without the Cid = ID stamp that the other child
			// properties apply on first read.
			get
			{
				if (recording == null)
				{
					recording = new RecordingConnection();
				}
				return recording;
			}
			set
			{
				recording = value;
			}
		}

		public VirtualBoxConnection VirtualBox
		{
			get
			{
				if ( virtualBox == null )
				{
					virtualBox = new VirtualBoxConnection()
					{ Cid = ID };
				}
				return virtualBox;
			}
			set
			{
				virtualBox = value;
			}
		}

		public VirtualPCConnection VirtualPC
		{
			get
			{
				if ( virtualPC == null )
				{
					virtualPC = new VirtualPCConnection()
					{ Cid = ID };
				}
				return virtualPC;
			}
			set
			{
				virtualPC = value;
			}
		}

		public VMRCConnection VMRC
		{
			get
			{
				if ( vmrc == null )
				{
					vmrc = new VMRCConnection()
					{ Cid = ID };
				}
				return vmrc;
			}
			set
			{
				vmrc = value;
			}
		}

		public VMWareConnection VMWare
		{
			get
			{
				if ( vmware == null )
				{
					vmware = new VMWareConnection()
					{ Cid = ID };
				}
				return vmware;
			}
			set
			{
				vmware = value;
			}
		}

		public VNCConnection VNC
		{
			get
			{
				if ( vnc == null )
				{
					vnc = new VNCConnection()
					{ Cid = ID };
				}
				return vnc;
			}
			set
			{
				vnc = value;
			}
		}

		public VPNConnection VPN
		{
			get
			{
				if ( vpn == null )
				{
					vpn = new VPNConnection()
					{ Cid = ID };
				}
				return vpn;
			}
			set
			{
				vpn = value;
			}
		}

		public VPNConnectionMac VPNMac
		{
			get
			{
				if ( vpnMac == null )
				{
					vpnMac = new VPNConnectionMac()
					{ Cid = ID };
				}
				return vpnMac;
			}
			set
			{
				vpnMac = value;
			}
		}

		public WaykConnection Wayk
		{
			get
			{
				if ( wayk == null )
				{
					wayk = new WaykConnection()
					{ Cid = ID };
				}
				return wayk;
			}
			set
			{
				wayk = value;
			}
		}

		public WebConnection Web
		{
			get
			{
				if ( web == null )
				{
					web = new WebConnection()
					{ Cid = ID };
				}
				return web;
			}
			set
			{
				web = value;
			}
		}

		public WebDavConnection WebDav
		{
			get
			{
				if ( webDav == null )
				{
					webDav = new WebDavConnection()
					{ Cid = ID };
				}
				return webDav;
			}
			set
			{
				webDav = value;
			}
		}

		public WindowsVirtualPCConnection WindowsVirtualPC
		{
			get
			{
				if ( windowsVirtualPC == null )
				{
					windowsVirtualPC = new WindowsVirtualPCConnection()
					{ Cid = ID };
				}
				return windowsVirtualPC;
			}
			set
			{
				windowsVirtualPC = value;
			}
		}

		public XenServerConnection XenServer
		{
			get
			{
				if ( xenServer == null )
				{
					xenServer = new XenServerConnection()
					{ Cid = ID };
				}
				return xenServer;
			}
			set
			{
				xenServer = value;
			}
		}

		/// <summary>
		/// Same lazy, Cid-stamped creation as the other child settings; any value is stored
		/// unchanged by the setter.
		/// </summary>
		public XWindowConnection XWindow
		{
			get
			{
				if ( xwindow == null )
				{
					xwindow = new XWindowConnection()
					{ Cid = ID };
				}
				return xwindow;
			}
			set
			{
				xwindow = value;
			}
		}

		#endregion

		#endregion //Properties	

		#region Fields

		/// <summary>
		/// BindingList raises ListChanged when items are added, removed or replaced, so views bound
		/// to the child list see those changes.
		/// </summary>
		private BindingList< Connection > children;
		/// <summary>
		/// Nullable, so "no data source" (null) stays distinct from Guid.Empty.
		/// </summary>
		private System.Nullable< Guid > dataSourceId;
		private string defaultOS;
		private string description;
		private DisplayMonitor displayMonitor;
		private Boolean encrypt;
		private String expandedName;
		private bool formatingGroupName;
		private bool formatingName;
		private string formattedGroupName;
		private string formattedName;
		private String group;
		private String groupMain;
		private String[] groups;
		private String hostExpanded;
		/// <summary>
		/// Starts as Guid.Empty rather than a newly generated Guid.
		/// </summary>
		private Guid id = Guid.Empty;
		private String imageMd5;
		private Boolean isPromptOnConnectionID;
		private String name;
		/// <summary>
		/// Backing field for the RDP property, declared with the plain fields. The RDP getter and
		/// setter add the Cid restamp and the migration domain copy on top of it.
		/// </summary>
		private RDPConnection rdp;
		private String repositoryId;
		private SerializationMode serializationMode;
		private string stamp;
		private Int32 subMode;
		private String templateName;
		private string updateDateTimeString;
		private string updatedBy;
		private string url;
		private string webBrowserUrlMain;
		private string contactReference;
		private string hostIP;
		private string hostLabel;
		private System.Nullable< bool > isCrossDepartment;
		private Core.Graphics.IImage largeImage;
		/// <summary>
		/// Nullable, so an entry with no override mode set stays distinct from any
		/// ConnectionSettingOverrideMode value.
		/// </summary>
		private System.Nullable< ConnectionSettingOverrideMode > overrideMode;
		private string parameter;
		private string permissionLabel;
		private string serverFeatureRoleLabel;
		private Core.Graphics.IImage smallImage;
		/// <summary>
		/// Initialized to string.Empty at declaration; the constructor also assigns string.Empty
		/// through WebBrowserUrl.
		/// </summary>
		private string webBrowserUrl = string.Empty;

		#endregion //Fields

		#region Static - Constructors

		#region Constructor

		/// <summary>
		/// Defaults are applied through property setters rather than fields, so any logic those
		/// setters hold runs during construction, in the order written here.
		/// </summary>
		public Connection()
		{
			// The two date strings are assigned before InitializeDefaults runs, so that call sees
			// them already set to string.Empty.
			CreationDateTimeString = string.Empty;
			UpdateDateTimeString = string.Empty;
			// InitializeDefaults runs before all the assignments below, so for any member that
			// both touch, the value assigned below is the one that remains.
			InitializeDefaults();
			this.ApplicationIntegrationMode = ApplicationIntegrationMode.Default;
			// Auto reconnection, the connection bar, tray icon display and clipboard, drive and
			// serial port use all start switched on.
			AutoReconnection = true;
			DisplayConnectionBar = true;
			DisplayMode = ConnectionDisplayMode.Unknown;
			this.DisplayMonitor = DisplayMonitor.Default;
			PinEmbeddedMode = DefaultBoolean.Default;
			this.ScreenColor = ScreenColor.C32Bits;
			this.ScreenSize = ScreenSize.Default;
			this.KeyboardHook = KeyboardHook.OnTheLocalComputer;
			ShowInTrayIcon = true;
			UsesClipboard = true;
			UsesHardDrives = true;
			UsesSerialPorts = true;
			// The text properties are assigned string.Empty rather than left at null; Tag is
			// assigned null explicitly further down.
			AlternateShell = string.Empty;
			Color = string.Empty;
			CommandLine = string.Empty;
			CommandLineWorkingDirectory = string.Empty;
			CredentialDynamicDescription = string.Empty;
			CredentialDynamicValue = string.Empty;
			ConnectionSubType = string.Empty;
			CustomStatus = string.Empty;
			Description = string.Empty;
			DescriptionUrl = string.Empty;
			DescriptionRtf = string.Empty;
			Data = string.Empty;
			DataFileName = string.Empty;
			Group = string.Empty;
			// Unlike the other text properties, the host network interface starts from
			// LocalString.DefaultMacNetworkInterface instead of an empty string.
			this.HostNetworkInterfaceMac = LocalString.DefaultMacNetworkInterface;
			ImageName = string.Empty;
			Name = string.Empty;
			RDPFileName = string.Empty;
			ShellWorkingDirectory = string.Empty;
			TemplateName = string.Empty;
			TemplateSourceID = string.Empty;
			TemplateSecurityGroup = string.Empty;
			Url = string.Empty;
			WebBrowserUrl = string.Empty;
			Status = string.Empty;
			StatusMessage = string.Empty;
			StatusLockedBy = string.Empty;
			SwitchDataSourceID = string.Empty;
			SwitchDataSourceName = string.Empty;
			SwitchRepositoryID = string.Empty;
			SwitchRepositoryName = string.Empty;
			TabTitle = string.Empty;
			AlternateHosts = string.Empty;
			Tag = null;
			// CredentialConnectionID starts empty, which matches none of the credential constants
			// declared at the top of the class.
			CredentialConnectionID = string.Empty;
			CredentialConnectionGroup = string.Empty;
			ConnectionStringConnectionID = string.Empty;
			PrivateKeyConnectionID = string.Empty;
			DocumentLinkConnectionID = string.Empty;
			PersonalConnectionID = string.Empty;
			GroupTab = string.Empty;
			GroupCredentialPrompt = string.Empty;
			ImageMD5 = string.Empty;
			CreationSource = string.Empty;
			CustomPort = string.Empty;
			// Enum defaults follow the text defaults; IntelligentCacheAction starts as AddUpdate
			// and SerializationMode as Default.
			this.IntelligentCacheAction = IntelligentCacheAction.AddUpdate;
			this.SerializationMode = SerializationMode.Default;
			WakeOnLANBroadcastIPAddress = string.Empty;
			this.DomainOverrideType = DomainOverrideType.Default;
		}

		#endregion //Constructor

		#region Static - Constructors

		/// <summary>
		/// Runs once, before the first instance is created or any static member is accessed, so
		/// ConnectionConstructorType is Default until code assigns it.
		/// </summary>
		static Connection()
		{
			Connection.ConnectionConstructorType = ConnectionConstructorType.Default;
		}

		#endregion //Static - Constructors  

		#endregion //Constructors
	}

	#endregion // Session
}
