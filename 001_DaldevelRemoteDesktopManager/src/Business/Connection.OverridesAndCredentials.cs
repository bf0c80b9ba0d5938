/*
 * Copies a parent override record onto this connection and its sub-connections, pushes user name,
 * password and domain down through the same tree, and supplies the display text, labels and legacy
 * flat properties that lists and serialization read. DoApplyOverride and the DoSet methods recurse
 * over LazySubConnections, passing this connection as owner, so one call on a top entry reaches
 * every nested protocol object. The flat VNC, credential, VPN and jump properties hold no state of
 * their own and only forward to the sub-objects. Several labels are computed on first read into
 * backing fields (hostIP, hostLabel, favoriteStatus, descriptionColumnValue, descriptionRtfPlain,
 * contactReference, isCrossDepartment) and are not refreshed by anything here.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business.Highlighting;
using Daldevel.RemoteDesktopManager.Data.Backup;
using Daldevel.RemoteDesktopManager.Data.Xml;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Encryption;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.UI;
using Daldevel.RemoteDesktopManager.UI.Controls.ActionHelper;
using Daldevel.RemoteDesktopManager.UI.Controls.ConnectionContext;
using Daldevel.RemoteDesktopManager.Utils.Integration;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public partial class Connection : BaseConnection, ISessionDataEntry, ISession2, ISession, IDisposable
	{
		#region Override from BaseConnection

		/// <summary>
		/// Applies each section of the override whose Override flag is set, leaving every other
		/// setting on this connection as it was, then repeats the whole call on each non-null
		/// sub-connection. Credential sections are applied only when applyCredentials is true;
		/// display mode, jump, screen size, keyboard hook, browser, resources, printers, pinning,
		/// private key, tool credentials and custom fields apply either way.
		/// </summary>
		protected internal override void DoApplyOverride(Connection owner, BaseConnectionOverride connectionOverride, bool applyCredentials)
		{
			// A null override changes nothing, and the sub-connections are not visited either.
			if (connectionOverride == null)
				return;

			// With applyCredentials false the whole credential block is skipped, but the other
			// sections below still run.
			if (applyCredentials)
			{
				if (connectionOverride.OverrideCredential)
				{
					// User name, password and domain are replaced only when at least one of them
					// is non-empty, and then all three are passed together, empty ones included;
					// for example UserName "bob" with empty Password and Domain still hands empty
					// strings for the other two to SetCredentials.
					if (!string.IsNullOrEmpty(connectionOverride.UserName) || 
						!string.IsNullOrEmpty(connectionOverride.Password) || 
						!string.IsNullOrEmpty(connectionOverride.Domain))
					{
						this.SetCredentials(connectionOverride.UserName, connectionOverride.Password, connectionOverride.Domain);
						// A credential typed directly into the override takes over, so any dynamic
						// credential value left on this connection is cleared.
						this.CredentialDynamicValue = string.Empty;
					}

					// Data entries keep their credential links on the DataEntry object, and in
					// this branch only the two IDs are copied; the group, dynamic value and
					// dynamic description are not.
					if (this.ConnectionType == ConnectionType.DataEntry)
					{
						this.DataEntry.CredentialConnectionID = connectionOverride.CredentialConnectionID;
						this.DataEntry.PersonalConnectionID = connectionOverride.PersonalCredentialConnectionID;
						// When the linked credential is the inherited marker, the override's whole
						// credential object is taken as this connection's own.
						if (this.DataEntry.CredentialConnectionID == Connection.InheritedCredentialConnectionID) //Credential inherited from connection
						{
							this.Credentials = connectionOverride.Credentials;
							this.CredentialDynamicValue = string.Empty; //It is unused when credential id is override from parent connection
						}
					}
					else
					{
						// Other connection types take the IDs, the group and both dynamic fields
						// straight from the override.
						this.CredentialConnectionID = connectionOverride.CredentialConnectionID;
						this.PersonalConnectionID = connectionOverride.PersonalCredentialConnectionID;
						this.CredentialConnectionGroup = connectionOverride.CredentialConnectionGroup;
						this.CredentialDynamicValue = connectionOverride.CredentialDynamicValue;
						this.CredentialDynamicDescription = connectionOverride.CredentialDynamicDescription;
						if (this.CredentialConnectionID == Connection.InheritedCredentialConnectionID) //Credential inherited from connection
						{
							this.Credentials = connectionOverride.Credentials;
							this.CredentialDynamicValue = string.Empty; //It is unused when credential id is override from parent connection
						}
					}

				}
			}

			// Only these three display modes change the embedding flags; any other value leaves
			// OpenEmbedded, Undocked and DisplayMonitor as they were.
			switch (connectionOverride.Display)
			{
				case ConnectionDisplayMode.External:
					this.OpenEmbedded = false;
					// A Default monitor in the override keeps the monitor already set on this
					// connection.
					if (connectionOverride.DisplayMonitor != DisplayMonitor.Default)
						this.DisplayMonitor = connectionOverride.DisplayMonitor;
					break;
				case ConnectionDisplayMode.Embedded:
					this.OpenEmbedded = true;
					// Embedded and Undocked both turn embedding on and differ only in the Undocked
					// flag.
					this.Undocked = false;
					break;
				case ConnectionDisplayMode.Undocked:
					this.OpenEmbedded = true;
					this.Undocked = true;
					break;
			}

			// The jump type, target connection ID and jump-host filter are copied together so they
			// stay consistent with each other.
			if (connectionOverride.OverrideJump)
			{
				this.Jump.JumpType = connectionOverride.Jump.JumpType;
				this.Jump.ConnectionID = connectionOverride.Jump.ConnectionID;
				this.Jump.FilterIsJumpHost = connectionOverride.Jump.FilterIsJumpHost;
			}

			if (connectionOverride.OverrideScreenSize)
			{
				// Screen size and the RDP sizing mode travel as a pair.
				this.ScreenSize = connectionOverride.ScreenSize;
				this.RDP.ScreenSizingMode = connectionOverride.RDPScreenSizingMode;
			}

			if (connectionOverride.OverrideKeyboardHook)
			{
				this.KeyboardHook = connectionOverride.KeyboardHook;
			}

			if (connectionOverride.OverrideWebBrowserApplication)
			{
				//Restrict browser application for embedded mode
				var newBrowserApp = connectionOverride.WebBrowserApplication;
				// OpenEmbedded is read after the display switch above, so the override's own
				// display mode decides this; for example Undocked together with Edge ends up as
				// IE, while External together with Edge keeps Edge.
				if (this.OpenEmbedded)
				{
					if (connectionOverride.WebBrowserApplication == WebBrowserApplication.Default || 
						connectionOverride.WebBrowserApplication == WebBrowserApplication.Edge ||
						connectionOverride.WebBrowserApplication == WebBrowserApplication.Safari||
						connectionOverride.WebBrowserApplication == WebBrowserApplication.Opera)
					{
						//This browser application isn't supporting embedded mode.
						newBrowserApp = WebBrowserApplication.IE;
					}
				}
				this.WebBrowserApplication = newBrowserApp;
				// The sub-application is copied unchanged even when the main browser was swapped
				// to IE.
				this.Web.WebBrowserSubApplication = connectionOverride.WebBrowserSubApplication;
			}

			if (connectionOverride.OverrideResources)
			{
				// The drive redirection settings are copied as one group, so mixing the override's
				// drive list with this connection's other drive flags cannot happen.
				this.UsesHardDrives = connectionOverride.UsesHardDrives;
				this.RDP.RedirectedDrives = connectionOverride.RedirectedDrives;
				this.RDP.RedirectDrivesMac = connectionOverride.RedirectDrivesMac;
				this.RDP.RedirectedDrivesMac = connectionOverride.RedirectedDrivesMac;
				this.RDP.RedirectHomeMac = connectionOverride.RedirectHomeMac;
				this.RDP.RedirectRootMac = connectionOverride.RedirectRootMac;
			}

			if (connectionOverride.OverridePrinters)
			{
				this.UsesPrinters = connectionOverride.UsesPrinters;
			}

			// PinEmbeddedMode is three-state, and Default means the override does not decide, so
			// the current value stays.
			if (connectionOverride.PinEmbeddedMode != DefaultBoolean.Default)
			{
				this.PinEmbeddedMode = connectionOverride.PinEmbeddedMode;
			}

			if (connectionOverride.OverridePrivateKey)
			{
				// Only these five types carry a private key, and the three SSH kinds share the
				// Terminal object; any other type ignores the private key section entirely.
				switch (this.ConnectionType)
				{
					case ConnectionType.Putty:
						this.Putty.PrivateKeyFileName = connectionOverride.PrivateKeyFileName;
						this.Putty.PrivateKeyData = connectionOverride.PrivateKeyData;
						this.Putty.PrivateKeyType = connectionOverride.PrivateKeyType;
						this.Putty.PrivateKeyPassPhrase = connectionOverride.PrivateKeyPassPhrase;
						// Prompting is kept only when the override has no passphrase and asks for
						// a prompt; a stored passphrase always turns the prompt off.
						this.Putty.PrivateKeyPromptForPassPhrase = string.IsNullOrEmpty(connectionOverride.PrivateKeyPassPhrase) && connectionOverride.PrivateKeyPromptForPassPhrase;
						// An empty override user name keeps the current HostUserName instead of
						// blanking it.
						if (!string.IsNullOrEmpty(connectionOverride.PrivateKeyOverrideUsername))
						{
							this.HostUserName = connectionOverride.PrivateKeyOverrideUsername;
						}
						this.PrivateKeyConnectionID = connectionOverride.PrivateKeyConnectionID;
						break;
					case ConnectionType.Ftp:
						this.Ftp.PrivateKeyFileName = connectionOverride.PrivateKeyFileName;
						this.Ftp.PrivateKeyData = connectionOverride.PrivateKeyData;
						this.Ftp.PrivateKeyType = connectionOverride.PrivateKeyType;
						this.Ftp.PrivateKeyPassPhrase = connectionOverride.PrivateKeyPassPhrase;
						this.Ftp.PrivateKeyPromptForPassPhrase = string.IsNullOrEmpty(connectionOverride.PrivateKeyPassPhrase) && connectionOverride.PrivateKeyPromptForPassPhrase;
						if (!string.IsNullOrEmpty(connectionOverride.PrivateKeyOverrideUsername))
						{
							this.HostUserName = connectionOverride.PrivateKeyOverrideUsername;
						}
						this.PrivateKeyConnectionID = connectionOverride.PrivateKeyConnectionID;
						break;
					case ConnectionType.SSHShell:
						this.Terminal.PrivateKeyFileName = connectionOverride.PrivateKeyFileName;
						this.Terminal.PrivateKeyData = connectionOverride.PrivateKeyData;
						this.Terminal.PrivateKeyType = connectionOverride.PrivateKeyType;
						this.Terminal.PrivateKeyPassPhrase = connectionOverride.PrivateKeyPassPhrase;
						this.Terminal.PrivateKeyPromptForPassPhrase = string.IsNullOrEmpty(connectionOverride.PrivateKeyPassPhrase) && connectionOverride.PrivateKeyPromptForPassPhrase;
						if (!string.IsNullOrEmpty(connectionOverride.PrivateKeyOverrideUsername))
						{
							this.HostUserName = connectionOverride.PrivateKeyOverrideUsername;
						}
						this.PrivateKeyConnectionID = connectionOverride.PrivateKeyConnectionID;
						break;
					case ConnectionType.SSHTunnel:
						this.Terminal.PrivateKeyFileName = connectionOverride.PrivateKeyFileName;
						this.Terminal.PrivateKeyData = connectionOverride.PrivateKeyData;
						this.Terminal.PrivateKeyType = connectionOverride.PrivateKeyType;
						this.Terminal.PrivateKeyPassPhrase = connectionOverride.PrivateKeyPassPhrase;
						this.Terminal.PrivateKeyPromptForPassPhrase = string.IsNullOrEmpty(connectionOverride.PrivateKeyPassPhrase) && connectionOverride.PrivateKeyPromptForPassPhrase;
						if (!string.IsNullOrEmpty(connectionOverride.PrivateKeyOverrideUsername))
						{
							this.HostUserName = connectionOverride.PrivateKeyOverrideUsername;
						}
						this.PrivateKeyConnectionID = connectionOverride.PrivateKeyConnectionID;
						break;
					case ConnectionType.PortForward:
						this.Terminal.PrivateKeyFileName = connectionOverride.PrivateKeyFileName;
						this.Terminal.PrivateKeyData = connectionOverride.PrivateKeyData;
						this.Terminal.PrivateKeyType = connectionOverride.PrivateKeyType;
						this.Terminal.PrivateKeyPassPhrase = connectionOverride.PrivateKeyPassPhrase;
						this.Terminal.PrivateKeyPromptForPassPhrase = string.IsNullOrEmpty(connectionOverride.PrivateKeyPassPhrase) && connectionOverride.PrivateKeyPromptForPassPhrase;
						if (!string.IsNullOrEmpty(connectionOverride.PrivateKeyOverrideUsername))
						{
							this.HostUserName = connectionOverride.PrivateKeyOverrideUsername;
						}
						this.PrivateKeyConnectionID = connectionOverride.PrivateKeyConnectionID;
						break;
				}
			}
			if (connectionOverride.OverrideToolCredential)
			{
				// Tool credentials are copied field by field including empty values, so an
				// override with blank tool fields clears them.
				this.Tools.UserName = connectionOverride.ToolUserName;
				this.Tools.Domain = connectionOverride.ToolDomain;
				this.Tools.Password = connectionOverride.ToolPassword;
				this.Tools.PersonalConnectionID = connectionOverride.ToolPersonalConnectionID;
				this.Tools.CredentialConnectionID = connectionOverride.ToolCredentialConnectionID;
				this.Tools.CredentialDynamicDescription = connectionOverride.ToolCredentialDynamicDescription;
				this.Tools.CredentialDynamicValue = connectionOverride.ToolCredentialDynamicValue;
				this.Tools.CredentialConnectionGroup = connectionOverride.ToolCredentialConnectionGroup;
			}

			if (connectionOverride.OverrideCustomFields)
			{
				// Each custom field is taken only when the override value is non-empty, and its
				// Hidden flag comes along with it; an empty value keeps both this connection's
				// value and its Hidden flag.
				if (!string.IsNullOrEmpty(connectionOverride.CustomField1Value))
				{
					this.MetaInformation.CustomField1Value = connectionOverride.CustomField1Value;
					this.MetaInformation.CustomField1Hidden = connectionOverride.CustomField1Hidden;
				}
				if (!string.IsNullOrEmpty(connectionOverride.CustomField2Value))
				{
					this.MetaInformation.CustomField2Value = connectionOverride.CustomField2Value;
					this.MetaInformation.CustomField2Hidden = connectionOverride.CustomField2Hidden;
				}
				if (!string.IsNullOrEmpty(connectionOverride.CustomField3Value))
				{
					this.MetaInformation.CustomField3Value = connectionOverride.CustomField3Value;
					this.MetaInformation.CustomField3Hidden = connectionOverride.CustomField3Hidden;
				}
				if (!string.IsNullOrEmpty(connectionOverride.CustomField4Value))
				{
					this.MetaInformation.CustomField4Value = connectionOverride.CustomField4Value;
					this.MetaInformation.CustomField4Hidden = connectionOverride.CustomField4Hidden;
				}
				if (!string.IsNullOrEmpty(connectionOverride.CustomField5Value))
				{
					this.MetaInformation.CustomField5Value = connectionOverride.CustomField5Value;
					this.MetaInformation.CustomField5Hidden = connectionOverride.CustomField5Hidden;
				}
			}

			// Sub-connections receive the same override and flag, with this connection as their
			// owner, so nested protocol settings follow the parent.
			foreach (BaseConnection subConnection in this.LazySubConnections)
			{
				if (subConnection != null)
					subConnection.DoApplyOverride(this, connectionOverride, applyCredentials);
			}
		}
		/// <summary>
		/// Returns true if the domain was applied anywhere: by the base class, directly on this
		/// connection, or by any sub-connection.
		/// </summary>
		protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
		{
			// A null domain is rejected before anything is touched; an empty string still goes
			// through.
			if (domain == null)
				return false;

			var result = base.DoSetDomain(this, connectionTypeValue, subConnectionType, domain);

			// Configured RDP entries store the domain on this connection itself, which counts as
			// applied whatever the base call returned.
			if (this.ConnectionType == ConnectionType.RDPConfigured)
			{
				this.Domain = domain;
				result = true;
			}

			// The OR makes one success anywhere in the tree enough for a true result, and every
			// sub-connection is still visited after a success.
			foreach (BaseConnection tmpCon in this.LazySubConnections)
			{
				if (tmpCon != null)
					result |= tmpCon.DoSetDomain(this, connectionTypeValue, subConnectionType, domain);
			}
			return result;
		}

		/// <summary>
		/// Mirrors DoSetDomain for the password, except that configured RDP entries write it into
		/// RDP.Password.
		/// </summary>
		protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
		{
			if (password == null)
				return false;

			var result = base.DoSetPassword(this, connectionTypeValue, subConnectionType, password);

			if (this.ConnectionType == ConnectionType.RDPConfigured)
			{
				this.RDP.Password = password;
				result = true;
			}

			foreach (BaseConnection tmpCon in this.LazySubConnections)
			{
				if (tmpCon != null)
					result |= tmpCon.DoSetPassword(this, connectionTypeValue, subConnectionType, password);
			}
			return result;
		}

		/// <summary>
		/// Mirrors DoSetDomain for the user name; configured RDP entries write it through the
		/// UserName property, which forwards to RDP.
		/// </summary>
		protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
		{
			if (userName == null)
				return false;

			var result = base.DoSetUserName(this, connectionTypeValue, subConnectionType, userName);

			if (this.ConnectionType == ConnectionType.RDPConfigured)
			{
				this.UserName = userName;
				result = true;
			}

			foreach (BaseConnection tmpCon in this.LazySubConnections)
			{
				if (tmpCon != null)
					result |= tmpCon.DoSetUserName(this, connectionTypeValue, subConnectionType, userName);
			}
			return result;
		}
		#endregion

		#region Custom Methods

		#region Indexer 

		/// <summary>
		/// Groups show their group path; other entries show the parent's text plus their expanded
		/// name when a parent is resolved, otherwise GroupMain plus the name, with either part
		/// dropped when it is empty.
		/// </summary>
		public override string ToString()
		{
			if (this.ConnectionType == ConnectionType.Group)
			{
				return this.Group;
			}
			else
			{
				//If a resolved parent exist we will use this value
				if (this.Parent != null)
				{
					//Will use groupName + \ +name
					return Parent.ToString().EnsureTraillingSlash() + NameExpanded;
				}

				// Without a parent, GroupMain "Servers" and name "Web01" give "Servers" with a
				// trailing slash then "Web01"; an empty GroupMain gives just "Web01", and an empty
				// name gives just "Servers".
				string mainGroup = GroupMain.NullToEmpty();
				string expandedName = NameExpanded.NullToEmpty();
				if (string.IsNullOrEmpty(GroupMain))
					return expandedName;

				if (string.IsNullOrEmpty(expandedName))
					return GroupMain;
                
                return mainGroup.EnsureTraillingSlash() + expandedName;
			}

		}

	    #endregion


		#region arrow

		#region Lazy Children property
		/// <summary>
		/// Keeps each child's Parent pointing at this connection as children are added, which
		/// ToString and GroupMainWithParent rely on.
		/// </summary>
		void Connection_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Indexes outside the list, such as those that come with reset notifications, are
			// ignored.
			if (e.NewIndex < 0 || e.NewIndex >= this.children.Count)
				return;
			Connection item = this.children[e.NewIndex];
			switch (e.ListChangedType)
			{
				// Only additions set Parent; other change kinds, removal included, leave the
				// child's Parent untouched.
				case ListChangedType.ItemAdded:
					item.Parent = this;
					break;
			}
		}
		/// <summary>
		/// Creates the child list on first use and hooks the change handler once; later calls
		/// return at once, so the handler is never attached twice.
		/// </summary>
		private void EnsureChildIsinitialized()
		{
			if (this.children != null)
				return;

			this.children = new BindingList<Connection>();
			this.children.RaiseListChangedEvents = true;
			this.children.ListChanged += Connection_ListChanged;
		}
		#endregion
        #endregion


		#region ConnectionString

		#region Dump and load (uri)

		/// <summary>
		/// Swaps the user ID, user pseudo and current-connection shortcuts for their in-use forms,
		/// one after another, in this order.
		/// </summary>
		string ConvertUserDataFromConnectionStringParser(string str)
		{
			str = str.Replace(Constants.DALDEVEL_USER_ID_SHORTCUT_COMPLETE, Constants.DALDEVEL_USER_ID_SHORTCUT_COMPLETE_IN_USE);
			str = str.Replace(Constants.DALDEVEL_USER_PSEUDO_SHORTCUT_COMPLETE, Constants.DALDEVEL_USER_PSEUDO_SHORTCUT_COMPLETE_IN_USE);
			str = str.Replace(CLI.CliManager.CurrentConnectionKeyword, CLI.CliManager.CurrentOpenedConnectionKeyword);

			return str;
		}

		#endregion

		#endregion

		#region Helpers
		/// <summary>
		/// Cuts the name at the first ".XML"; for example "Site.XML" gives "Site" and "A.XML.bak"
		/// gives "A".
		/// </summary>
		internal static String RemoveXMLFileExtension(String filename) 
		{
		    if (filename == null) 
		        return null;
		    
			// Ordinal matching is case-sensitive, so "site.xml" comes back unchanged.
			var index = filename.IndexOf(".XML", StringComparison.Ordinal);
		    if (index < 0)
		        return filename;
		    return filename.Substring(0, index);
		}

		/// <summary>
		/// Returns null if error.
		/// </summary>
		/// <param name="dateAsString"></param>
		/// <returns></returns>
		internal static DateTime? GetDate(string dateAsString)
		{
			// Null or empty input returns null without attempting to parse.
			if (String.IsNullOrEmpty(dateAsString))
                return null;
			try
			{
                // Parsing follows the current culture, and any parse failure becomes null;
                // ToLocalTime treats an unspecified kind as UTC, so such a value is shifted into
                // local time.
                return DateTime.Parse(dateAsString).ToLocalTime();
			}
			catch (Exception)
			{
				return null;
			}

		}
        internal static string ToXmlString(DateTime? date)
        {
            // A missing date is written as an empty string so the XML field is present but blank.
            if (!date.HasValue)
                return string.Empty;
            return date.Value.ToString(Constants.DEFAULT_DATE_TIME_SORTABLE_FORMAT);
        }
        #endregion

		#region VNC moved to main vnc object

		/// <summary>
		/// Forwards to the VNC object; the flat property lets older files that contain it still be
		/// read.
		/// </summary>
		[DefaultValue(VNCType.RealVNC)]
		public VNCType VNCType
		{
			get
			{
				return this.VNC.VNCType;
			}
			set
			{
				this.VNC.VNCType = value;
			}
		}
		/// <summary>
		/// XmlSerializer honors this method, so VNCType is read when present but never written.
		/// </summary>
		public bool ShouldSerializeVNCType()
		{
			return false;
		}

		/// <summary>
		/// Options and URL map onto the VNC object; with the "" default, XmlSerializer leaves empty
		/// values out.
		/// </summary>
		[DefaultValue("")]
		public string VNCOptions
		{
			get
			{
				return this.VNC.Options;
			}
			set
			{
				this.VNC.Options = value;
			}
		}
		[DefaultValue("")]
		public string VNCUrl
		{
			get
			{
				return VNC.Host;
			}
			set
			{
				VNC.Host = value;
			}
		}

		#endregion

		#region Credential

		/// <summary>
		/// The connection-level user name lives on the RDP object, so RDP and the top-level
		/// property always agree.
		/// </summary>
		[DefaultValue("")]
		public string UserName
		{
			get
			{
				return this.RDP.UserName;
			}
			set
			{
                this.RDP.UserName = value;
            }
		}
      

		[DefaultValue("")]
		public string Domain
		{
			get
			{
				return this.RDP.Domain;
			}
			set
			{
				// The domain is kept in migrationDomain as well as on the RDP object.
				this.migrationDomain = value;
				this.RDP.Domain = value;
			}
		}

		#endregion

		#region VPN 
		/// <summary>
		/// The VPN properties forward to the VPN object and keep the older flat names working.
		/// </summary>
		[DefaultValue(false)]
		public bool UseVPN
		{
			get
			{
				return this.VPN.Enabled;
			}
			set
			{
				this.VPN.Enabled = value;
			}
		}

		[DefaultValue("")]
		public string VPNName
		{
			get
			{
				return this.VPN.Name;
			}
			set
			{
				this.VPN.Name = value;
			}
		}

		[DefaultValue("")]
		public string VPNUserName
		{
			get
			{
				return this.VPN.UserName;
			}
			set
			{
				this.VPN.UserName = value;
			}
		}
        
		[DefaultValue("")]
		public string VPNDomain
		{
			get
			{
				return this.VPN.Domain;
			}
			set
			{
				this.VPN.Domain = value;
			}
		}

		/// <summary>
		/// The plain password is excluded from XML; VPNSafePassword below is the form that gets
		/// serialized.
		/// </summary>
		[XmlIgnore]
		public string VPNPassword
		{
			get
			{
				return this.VPN.Password;
			}
			set
			{
				this.VPN.Password = value;
			}
		}
		[DefaultValue("")]
		public string VPNSafePassword
		{
			get
			{
				return this.VPN.VPNSafePassword;
			}
			set
			{
				this.VPN.VPNSafePassword = value;
			}
		}
		#endregion

        #region Jump object
		/// <summary>
		/// Forwards to the Jump object; ShouldSerializeJumpConnectionID below stops it from being
		/// written back.
		/// </summary>
		public Guid JumpConnectionID
		{
			get
			{
				return this.Jump.ConnectionID;
			}
			set
			{
				this.Jump.ConnectionID = value;
			}
		}

		[DefaultValue(JumpType.Default)]
		[XmlElement("Jump")]
		public JumpType JumpType
		{
			get
			{
				// The XmlElement name "Jump" means older files that used that element still load
				// into this property.
				return this.Jump.JumpType;
			}
			set
			{
				// ParentConnection is stored as Inherited, so reading back after setting
				// ParentConnection returns Inherited.
				this.Jump.JumpType = (value == JumpType.ParentConnection ? JumpType.Inherited : value);
			}
		}

		/// <summary>
		/// Both jump properties are read from XML but never written, since the Jump object carries
		/// the values.
		/// </summary>
		public bool ShouldSerializeJumpConnectionID()
		{
			return false;
		}
		public bool ShouldSerializeJumpType()
		{
			return false;
		}

        #endregion



		#region Property Labels/Indicators 
		/// <summary>
		/// A missing stats object and a zero count both show as empty; other counts use the
		/// invariant culture, so 3 shows as "3" everywhere.
		/// </summary>
		public string AttachmentCountLabel
		{
			get
			{
				if (stats == null)
					return string.Empty;

				if (this.stats.AttachmentCount != 0)
					return this.stats.AttachmentCount.ToString(CultureInfo.InvariantCulture);

				return string.Empty;
			}
		}

		/// <summary>
		/// Resolved once and kept in hostIP; null means not resolved yet.
		/// </summary>
		public string HostIP
		{
			get
			{
				//Lazyload only
				if (hostIP == null)
				{
					// Without a connection service the host itself is stored as the IP.
					if (BusinessManager.ConnectionService != null)
						hostIP = BusinessManager.ConnectionService.ResolveHostIP(this.Host);
					else
						hostIP = this.Host;

				}

				// An empty resolution falls back to Host, and since empty is not null it is not
				// resolved again on later reads.
				if (string.IsNullOrEmpty(hostIP))
					return this.Host;

				return hostIP;
			}
		}

		/// <summary>
		/// Host goes through the variable formatter once and the result is cached.
		/// </summary>
		public string HostLabel
		{
			get
			{
				//Lazyload only
				if (hostLabel == null)
				{
					hostLabel = BusinessManager.VariableService.FormatAddhoc(Host, false, this);
				}

				return hostLabel;
			}
		}

		public int ImageIndex
		{
			get
			{
				return BusinessManager.ImageService.GetImageIndex(this);
			}
		}

		/// <summary>
		/// Both favorite lookups run on first read only; the cached status is then reused until
		/// favoriteStatus is cleared elsewhere.
		/// </summary>
		public FavoriteStatus FavoriteStatus
		{
			get
			{
				//Internal cache
				if (!this.favoriteStatus.HasValue)
				{
					//Find out favorite location only the first time.
					bool sharedFavorite = BusinessManager.ConnectionService.IsSharedFavorite(this);
					bool localFavorite = BusinessManager.ConnectionService.IsLocalFavorite(this);

					if (sharedFavorite && localFavorite)
						this.favoriteStatus = FavoriteStatus.Both;
					else if (sharedFavorite)
						this.favoriteStatus = FavoriteStatus.Shared;
					else if (localFavorite)
						this.favoriteStatus = FavoriteStatus.Local;
					else
						this.favoriteStatus = FavoriteStatus.None;
				}
				return this.favoriteStatus.Value;
			}
		}

		public IImage FavoriteImage
		{
			get
			{
				// Each status maps to its overlay image, and None falls to the transparent image
				// so the column keeps a constant size.
				switch (this.FavoriteStatus)
				{
					case FavoriteStatus.Local: return Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.FavoriteLocalOverlaySmall);
					case FavoriteStatus.Shared: return Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.FavoriteOverlaySmall);
					case FavoriteStatus.Both: return Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.FavoriteBothOverlaySmall);
					default: return Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.TransparentSmall);
				}
			}
		}

		public string IPAddressLabel
		{
			get
			{
				// Checks the backing field first, so a connection without meta information shows
				// an empty IP.
				if (this.metaInformation == null)
					return string.Empty;

				if (this.MetaInformation.IP == null)
					return string.Empty;

				return this.MetaInformation.IP;
			}
		}

 
		public string DescriptionColumnValue
		{
			get
			{
				if (descriptionColumnValue == null)
				{
					// Only Environment.NewLine sequences become spaces, so the description fits on
					// one column line; the result is cached.
					descriptionColumnValue = this.description.NullToEmpty().Replace(Environment.NewLine, " ");
				}
				return descriptionColumnValue;
			}
		}

		public string DescriptionRtfPlain
		{
			get
			{
				if (descriptionRtfPlain == null)
				{
					// Plain text from the RTF description is computed once and cached.
					descriptionRtfPlain = BusinessManager.ConnectionService.GetDescriptionRtfPlain(this.DescriptionRtf);
				}
				return descriptionRtfPlain;
			}
		}

		/// <summary>
		/// Get the custom field value to be displayed in column value
		/// </summary>
		public string CustomField1ValueLabel
		{
			get
			{
				if (this.metaInformation == null)
					return string.Empty;
		
				// Hidden or empty values show as empty, and the rest go through the variable
				// formatter with this connection as context.
				var toReturn = string.IsNullOrEmpty(MetaInformation.CustomField1Value) || MetaInformation.CustomField1Hidden ? String.Empty : MetaInformation.CustomField1Value;
				toReturn = BusinessManager.VariableService.FormatAddhoc(toReturn, false, this);
				return toReturn;
			}
		}

		/// <summary>
		/// Get the custom field value to be displayed in column value
		/// </summary>
		public string CustomField2ValueLabel
		{
			get
			{
				if (this.metaInformation == null)
					return string.Empty;

				var toReturn = string.IsNullOrEmpty(MetaInformation.CustomField2Value) || MetaInformation.CustomField2Hidden ? String.Empty : MetaInformation.CustomField2Value;
				toReturn = BusinessManager.VariableService.FormatAddhoc(toReturn, false, this);
				return toReturn;
			}
		}

		/// <summary>
		/// Get the custom field value to be displayed in column value
		/// </summary>
		public string CustomField3ValueLabel
		{
			get
			{
				if (this.metaInformation == null)
					return string.Empty;

				var toReturn = string.IsNullOrEmpty(MetaInformation.CustomField3Value) || MetaInformation.CustomField3Hidden ? String.Empty : MetaInformation.CustomField3Value;
				toReturn = BusinessManager.VariableService.FormatAddhoc(toReturn, false, this);
				return toReturn;
			}
		}
      
		public string ExpirationText
		{
			get
			{
				// Reads MetaInformation through the property with no null check, unlike the labels
				// above.
				return BusinessManager.FormatService.FormatDate(this.MetaInformation.Expiration);
			}
		}

		public string GroupMainWithParent
		{
			get
			{
				// Entries with a resolved parent show the parent's formatted group name instead of
				// their own.
				if (Parent != null)
				{
					return Parent.GroupNameFormatted;
				}
				else
				{
					return GroupNameFormatted;
				}
			}
		}

        public string ConnectionMasterSubType
		{
			get
			{
				// Each type returns its subtype name, except for its default subtype, which gives
				// an empty string; for example a Folder group shows nothing and any other group
				// type shows its enum name.
				switch (this.ConnectionType)
				{
					case ConnectionType.DataEntry:
						var datatype = DataEntry.CommonConnectionType();

						if (datatype == DataEntryConnectionType.Default)
							return string.Empty;
						else
							return datatype.ToString();

					case ConnectionType.Group:
						if (GroupDetails.GroupType == GroupConnectionType.Folder)
							return string.Empty;
						else
							return GroupDetails.GroupType.ToString();

					case ConnectionType.Contact:
						if (MetaInformation.ContactType == ContactConnectionType.Default)
							return string.Empty;
						else
							return MetaInformation.ContactType.ToString();

					case ConnectionType.SessionTool:
						if (Tools.ConnectionType == SessionToolConnectionType.CommandLine)
							return string.Empty;
						else
							return Tools.ConnectionType.ToString();

					case ConnectionType.Credential:
						if (Credentials.CredentialType == CredentialResolverConnectionType.Default)
							return string.Empty;
						else
							return Credentials.CredentialType.ToString();

					case ConnectionType.Sync:
						if (Sync.SyncType == SyncConnectionType.None)
							return string.Empty;
						else
							return Sync.SyncType.ToString();

					default:
						return string.Empty;
				}
			}
		}

		[XmlIgnore]
		public bool IsConnected { get; private set; }

		public string ConnectionTypeName
		{
			get { return BusinessManager.ConnectionService.GetTypeName(this); }
		}

		public string ContactReference
		{
			get
			{
				//Highlanders.... there can be only one (contact name)...
				string contactID = string.Empty;
				if (metaInformation != null)
					contactID = this.MetaInformation.ContactLinkID;

				// A cached name is returned as is, and an entry without a contact link returns
				// whatever is cached, possibly null.
				if (!string.IsNullOrEmpty(contactReference) || string.IsNullOrEmpty(contactID))
					return contactReference;
				
				// Scans every loaded connection for a contact whose ID text equals the link; when
				// nothing matches, nothing is cached, so the next read scans again.
				var items = BusinessManager.ConnectionService.Connections;
				foreach (var candidate in items)
				{
					if (candidate.connectionType == ConnectionType.Contact)
					{
						if (candidate.ID.ToString() == contactID)
						{
							contactReference = candidate.Name;
							break;
						}
					}
				}
				return contactReference;
			}
		}

		public bool IsJump
		{
			get
			{
				// The backing fields are tested before the properties, so a connection with
				// neither a jump nor a VPN object reports false.
				if (this.jump != null)
					if (this.Jump.JumpType != JumpType.Default)
						return true;

				if (this.vpn != null)
					if (this.VPN.Application == VPNApplication.JumpHost)
						return true;

				return false;
			}
		}

		public bool HasContact
		{
			get
			{
				if (metaInformation == null)
					return false;
				return this.MetaInformation.HasContact;
			}
		}

		public bool IsCrossDepartment
		{
			get
			{
				// Computed once from the group path through the connection service, then served
				// from the nullable cache.
				if (isCrossDepartment.HasValue)
					return isCrossDepartment.Value;

				isCrossDepartment = BusinessManager.ConnectionService.IsCrossDepartment(this.Group);
				return isCrossDepartment.HasValue && isCrossDepartment.Value;
			}
		}
		
		public bool IsSecureGroup
		{
			get
			{
				// Only group entries with a non-empty security group ID count as secure.
				return ConnectionType == ConnectionType.Group && SecurityGroup != Guid.Empty;
			}
		}
		#endregion

		#endregion
	}
}
