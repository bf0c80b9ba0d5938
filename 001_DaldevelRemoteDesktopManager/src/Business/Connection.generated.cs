/*
 * Holds the tree, path, credential and serialization logic of a connection entry. RemoveChild and
 * ReplaceGroup keep an entry's place in the group tree up to date. The credential and property
 * setters pass the entry, with its type and subtype, to shared Do* helpers or to BusinessManager.
 * The many ShouldSerialize* predicates let XmlSerializer write only the sections that fit the
 * entry's ConnectionType, its attached session tool, the current SerializationMode and the offline
 * state. ToIsOnlineParameter and ToMetaData turn the entry into lighter objects for reachability
 * checks and listings.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Common;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	public partial class Connection : BaseConnection, global::RemoteDesktopManager.AddOn.ISessionDataEntry, global::RemoteDesktopManager.AddOn.ISession2
	{
		/// <summary>
		/// Tries Remove with the given instance first. If that finds nothing, it matches by ID, so
		/// a different object for the same entry is still removed. The child's Parent is cleared
		/// whether or not it was found and even when this node has no children list. A null
		/// argument does nothing.
		/// </summary>
		public void RemoveChild(Connection connection)
		{
			if (connection == null)
				return;
			
			if (this.children != null)
			{
				if (!this.children.Remove(connection))
				{
					foreach (var child in this.children)
					{
						if (child.ID == connection.ID)
						{
							this.children.Remove(child);
							// Only the first child with a matching ID is removed, and leaving the
							// loop right after Remove stops the foreach from going on over the
							// changed collection.
							break;
						}
					}
				}
			}
			connection.Parent = null;
		}
	
		/// <summary>
		/// Rewrites each ';'-separated path in Group by substring replacement and returns true only
		/// if the stored text changed. A null or empty Group returns false and changes nothing.
		/// Because Replace matches anywhere, oldValue "Web" with newValue "X" turns path
		/// "Web/WebApps" into "X/XApps".
		/// </summary>
		public bool ReplaceGroup(string oldValue, string newValue)
		{
			if (string.IsNullOrEmpty(this.Group))
				return false;
				
			if (this.ConnectionType == ConnectionType.Group)
			{
				if (this.Group == oldValue)
				{
					// A group whose own path is being renamed takes the last segment of the new
					// path as its name, so "Servers/Prod" gives "Prod". With no '/', LastIndexOf
					// returns -1, the start index becomes 0 and the whole string is used.
					this.Name = newValue.Substring(newValue.LastIndexOf("/", StringComparison.OrdinalIgnoreCase) + 1);
				}
			}
			
			var groups = this.Group.Split(';');
			var oldString = this.Group;
			groups = groups.Select(x => x.Replace(oldValue, newValue)).ToArray();
			// The paths are joined back with ';' between them, so a path that had no match keeps
			// its stored text.
			this.Group = groups.Aggregate((x, y) => x + ";" + y, string.Empty);
		
			// The text captured before rewriting is compared with the result, so a call where no
			// path contained oldValue reports false.
			return oldString != this.Group;
		}
		
		/// <summary>
		/// Special reset required to reset the "main" group when Path (Group) is edited
		/// </summary>
		public void ResetGroupMain(string value)
		{
			this.groupMain = value;
		}
		
		public void ResetNameFormatted()
		{
			this.formattedName = null;
		}
		
		/// <summary>
		/// These setters report through their bool return whatever the Do* helper decides; the
		/// helper gets the entry's type and subtype to choose where the value goes.
		/// </summary>
		public bool SetCredentials(string userName, string password, string domain)
		{
			return DoSetCredentials(this, this.ConnectionType, ConnectionSubType, userName, password, domain);
		}
		
		/// <summary>
		/// Targets the "DataEntry" path through SetProperty, which hands the work to
		/// BusinessManager.
		/// </summary>
		public bool SetDataEntryProperty(string propertyName, Object value)
		{
			return this.SetProperty("DataEntry", propertyName, value);
		}
		
		public bool SetDomain(string domain)
		{
			return DoSetDomain(this, this.ConnectionType, ConnectionSubType, domain);
		}
		
		public bool SetPassword(string password)
		{
			return DoSetPassword(this, this.ConnectionType, ConnectionSubType, password);
		}
		
		public bool SetProperty(string path, string propertyName, Object value)
		{
			return BusinessManager.SetProperty(this, path, propertyName, value);
		}
		
		/// <summary>
		/// Picks one target for the URL, in order. WebBrowser entries store it as WebBrowserUrl. A
		/// data entry with a web-type record stores it in DataEntry.Url. In any other case the URL
		/// goes to the metadata website, but only when setMetaInformation is true. A data entry
		/// without a web record falls through to that last step, and without the flag the value is
		/// dropped.
		/// </summary>
		public void SetUrl(string urlValue, bool setMetaInformation = false)
		{
			if (this.connectionType == ConnectionType.WebBrowser)
			{
				WebBrowserUrl = urlValue;
				return;
			}
			
			if (this.connectionType == ConnectionType.DataEntry)
			{
				// The same lookup is run twice, first to rule out null and then to check that the
				// found record is of the Web type.
				if (this.DataEntry.Find(DataEntryConnectionType.Web, string.Empty) != null && this.DataEntry.Find(DataEntryConnectionType.Web, string.Empty).DataEntryConnectionType == DataEntryConnectionType.Web)
				{
					this.DataEntry.Url = urlValue;
					return;
				}
			}
			
			if (setMetaInformation)
			{
				this.MetaInformation.Website = urlValue;
			}
		}
		
		public bool SetUserName(string userName)
		{
			return DoSetUserName(this, this.ConnectionType, ConnectionSubType, userName);
		}
		
		/// <summary>
		/// XmlSerializer calls a public bool ShouldSerializeX() while writing and leaves property X
		/// out when it returns false. Most predicates below compare ConnectionType, so only the
		/// settings of the entry's own kind reach the XML. The AD console section is also written
		/// for group entries whose group type is Domain.
		/// </summary>
		public bool ShouldSerializeActiveDirectoryConsole()
		{
			return this.ConnectionType == ConnectionType.ADConsole || (this.groupDetails != null && this.GroupDetails.GroupType == GroupConnectionType.Domain);
		}

		/// <summary>
		/// Should field ADD-ON be serialized.
		/// </summary>
		public bool ShouldSerializeAddOn()
		{
			return this.ConnectionType == ConnectionType.AddOn;
		}

		public bool ShouldSerializeAgent()
		{
			return this.ConnectionType == ConnectionType.Agent;
		}

		public bool ShouldSerializeAws()
		{
			return this.ConnectionType == ConnectionType.Aws;
		}
		
		public bool ShouldSerializeAzure()
		{
			return this.ConnectionType == ConnectionType.Azure;
		}
		
		public bool ShouldSerializeAzureStorage()
		{
			return this.ConnectionType == ConnectionType.AzureTableStorage || this.ConnectionType == ConnectionType.AzureQueueStorage || this.ConnectionType == ConnectionType.AzureBlobStorage;
		}
		
		public bool ShouldSerializeBeyondTrustPasswordSafeConsole()
		{
			return this.ConnectionType == ConnectionType.BeyondTrustPasswordSafeConsole || this.ConnectionType == ConnectionType.BeyondTrustPasswordSafe;
		}

		public bool ShouldSerializeBoxNet()
		{
			return this.ConnectionType == ConnectionType.BoxNet;
		}

		/// <summary>
		/// Should field CHILDREN be serialized.
		/// </summary>
		public bool ShouldSerializeChildren()
		{
			// A null list and an empty list both leave the children element out.
			if (this.children == null)
				return false;

			return (this.children.Count > 0);
		}
		
		public bool ShouldSerializeChromeRemoteDesktop()
		{
			return this.ConnectionType == ConnectionType.ChromeRemoteDesktop;
		}
		
		public bool ShouldSerializeCitrix()
		{
			return this.ConnectionType == ConnectionType.ICA || this.ConnectionType == ConnectionType.CitrixWeb;
		}

		/// <summary>
		/// Should field CMD be serialized.
		/// </summary>
		public bool ShouldSerializeCmd()
		{
			// A missing command block is never written. CommandLine entries write it when it is
			// not empty. Session tools and host session tools write it only when their tool type
			// is one of the command or script runners listed below, and a null tools object counts
			// as a match there.
			if (this.cmd == null)
				return false;
				
			if (this.ConnectionType == ConnectionType.CommandLine)
				return !this.Cmd.IsEmpty;

			bool supportedConnectionType = this.tools == null || (this.Tools.ConnectionType == SessionToolConnectionType.CommandLine ||
				this.Tools.ConnectionType == SessionToolConnectionType.PSExec ||
				this.Tools.ConnectionType == SessionToolConnectionType.VBScript ||
				this.Tools.ConnectionType == SessionToolConnectionType.WASPPowerShell ||
				this.Tools.ConnectionType == SessionToolConnectionType.AutoIT ||
				this.Tools.ConnectionType == SessionToolConnectionType.AutoHotKey ||
				this.Tools.ConnectionType == SessionToolConnectionType.JitBit ||
				this.Tools.ConnectionType == SessionToolConnectionType.SSHCommandLine ||
				this.Tools.ConnectionType == SessionToolConnectionType.AppleScript);
			
			if (this.ConnectionType == ConnectionType.SessionTool && supportedConnectionType)
			{
				return !this.Cmd.IsEmpty;
			}

			if (this.ConnectionType == ConnectionType.HostSessionTool && supportedConnectionType)
			{
				return !this.Cmd.IsEmpty;
			}

			return false;
		}
		
		public bool ShouldSerializeControlUp()
		{
			// Also written for any entry whose tools report ControlUp support, whatever its own
			// type.
			return this.ConnectionType == ConnectionType.ControlUp || (this.tools != null && this.Tools.ControlUpIsSupported);
		}
		
		public bool ShouldSerializeCreationDateTime()
		{
			return this.CreationDateTime != null;
		}

		/// <summary>
		/// Should field CREDENTIAL be serialized.
		/// </summary>
		public bool ShouldSerializeCredentials()
		{
			return this.ConnectionType == ConnectionType.Credential || this.CredentialConnectionID == Guid.Empty.ToString();
		}

		public bool ShouldSerializeCustomer()
		{
			return this.ConnectionType == ConnectionType.Customer;
		}

		public bool ShouldSerializeDameware()
		{
			return this.ConnectionType == ConnectionType.Dameware;
		}

		/// <summary>
		/// Should field DATAENTRY be serialized.
		/// </summary>
		public bool ShouldSerializeDataEntry()
		{
			// Web browser entries also need the data entry section when they carry security
			// questions.
			return this.ConnectionType == ConnectionType.DataEntry || (this.ConnectionType == ConnectionType.WebBrowser && this.HasSecurityQuestions);
		}

		public bool ShouldSerializeDataReport()
		{
			return this.ConnectionType == ConnectionType.DataReport || this.ConnectionType == ConnectionType.Database;
		}
		
		public bool ShouldSerializeDescriptionRtf()
		{
			// Skipped when it equals Connection.EmptyRTF as well as when it is empty, so a blank
			// rich text body adds nothing.
			return !string.IsNullOrEmpty(this.DescriptionRtf) && this.DescriptionRtf != Connection.EmptyRTF;
		}

		public bool ShouldSerializeDeskRoll()
		{
			return this.ConnectionType == ConnectionType.DeskRoll;
		}

		public bool ShouldSerializeDocument()
		{
			return this.ConnectionType == ConnectionType.Document;
		}

		public bool ShouldSerializeDropBox()
		{
			return this.ConnectionType == ConnectionType.DropBox;
		}
		
		public bool ShouldSerializeEncrypt()
		{
			// Written only when the entry is encrypted and is neither a credential nor a data
			// entry.
			return this.ConnectionType != ConnectionType.Credential && this.ConnectionType != ConnectionType.DataEntry && this.Encrypt;
		}
		
		public bool ShouldSerializeEvents()
		{
			if (this.events == null)
				return false;
			
			// Missing or empty events are never written. For session tools only macro tools keep
			// them, and every other entry type with events writes them.
			if (this.Events.IsEmpty)
				return false;
				
			if (this.ConnectionType == ConnectionType.SessionTool)
				return this.tools != null & this.Tools.ConnectionType == SessionToolConnectionType.Macro;

			return true;
		}

		public bool ShouldSerializeFileExplorer()
		{
			return this.ConnectionType == ConnectionType.FileExplorer;
		}

		public bool ShouldSerializeFtp()
		{
			return this.ConnectionType == ConnectionType.Ftp || this.connectionType == ConnectionType.FtpNative || this.connectionType == ConnectionType.Sftp || this.connectionType == ConnectionType.TFtp;
		}
		
		public bool ShouldSerializeGoogleCloud()
		{
			return this.ConnectionType == ConnectionType.GoogleCloud;
		}

		public bool ShouldSerializeGoogleDrive()
		{
			return this.ConnectionType == ConnectionType.GoogleDrive;
		}

		public bool ShouldSerializeGotoAssist()
		{
			return this.ConnectionType == ConnectionType.GoToAssist;
		}

		public bool ShouldSerializeGroupDetails()
		{
			// Written only on group entries, and only when the details hold something.
			return this.ConnectionType == ConnectionType.Group && !this.GroupDetails.IsEmpty;
		}

		public bool ShouldSerializeHostDetails()
		{
			return this.ConnectionType == ConnectionType.Host || this.ConnectionType == ConnectionType.HostSessionTool;
		}

		public bool ShouldSerializeHpRGS()
		{
			return this.ConnectionType == ConnectionType.HpRgs;
		}

		public bool ShouldSerializeHyperV()
		{
			return this.ConnectionType == ConnectionType.HyperV;
		}

		public bool ShouldSerializeIDrac()
		{
			// The iDRAC and iLO sections are also written for other entry types whose tools are in
			// the matching management mode and report support through ILOIsSupported.
			return this.ConnectionType == ConnectionType.IDrac || (this.Tools.ManagementMode == ConnectionManagementMode.IDRAC && this.Tools.ILOIsSupported);
		}

		public bool ShouldSerializeILO()
		{
			return this.ConnectionType == ConnectionType.Ilo || (this.Tools.ManagementMode == ConnectionManagementMode.ILO && this.Tools.ILOIsSupported);
		}
		
		public bool ShouldSerializeImageMD5()
		{
			// An image name takes precedence over the hash. When ImageName is set the MD5 is left
			// out, and otherwise it is written when present.
			if (!string.IsNullOrEmpty(this.ImageName))
				return false;
			return !string.IsNullOrEmpty(this.ImageMD5);
		}
		
		public bool ShouldSerializeIntel()
		{
			return this.ConnectionType == ConnectionType.IntelAMT;
		}

		public bool ShouldSerializeIntelligentCacheAction()
		{
			// Written only in offline serialization, and then only when the action is Delete.
			if (this.SerializationMode == SerializationMode.Offline)
				return this.IntelligentCacheAction == IntelligentCacheAction.Delete;
			return false;
		}

		public bool ShouldSerializeInventoryReport ()
		{
			return this.ConnectionType == ConnectionType.InventoryReport;
		}
		
		public bool ShouldSerializeITerm()
		{
			return this.ConnectionType == ConnectionType.Iterm;
		}

		public bool ShouldSerializeJump()
		{
			// Jump settings left at JumpType.Default are not written.
			return jump != null && this.Jump.JumpType != JumpType.Default;
		}

		public bool ShouldSerializeJumpCommand()
		{
			// The jump command appears only when serializing in Jump mode.
			return this.SerializationMode == SerializationMode.Jump;
		}

		public bool ShouldSerializeJumpDesktop()
		{
			return this.ConnectionType == ConnectionType.JumpDesktop;
		}
		
		public bool ShouldSerializeLogMeIn()
		{
			return this.ConnectionType == ConnectionType.LogMeIn;
		}
		
		/// <summary>
		/// Should field METAINFORMATION be serialized.
		/// </summary>
		public bool ShouldSerializeMetaInformation()
		{
			// Session tools never write metadata. A MAC, keywords or first custom field value
			// forces the section to be written before IsEmpty is consulted, so those three values
			// are kept whatever IsEmpty reports.
			if (this.metaInformation == null)
				return false;
				
			if (this.ConnectionType == ConnectionType.SessionTool)
				return false;
				
			if (!string.IsNullOrEmpty(this.MetaInformation.MAC) || !string.IsNullOrEmpty(this.MetaInformation.Keywords) || !string.IsNullOrEmpty(this.MetaInformation.CustomField1Value))
				return true;
				
			return !this.MetaInformation.IsEmpty;
		}

		/// <summary>
		/// Should field OFFLINEACTION be serialized.
		/// </summary>
		public bool ShouldSerializeOfflineAction()
		{
			// The offline action and the offline original data share this rule: they are written
			// only when an action is pending and the data source service reports being offline.
			if (this.OfflineAction != OfflineAction.None)
				return BusinessManager.DataSourceService.IsOffline;
			return false;
		}

		public bool ShouldSerializeOfflineOriginalData()
		{
			if (this.OfflineAction != OfflineAction.None)
				return BusinessManager.DataSourceService.IsOffline;
			return false;
		}

		public bool ShouldSerializeOpenEmbedded()
		{
			// Groups never write the embedded flag, and other types write it only when it is true.
			if (!this.OpenEmbedded)
				return false;
			
			return this.ConnectionType != ConnectionType.Group;
		}

		public bool ShouldSerializePCAnywhere()
		{
			return this.ConnectionType == ConnectionType.PCAnywhere;
		}

		public bool ShouldSerializePlayList()
		{
			return this.ConnectionType == ConnectionType.PlayList;
		}

		public bool ShouldSerializePowerShell()
		{
			// Written for the two PowerShell entry types, and for session or host session tools
			// running one of three PowerShell tool types. Here a true unsupportedConnectionType is
			// what causes the section to be written.
			if (this.ConnectionType == ConnectionType.PowerShell || this.ConnectionType == ConnectionType.PowerShellRemoteConsole)
				return true;

			var unsupportedConnectionType = this.tools != null && (this.Tools.ConnectionType == SessionToolConnectionType.PowerShell ||
				this.Tools.ConnectionType == SessionToolConnectionType.PowerShellLocal ||
				this.Tools.ConnectionType == SessionToolConnectionType.WASPPowerShell);
			
			if (this.ConnectionType == ConnectionType.SessionTool && unsupportedConnectionType)
			{
				return true;
			}
			
			if (this.ConnectionType == ConnectionType.HostSessionTool && unsupportedConnectionType)
			{
				return true;
			}
			
			
			return false;
		}

		public bool ShouldSerializeProxyServer()
		{
			return this.ConnectionType == ConnectionType.DaldevelProxy;
		}
		public bool ShouldSerializeProxyTunnel()
		{
			// Both proxy tunnel sections use the same test, so they appear together: for a proxy
			// tunnel entry or for any entry whose VPN application is the proxy tunnel.
			return this.VPN.Application == VPNApplication.ProxyTunnel || this.ConnectionType == ConnectionType.ProxyTunnel;
		}

		public bool ShouldSerializeProxyTunnelMac()
		{
			return this.VPN.Application == VPNApplication.ProxyTunnel || this.ConnectionType == ConnectionType.ProxyTunnel;
		}
		
		public bool ShouldSerializePutty()
		{
			return this.ConnectionType == ConnectionType.Putty;
		}
		
		public bool ShouldSerializeRadmin()
		{
			return this.ConnectionType == ConnectionType.Radmin;
		}
				
		public bool ShouldSerializeRDCommander()
		{
			// Also written for any entry whose tools report RDCommander support.
			return this.ConnectionType == ConnectionType.RDCommander || (this.tools != null && this.Tools.RDCommanderIsSupported);
		}
		
		/// <summary>
		/// Should field RDP be serialized.
		/// </summary>
		public bool ShouldSerializeRDP()
		{
			return this.ConnectionType == ConnectionType.RDPConfigured || this.ConnectionType == ConnectionType.Gateway;
		}

		public bool ShouldSerializeRemoteAssistance()
		{
			return this.ConnectionType == ConnectionType.RemoteAssistance;
		}
		
		public bool ShouldSerializeRemoteCommand()
		{
			// A remote command left at its default mode is not written.
			return RemoteCommand != null && RemoteCommand.Mode != RemoteCommandMode.Default;
		}

		public bool ShouldSerializeReportTool()
		{
			// The report tool is written only when the attached tool type is Report.
			return ReportTool != null && this.Tools.ConnectionType == SessionToolConnectionType.Report;
		}

		public bool ShouldSerializeRoot()
		{
			return this.ConnectionType == ConnectionType.Root;
		}
		
		public bool ShouldSerializeRunAsConnection()
		{
			// Run-as settings are written only when a credential source other than None is chosen.
			return runAsConnection != null && this.RunAsConnection.CredentialSource != RunAsCredentialSource.None;
		}

		public bool ShouldSerializeS3()
		{
			return this.ConnectionType == ConnectionType.S3;
		}
		
		public bool ShouldSerializeScp()
		{
			return this.ConnectionType == ConnectionType.Scp;
		}
		
		public bool ShouldSerializeScreenConnect()
		{
			return this.ConnectionType == ConnectionType.ScreenConnect;
		}
		
		public bool ShouldSerializeScript()
		{
			
			// Written only for session or host session tools running VBScript, AutoIT, AutoHotKey,
			// JitBit or AppleScript.
			bool unsupportedConnectionType = this.tools != null && (this.Tools.ConnectionType == SessionToolConnectionType.VBScript ||
				this.Tools.ConnectionType == SessionToolConnectionType.AutoIT ||
				this.Tools.ConnectionType == SessionToolConnectionType.AutoHotKey ||
				this.Tools.ConnectionType == SessionToolConnectionType.JitBit ||
				this.Tools.ConnectionType == SessionToolConnectionType.AppleScript);

			if (this.ConnectionType == ConnectionType.SessionTool && unsupportedConnectionType)
			{
				return true;
			}
			
			if (this.ConnectionType == ConnectionType.HostSessionTool && unsupportedConnectionType)
			{
				return true;
			}
			
			
			return false;
		}

		/// <summary>
		/// Should field SECURITY be serialized.
		/// </summary>
		public bool ShouldSerializeSecurity()
		{
			if (this.security == null)
				return false;

			return !this.Security.IsEmpty;
		}

		public bool ShouldSerializeSecurityGroup()
		{
			// Never written in Default mode. In the other modes it is written only when it holds a
			// non-empty GUID.
			if (this.SerializationMode == SerializationMode.Default)
				return false;
			
			return this.SecurityGroup != Guid.Empty;
		}

		/// <summary>
		/// Should field SHORTCUTS be serialized.
		/// </summary>
		public bool ShouldSerializeShortcut()
		{
			if (this.shortcut == null)
				return false;
			
			// A shortcut is written only when it refers to a source through SourceID.
			return !string.IsNullOrEmpty(this.Shortcut.SourceID);
		}
		
		/// <summary>
		/// Should field SHOWINTRAYICON be serialized.
		/// </summary>
		public bool ShouldSerializeShowInTrayIcon()
		{
			// The tray flag is written only when it is false, and never for session tools.
			if (this.ConnectionType == ConnectionType.SessionTool)
				return false;
			
			return !this.ShowInTrayIcon;
		}

		public bool ShouldSerializeSkyDrive()
		{
			return this.ConnectionType == ConnectionType.SkyDrive;
		}
		
		public bool ShouldSerializeSNMPReport()
		{
			return this.ConnectionType == ConnectionType.SNMPReport;
		}
		
		public bool ShouldSerializeSpiceworks()
		{
			return this.ConnectionType == ConnectionType.Spiceworks || (this.tools != null && this.Tools.SpiceworksIsSupported);
		}
		
		public bool ShouldSerializeSplunk()
		{
			return this.ConnectionType == ConnectionType.Splunk;
		}
		
		public bool ShouldSerializeStamp()
		{
			// The stamp goes out in every mode except Compare.
			return this.SerializationMode != SerializationMode.Compare;
		}
		
		public bool ShouldSerializeStats()
		{
			// Statistics are written only in offline serialization, and only when they are not
			// empty.
			if (this.SerializationMode != SerializationMode.Offline)
				return false;
			
			return !this.Stats.IsEmpty;
		}

		public bool ShouldSerializeSync()
		{
			return this.ConnectionType == ConnectionType.Sync;
		}
		
		public bool ShouldSerializeTeamViewer()
		{
			return this.ConnectionType == ConnectionType.TeamViewer;
		}
		
		public bool ShouldSerializeTeamViewerConsole()
		{
			return this.ConnectionType == ConnectionType.TeamViewerConsole;
		}

		/// <summary>
		/// Should field TEMPLATE be serialized.
		/// </summary>
		public bool ShouldSerializeTemplate()
		{
			// A missing or empty template is never written. A shared template is always written
			// once it holds something, and any other template only when TemplateName is set.
			if (this.template == null)
				return false;
				
			if (this.Template.IsEmpty)
				return false;
			
			if (this.SharedTemplate)
				return true;
			
			return !string.IsNullOrEmpty(this.TemplateName);
		}

		public bool ShouldSerializeTemplateGroupData()
		{
			return !ArrayUtils.IsNullOrEmpty(this.TemplateGroupData);
		}

		public bool ShouldSerializeTerminal()
		{
			var unsupportedConnectionType = this.tools != null && (this.Tools.ConnectionType == SessionToolConnectionType.SSHCommandLine);
			
			// Because && binds tighter than ||, this reads as three cases: a terminal entry type,
			// any entry using the SSHNative VPN application, or a session tool running an SSH
			// command line tool. The Mac variant repeats the same test.
			return TerminalConnection.IsTerminalType(this.ConnectionType) || this.VPN.Application == VPNApplication.SSHNative || this.ConnectionType == ConnectionType.SessionTool && unsupportedConnectionType;
		}

		public bool ShouldSerializeTerminalConsole()
		{
			return this.ConnectionType == ConnectionType.TerminalConsole;
		}
		
		public bool ShouldSerializeTerminalMac()
		{
			var unsupportedConnectionType = this.tools != null && (this.Tools.ConnectionType == SessionToolConnectionType.SSHCommandLine);
			
			return TerminalConnection.IsTerminalType(this.ConnectionType) || this.VPN.Application == VPNApplication.SSHNative || this.ConnectionType == ConnectionType.SessionTool && unsupportedConnectionType;
		}

		public bool ShouldSerializeTools()
		{
			// Host session tools, session tools and application tools always write their tools.
			// Other types write them only when a tools object exists and is not empty.
			if (this.ConnectionType == ConnectionType.HostSessionTool)
				return true;
			
			var unsupportedConnectionType = this.tools != null && (this.Tools.ConnectionType == SessionToolConnectionType.WMI);
			
			if (this.ConnectionType == ConnectionType.SessionTool || this.ConnectionType == ConnectionType.ApplicationTool || (this.ConnectionType == ConnectionType.SessionTool && unsupportedConnectionType))
			{
				return true;
			}
			
			if (this.tools != null)
				return !this.Tools.IsEmpty;
			
			return false;
		}

		public bool ShouldSerializeUpdateDateTime()
		{
			return this.UpdateDateTime != null;
		}

		public bool ShouldSerializeUpdatedBy()
		{
			// Written only when set and different from CreatedBy, so an entry last changed by its
			// creator leaves it out.
			if (!string.IsNullOrEmpty(this.UpdatedBy))
			  return this.UpdatedBy != this.CreatedBy;
			return false;
		}

		public bool ShouldSerializeUsesSerialPorts()
		{
			return this.ConnectionType == ConnectionType.RDPConfigured;
		}
		
		public bool ShouldSerializeVirtualBox()
		{
			return this.ConnectionType == ConnectionType.VirtualBox;
		}
		
		public bool ShouldSerializeVirtualPC()
		{
			return this.ConnectionType == ConnectionType.VirtualPC;
		}
		
		public bool ShouldSerializeVMRC()
		{
			return this.ConnectionType == ConnectionType.VMRC;
		}
		
		public bool ShouldSerializeVMWare()
		{
			return this.ConnectionType == ConnectionType.VMWare || this.ConnectionType == ConnectionType.VMWareConsole;
		}
		
		public bool ShouldSerializeVNC()
		{
			return this.ConnectionType == ConnectionType.VNC || this.ConnectionType == ConnectionType.AppleRemoteDesktop;
		}
		
		/// <summary>
		/// Should field VPN be serialized.
		/// </summary>
		public bool ShouldSerializeVPN()
		{
			// VPN entries always write this section, and other entries only when their mode is not
			// None. The Mac variant checks its own vpnMac field and mode in the same way.
			if (this.ConnectionType == ConnectionType.VPN)
				return true;
			
			if (vpn != null)
				return this.VPN.Mode != VPNMode.None;

			return false;
		}
		
		/// <summary>
		/// Should field VPNMAC be serialized.
		/// </summary>
		public bool ShouldSerializeVPNMac()
		{
			if (this.ConnectionType == ConnectionType.VPN)
				return true;

			if (vpnMac != null)
				return this.VPNMac.Mode != VPNMode.None;

			return false;
		}
		
		public bool ShouldSerializeWayk()
		{
			return this.ConnectionType == ConnectionType.Wayk;
		}
		/// <summary>
		/// Should field WEB be serialized.
		/// </summary>
		public bool ShouldSerializeWeb()
		{
			return this.ConnectionType == ConnectionType.WebBrowser;
		}

		public bool ShouldSerializeWebDav()
		{
			return this.connectionType == ConnectionType.WebDav;
		}

		public bool ShouldSerializeWindowsVirtualPC()
		{
			return this.ConnectionType == ConnectionType.WindowsVirtualPC;
		}

		public bool ShouldSerializeXenServer()
		{
			return this.ConnectionType == ConnectionType.XenServer;
		}

		public bool ShouldSerializeXWindow()
		{
			return this.ConnectionType == ConnectionType.XWindow;
		}

		/// <summary>
		/// Transform the connection to IsOnlineParameter
		/// </summary>
		public IsOnlineParameter ToIsOnlineParameter()
		{
			// The ping target is the host with its port trimmed and null turned into an empty
			// string. A host containing "$" is then run through variable formatting with this
			// entry as context.
			var host = BusinessManager.HelperService.TrimPort(this.Host).NullToEmpty();
			if (host.Contains("$"))
				host = BusinessManager.VariableService.FormatAddhoc(host, false, this);

			// Any port below 1 counts as unset, and the fallbacks are tried in order. For example,
			// a scan port of 0 with a HostPort of 8080 gives 8080. When both are 0,
			// GetDefaultPort(this) decides.
			var port = this.PingConnectionScanPort;
			if (port < 1)
			{
				port = this.HostPort;
				if (port < 1)
					port = BusinessManager.ConnectionService.GetDefaultPort(this);
			}
			return new IsOnlineParameter(host) { Port = port, Method = this.PingConnectionMethod };
		}

		public RDMOConnectionMetaData ToMetaData()
		{
			// Shared templates report TemplateName as their name. Security comes from
			// Security.Clone(), and the password complexity reset below is applied to that
			// returned object, not to this.Security.
			var metaData = new RDMOConnectionMetaData
			{
				Name = this.SharedTemplate ? this.TemplateName : this.Name,
				ConnectionType = this.ConnectionType,
				ConnectionSubType = this.ConnectionSubType,
				ConnectionMasterSubType = this.ConnectionMasterSubType,
				Host = this.Host,
				Description = this.Description,
				Group = this.Group,
				Image = this.Image,
				ImageName = this.ImageName,
				Url = ConnectionDefinitionManager.GetUrl(this),
				SharedTemplate = this.SharedTemplate,
				Security = this.Security.Clone(),
				SortPriority = this.SortPriority,
				Status = this.Status,
				StatusMessage = this.StatusMessage,
				Expiration = this.MetaInformation.Expiration,
				Keywords = this.MetaInformation.Keywords,
				BrowserExtensionMetaData = ConnectionDefinitionManager.GetBrowserExtensionMetaData(this)
			};

			metaData.Security.ResetPasswordComplexity();

			if (this.ConnectionType == ConnectionType.Root)
				metaData.DataSourcePermissions = this.Root.Permissions;

			return metaData;
		}
	}
}
