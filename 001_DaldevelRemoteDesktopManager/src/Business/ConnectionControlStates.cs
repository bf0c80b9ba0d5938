/*
 * Takes one snapshot of a connection selection from an IConnectionSource and exposes it as flags
 * for the controls that act on that selection. The constructor reads the source once, then derives
 * the single-entry state and the connection type descriptor from what it read. Simple properties
 * return stored fields. The computed properties query the global managers and kernel services on
 * every read, so two reads can differ when that global state changes. The CurrentConnection,
 * CurrentConnections and CurrentConnectionsWithGroups getters replace null with an empty value, so
 * the loops over them never see a null array.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using Daldevel.Hub.Clients;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class ConnectionControlStates
	{
		private bool isCustomFolder;
		private bool isGroup;
		private bool supportEdit;
		private bool supportMove;
		private bool supportView;
		private bool supportViewPassword;
		private bool currentConnectionSupported;
		private bool currentSelectionSupported;
		/// <summary>
		/// Looked up once in the constructor from the current entry's type and subtype. It stays
		/// null when the source had no current entry. Every custom clipboard property treats null
		/// as having no clipboard data.
		/// </summary>
		private readonly ConnectionTypeDescriptor connectionTypeDescriptor;
		/// <summary>
		/// Raw value from the source and may be null. Code that needs a non-null entry reads the
		/// CurrentConnection property instead, which builds an empty Connection in place of null.
		/// </summary>
		private readonly Connection currentConnection;
		private readonly Connection[] currentConnections;
		/// <summary>
		/// Not readonly, unlike the other snapshot arrays, because the public
		/// CurrentConnectionsWithGroups setter can replace it after construction.
		/// </summary>
		private Connection[] currentConnectionsWithGroups;
		private bool? supportOpenCache;
		private bool allowInventoryReport;
		private bool allowRemoteTools;
		private bool batchEditEnabled;
		private bool batchEditOpenEnabled;
		private bool canAdd;
		private bool canCloseConnection;
		private bool canCopyDomain;
		private bool canCopyGroupHost;
		private bool canCopyGroupPassword;
		private bool canCopyGroupUserName;
		private bool canCopyOTP;
		private bool canCopyPassword;
		private bool canCopyPasswordWithGroup;
		private bool canCopySerial;
		private bool canCopyUserName;
		private bool canCopyUserNameWithGroup;
		private bool canEdit;
		private bool canEditRoot;
		private bool canExecuteDataEntryMacro;
		/// <summary>
		/// Holds a QuickScriptActionState rather than a bool, so callers get more than an on/off
		/// answer for quick scripts.
		/// </summary>
		private QuickScriptActionState canExecuteQuickScript;
		private bool canExecuteScript;
		private bool canExecuteTerminalScript;
		private bool canFocusConnection;
		private bool canOpenUrl;
		private bool canPaste;
		private bool canSendKey;
		/// <summary>
		/// Backs the Connection property, which is a separate field from currentConnection. The
		/// custom clipboard getters and GetSupportOpen pass this value on, not CurrentConnection.
		/// </summary>
		private Connection connection;
		private Connection connectionWithGroup;
		private Connection currentFocusedConnection;
		private bool hasConnection;
		private bool hasContact;
		private bool hasEmbeddedDataInAttachment;
		private bool hasJumpSession;
		private bool hasNoExistingSessionVPN;
		private bool hasOverrideAvailableSelection;
		private bool hasUserName;
		private bool hasValidConnection;
		private bool isChildSelected;
		private bool isContact;
		private bool isCredentials;
		private bool isDataEntry;
		private bool isDocument;
		private bool isExternalRepository;
		private bool isGroupSelected;
		private bool isIntelEnabled;
		private bool isMacroOrScriptOnly;
		private bool isMacroScriptTool;
		private bool isOpenWithoutVPNVisible;
		private bool isParentSelected;
		private bool isPlayList;
		private bool isRootSelected;
		private bool isSessionScriptTools;
		private bool isSessionType;
		private bool isSessionTypeOrDocument;
		private bool isSingle;
		private bool isTypeAvailable;
		private bool isVPNCloseVisible;
		private bool isVPNOpenVisible;
		private bool jumpEnabled;
		private bool jumpVisible;
		private bool logOffEnabled;
		private bool needToInstallAddOn;
		/// <summary>
		/// Set only in the constructor, and only when the selection holds exactly one entry.
		/// </summary>
		private Connection singleConnection;
		private bool supportLogOff;
		private bool supportNavigateTo;
		private bool supportOpen;
		private bool supportOpenEmbedded;
		private bool supportOpenExternal;
		private bool supportReconnectEmbedded;
		private bool supportUserSettings;
		private bool toolMultiExecuteAreAvailable;
		private bool toolSingleExecuteAreAvailable;

		/// <summary>
		/// The states of the selection the source holds: its current entry, entries, entries with
		/// their groups and focused entry, and the kind of the current entry.
		/// </summary>
		public ConnectionControlStates(IConnectionSource source)
		{
			// Every value from the source is read here, once. Later reads of these fields do not
			// consult the source again.
			currentConnection = source.CurrentConnection;
			currentConnections = source.CurrentConnections;
			currentConnectionsWithGroups = source.CurrentConnectionsWithGroups;
			currentFocusedConnection = source.CurrentFocusedConnection;
			// The source's IsGroupSelected fills isGroup, which backs IsGroup. It does not fill
			// isGroupSelected, which backs this class's IsGroupSelected property that
			// IsRequiredCheckOutFulfilled reads.
			isGroup = source.IsGroupSelected;
			isRootSelected = source.IsConnectionRootSelected;
			// True only for a non-null array of length one. A null array, an empty array or two
			// selected entries all give false.
			isSingle = currentConnections != null && currentConnections.Length == 1;
			// Indexing is guarded by isSingle, so element zero exists whenever it is read here.
			singleConnection = isSingle ? currentConnections[0] : null;
			// Tests the raw field rather than the CurrentConnection property. The property would
			// return a new empty Connection, and the lookup would then run on that empty entry.
			connectionTypeDescriptor = currentConnection == null ? null : Managers.ConnectionTypeManager.Find(currentConnection.ConnectionType, currentConnection.ConnectionSubType);
		}

		#region Auto Generated Properties
		public bool IsCustomFolder
		{
			get { return isCustomFolder; }
			set { isCustomFolder = value; }
		}

		public bool IsGroup
		{
			get { return isGroup; }
			private set { isGroup = value; }
		}

		public bool SupportEdit
		{
			get { return supportEdit; }
			private set { supportEdit = value; }
		}

		public bool SupportMove
		{
			get { return supportMove; }
			private set { supportMove = value; }
		}

		public bool SupportView
		{
			get { return supportView; }
			private set { supportView = value; }
		}

		public bool SupportViewPassword
		{
			get { return supportViewPassword; }
			private set { supportViewPassword = value; }
		}

		public bool CurrentConnectionSupported
		{
			get { return currentConnectionSupported; }
			private set { currentConnectionSupported = value; }
		}

		public bool CurrentSelectionSupported
		{
			get { return currentSelectionSupported; }
			private set { currentSelectionSupported = value; }
		}

		/// <summary>
		/// Static, so it depends only on kernel and manager state and not on the selection in this
		/// instance.
		/// </summary>
		public static bool IsReady
		{
			get
			{
                // Registration must be ready before any connection service is considered.
                if (!Kernel.RegistrationService.IsReady) return false;
				// When the private connection service is current, it is ready either when that
				// service reports ready or when the offline manager reports offline. In that
				// branch the main ConnectionService is never asked.
				if (Kernel.PrivateConnectionService.IsCurrent)
				{
					if (Kernel.PrivateConnectionService.IsReady)
						return true;
					return Managers.OfflineManager.IsOffline;
				}
				return Kernel.ConnectionService.IsReadyOrOffline;
			}
		}

		public bool AllowInventoryReport
		{
			get { return allowInventoryReport; }
			private set { allowInventoryReport = value; }
		}

		public bool AllowRemoteTools
		{
			get { return allowRemoteTools; }
			private set { allowRemoteTools = value; }
		}

		/// <summary>
		/// Reads the CurrentConnections property, so a null selection becomes an empty array and
		/// the loop yields true. An empty selection therefore counts as all contacts.
		/// </summary>
		public bool AreAllContacts
		{
			get
			{
				foreach (Connection connection in CurrentConnections)
				{
					if (connection.ConnectionType != ConnectionType.Contact)
						return false;
				}
				return true;
			}
		}

		public bool BatchEditEnabled
		{
			get { return batchEditEnabled; }
			private set { batchEditEnabled = value; }
		}

		public bool BatchEditOpenEnabled
		{
			get { return batchEditOpenEnabled; }
			private set { batchEditOpenEnabled = value; }
		}

		public bool CanAdd
		{
			get { return canAdd; }
			private set { canAdd = value; }
		}

		/// <summary>
		/// Returns true at the first entry the state manager allows for check out. An empty
		/// selection gives false.
		/// </summary>
		public bool CanCheckOut
		{
			get
			{
                if (CurrentConnections != null) 
                {
                    foreach (Connection connection in CurrentConnections)
                    {
                        if (Managers.ConnectionStateManager.IsConnetionTypeAllowedForCheckOut(connection))
                            return true;
                    }
                }
			    
				return false;
			}
		}

		/// <summary>
		/// An entry that is not a child may always be checked out manually. A child may be checked
		/// out only when its parent is set and the parent is marked for manual check out.
		/// </summary>
		public bool CanCheckOutChildConnectionManually
		{
			get
			{
				// CurrentConnection creates a new empty Connection on every read when none is
				// held. With no selection, the checks below therefore run on separate empty
				// instances.
				Connection currentConnection = CurrentConnection;
				if (currentConnection == null)
					return false;
				if (!CurrentConnection.IsChild)
					return true;
				if (CurrentConnection.Parent != null && Managers.ConnectionStateManager.IsManualCheckOut(CurrentConnection.Parent))
					return true;
				return false;
			}
		}

		public bool CanCloseConnection
		{
			get { return canCloseConnection; }
			private set { canCloseConnection = value; }
		}

		public bool CanCopyDomain
		{
			get { return canCopyDomain; }
			private set { canCopyDomain = value; }
		}

		public bool CanCopyGroupHost
		{
			get { return canCopyGroupHost; }
			private set { canCopyGroupHost = value; }
		}

		public bool CanCopyGroupPassword
		{
			get { return canCopyGroupPassword; }
			private set { canCopyGroupPassword = value; }
		}

		public bool CanCopyGroupUserName
		{
			get { return canCopyGroupUserName; }
			private set { canCopyGroupUserName = value; }
		}

		public bool CanCopyOTP
		{
			get { return canCopyOTP; }
			private set { canCopyOTP = value; }
		}

		public bool CanCopyPassword
		{
			get { return canCopyPassword; }
			private set { canCopyPassword = value; }
		}

		public bool CanCopyPasswordWithGroup
		{
			get { return canCopyPasswordWithGroup; }
			private set { canCopyPasswordWithGroup = value; }
		}

		public bool CanCopySerial
		{
			get { return canCopySerial; }
			private set { canCopySerial = value; }
		}

		public bool CanCopyUserName
		{
			get { return canCopyUserName; }
			private set { canCopyUserName = value; }
		}

		public bool CanCopyUserNameWithGroup
		{
			get { return canCopyUserNameWithGroup; }
			private set { canCopyUserNameWithGroup = value; }
		}

		public bool CanEdit
		{
			get { return canEdit; }
			private set { canEdit = value; }
		}

		public bool CanEditRoot
		{
			get { return canEditRoot; }
			private set { canEditRoot = value; }
		}

		public bool CanExecuteDataEntryMacro
		{
			get { return canExecuteDataEntryMacro; }
			private set { canExecuteDataEntryMacro = value; }
		}

		public QuickScriptActionState CanExecuteQuickScript
		{
			get { return canExecuteQuickScript; }
			private set { canExecuteQuickScript = value; }
		}

		public bool CanExecuteScript
		{
			get { return canExecuteScript; }
			private set { canExecuteScript = value; }
		}

		public bool CanExecuteTerminalScript
		{
			get { return canExecuteTerminalScript; }
			private set { canExecuteTerminalScript = value; }
		}

		public bool CanFocusConnection
		{
			get { return canFocusConnection; }
			private set { canFocusConnection = value; }
		}

		public bool CanOpenUrl
		{
			get { return canOpenUrl; }
			private set { canOpenUrl = value; }
		}

		public bool CanPaste
		{
			get { return canPaste; }
			private set { canPaste = value; }
		}

		public bool CanSendKey
		{
			get { return canSendKey; }
			private set { canSendKey = value; }
		}

		public Connection Connection
		{
			get { return connection; }
			private set { connection = value; }
		}

		public Connection ConnectionWithGroup
		{
			get { return connectionWithGroup; }
			private set { connectionWithGroup = value; }
		}

		/// <summary>
		/// Each guard returns false: check out not supported, no selection, or no state information
		/// loaded.
		/// </summary>
		public bool ContainsCheckedOut
		{
			get
			{
			    if (!Managers.ConnectionStateManager.IsSupported)
					return false;
				if (CurrentConnections == null)
					return false;
				if (Managers.ConnectionStateManager.ConnectionStateInformations == null)
					return false;
				// Only the first entry is queried with true; every later entry gets false. For
				// three entries the calls are (c0, true), (c1, false) and (c2, false), stopping at
				// the first checked-out entry.
				bool hasValue = true;
				for (int i = 0; i < CurrentConnections.Length; i++) 
				{
					if (Managers.ConnectionStateManager.IsCheckedOut(CurrentConnections[i], hasValue))
						return true;
					hasValue = false;
				}
				return false;
			}
		}

		/// <summary>
		/// Unlike ContainsCheckedOut, every entry is queried with true, and the scan stops at the
		/// first entry checked out by another user.
		/// </summary>
		public bool ContainsCheckedOutByOtherUser
		{
			get
			{
			    if (!Managers.ConnectionStateManager.IsSupported)
					return false;
				if (CurrentConnections == null)
					return false;
				if (Managers.ConnectionStateManager.ConnectionStateInformations == null)
					return false;
				for (int i = 0; i < CurrentConnections.Length; i++) 
				{
					if (Managers.ConnectionStateManager.IsCheckedOutByOtherUser(CurrentConnections[i], true))
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Unlike ContainsCheckedOut, this getter does not require the state information to be
		/// loaded.
		/// </summary>
		public bool ContainsCheckOutReadyEntry
		{
			get
			{
			    if (!Managers.ConnectionStateManager.IsSupported)
					return false;
				if (CurrentConnections == null)
					return false;
                bool hasValue = true;
				for (int i = 0; i < CurrentConnections.Length; i++)
                {
                    Connection connection = CurrentConnections[i];
                    
					// Entries whose check out is not supported are skipped. Any other entry that
					// is not yet checked out makes the selection contain a ready entry.
					if (!Managers.ConnectionStateManager.IsNotSupportedCheckOut(connection))
					{
						if (!Managers.ConnectionStateManager.IsCheckedOut(connection, hasValue))
							return true;
					}
                    
				    // Cleared after the first index even when that entry was skipped. If entry
				    // zero does not support check out, entry one is still queried with false.
				    hasValue = false;
				}
				return false;
			}
		}

		/// <summary>
		/// Has no IsSupported guard, so the state manager is asked about each entry even when check
		/// out is unsupported.
		/// </summary>
		public bool ContainsCurrentUserCheckOut
		{
			get
			{
				if (CurrentConnections == null)
					return false;
				for (int i = 0; i < CurrentConnections.Length; i++) 
				{
					if (Managers.ConnectionStateManager.IsCheckOutFromCurrentUser(CurrentConnections[i]))
						return true;
				}
				return false;
			}
		}

		public Connection CurrentConnection
		{
			get
			{
				// Returns a fresh empty Connection each time rather than caching one. Two reads
				// are then different objects, and changes made to the returned instance are not
				// kept.
				if (currentConnection == null)
					return new Connection();
				return currentConnection;
			}
		}

		public Connection[] CurrentConnections
		{
			get
			{
				// Array.Empty returns a shared zero-length array, so callers can loop without a
				// null check.
				if (currentConnections == null)
					return Array.Empty<Connection>();
				return currentConnections;
			}
		}

		/// <summary>
		/// Scans CurrentConnectionsWithGroups rather than CurrentConnections, and is true at the
		/// first private entry. An empty list gives false.
		/// </summary>
		public bool CurrentConnectionsContainsPrivateEntry
		{
			get
			{
				foreach (Connection connection in CurrentConnectionsWithGroups)
				{
					if (connection.IsPrivate)
						return true;
				}
				return false;
			}
		}

		public Connection[] CurrentConnectionsWithGroups
		{
			// Replaces the array captured from the source. Setting null makes the getter return an
			// empty array.
			set { currentConnectionsWithGroups = value; }
			get
			{
				if (currentConnectionsWithGroups == null)
					return Array.Empty<Connection>();
				return currentConnectionsWithGroups;
			}
		}

		public Connection CurrentFocusedConnection
		{
			get { return currentFocusedConnection; }
			private set { currentFocusedConnection = value; }
		}

		public bool CustomClipboard1IsPassword
		{
			get
			{
			    // Clipboard text and password flags need both a descriptor and a root selection.
			    // Without either, the flag reads false and the text reads null.
			    if (connectionTypeDescriptor == null
			        || !IsRootSelected)
			    {
			        return false;
			    }
			    // Slot 1 maps to descriptor index 0 and slot 2 maps to index 1. The same index is
			    // used by the matching SvgName and Text getters.
			    return connectionTypeDescriptor.GetCustomClipboardIsPassword(Connection, 0);
			}
		}

		public string CustomClipboard1SvgName
		{
			// Unlike the Text and IsPassword getters, the icon name needs only a descriptor and
			// ignores IsRootSelected. It is null when there is no descriptor.
			get { return connectionTypeDescriptor?.GetCustomClipboardSvgName(Connection, 0); }
		}

		public string CustomClipboard1Text
		{
			get
			{
			    if (connectionTypeDescriptor == null
			        || !IsRootSelected)
			    {
			        return null;
			    }
			    return connectionTypeDescriptor.GetCustomClipboardText(Connection, 0);
			}
		}

		public bool CustomClipboard2IsPassword
		{
			get
			{
			    if (connectionTypeDescriptor == null
			        || !IsRootSelected)
			    {
			        return false;
			    }
			    return connectionTypeDescriptor.GetCustomClipboardIsPassword(Connection, 1);
			}
		}

		public string CustomClipboard2SvgName
		{
			get { return connectionTypeDescriptor?.GetCustomClipboardSvgName(Connection, 1); }
		}

		public string CustomClipboard2Text
		{
			get
			{
			    if (connectionTypeDescriptor == null
			        || !IsRootSelected)
			    {
			        return null;
			    }
			    return connectionTypeDescriptor.GetCustomClipboardText(Connection, 1);
			}
		}

		public bool CustomClipboard3IsPassword
		{
			get
			{
			    if (connectionTypeDescriptor == null
			        || !IsRootSelected)
			    {
			        return false;
			    }
			    // Slot 3 maps to descriptor index 4, not 2. The matching SvgName and Text getters
			    // use index 4 as well.
			    return connectionTypeDescriptor.GetCustomClipboardIsPassword(Connection, 4);
			}
		}

		public string CustomClipboard3SvgName
		{
			get { return connectionTypeDescriptor?.GetCustomClipboardSvgName(Connection, 4); }
		}

		public string CustomClipboard3Text
		{
			get
			{
			    if (connectionTypeDescriptor == null
			        || !IsRootSelected)
			    {
			        return null;
			    }
			    return connectionTypeDescriptor.GetCustomClipboardText(Connection, 4);
			}
		}

		public bool HasConnection
		{
			get { return hasConnection; }
			set { hasConnection = value; }
		}

		public bool HasContact
		{
			get { return hasContact; }
			private set { hasContact = value; }
		}

		public bool HasEmbeddedDataInAttachment
		{
			get { return hasEmbeddedDataInAttachment; }
			set { hasEmbeddedDataInAttachment = value; }
		}

		public bool HasJumpSession
		{
			get { return hasJumpSession; }
			private set { hasJumpSession = value; }
		}

		public bool HasNoExistingSessionVPN
		{
			get { return hasNoExistingSessionVPN; }
			private set { hasNoExistingSessionVPN = value; }
		}

		public bool HasOverrideAvailableSelection
		{
			get { return hasOverrideAvailableSelection; }
			private set { hasOverrideAvailableSelection = value; }
		}

		public bool HasUserName
		{
			get { return hasUserName; }
			private set { hasUserName = value; }
		}

		public bool HasValidConnection
		{
			get { return hasValidConnection; }
			private set { hasValidConnection = value; }
		}

		/// <summary>
		/// An empty selection gives false here, unlike AreAllContacts and IsAllSessionType, which
		/// give true for no entries.
		/// </summary>
		public bool IsAllChildren
		{
			get
			{
				if (CurrentConnections == null)
					return false;
				if (CurrentConnections.Length == 0)
					return false;
				for (int i = 0; i < CurrentConnections.Length; i++) 
				{
					Connection connection = CurrentConnections[i];
					if (!connection.IsChild)
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// False only when the private vault is current and the policy restricts credentials to the
		/// private vault. Every other combination allows the action.
		/// </summary>
		public bool IsAllowedByPrivateVaultCredentialPolicy
		{
			get
			{
				if (!Kernel.PrivateConnectionService.IsCurrent)
					return true;
				if (!PolicyManager.Policy.OnlyAllowCredentialsInPrivateVault)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Both guards allow the action. Otherwise only CurrentConnection is tested, not each
		/// selected entry. With nothing selected, a new empty Connection is passed to the state
		/// manager.
		/// </summary>
		public bool IsAllowOffline
		{
			get
			{
				if (!Managers.ConnectionStateManager.IsSupported)
					return true;
				if (CurrentConnections == null)
					return true;
				if (Managers.ConnectionStateManager.IsAllowedOffline(CurrentConnection))
					return true;
				return false;
			}
		}

		/// <summary>
		/// Each entry must be a session type, and the first one that is not returns false. An empty
		/// selection gives true.
		/// </summary>
		public bool IsAllSessionType
		{
			get
			{
				if (CurrentConnections == null)
					return false;
				for (int i = 0; i < CurrentConnections.Length; i++) 
				{
					if (!Managers.ConnectionDefinitionManager.IsSessionType(CurrentConnections[i], true))
						return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Fails at the first entry that is a group or document type, is already a child, or has
		/// children of its own. An empty selection gives true.
		/// </summary>
		public bool IsChildable
		{
			get
			{
				if (CurrentConnections == null)
					return false;
				for (int i = 0; i < CurrentConnections.Length; i++) 
				{
					Connection connection = CurrentConnections[i];
					if (Managers.ConnectionDefinitionManager.IsGroupType(connection, true) || Managers.ConnectionDefinitionManager.IsDocumentType(connection, true) || connection.IsChild || connection.HasChildren)
						return false;
				}
				return true;
			}
		}

		public bool IsChildSelected
		{
			get { return isChildSelected; }
			private set { isChildSelected = value; }
		}

		public bool IsContact
		{
			get { return isContact; }
			private set { isContact = value; }
		}

		public bool IsCredentials
		{
			get { return isCredentials; }
			private set { isCredentials = value; }
		}

		public bool IsDataEntry
		{
			get { return isDataEntry; }
			private set { isDataEntry = value; }
		}

		public bool IsDocument
		{
			get { return isDocument; }
			private set { isDocument = value; }
		}

		public bool IsExternalRepository
		{
			get { return isExternalRepository; }
			private set { isExternalRepository = value; }
		}

		public bool IsGroupSelected
		{
			get { return isGroupSelected; }
			private set { isGroupSelected = value; }
		}

		public bool IsIntelEnabled
		{
			get { return isIntelEnabled; }
			private set { isIntelEnabled = value; }
		}

		public bool IsMacroOrScriptOnly
		{
			get { return isMacroOrScriptOnly; }
			private set { isMacroOrScriptOnly = value; }
		}

		public bool IsMacroScriptTool
		{
			get { return isMacroScriptTool; }
			private set { isMacroScriptTool = value; }
		}

		public bool IsOpenWithoutVPNVisible
		{
			get { return isOpenWithoutVPNVisible; }
			private set { isOpenWithoutVPNVisible = value; }
		}

		public bool IsParentSelected
		{
			get { return isParentSelected; }
			private set { isParentSelected = value; }
		}

		public bool IsPlayList
		{
			get { return isPlayList; }
			private set { isPlayList = value; }
		}

		/// <summary>
		/// Checks run in order. Unsupported check out, no selection, or an unsupported current
		/// entry each return true early. A selected group whose own requirement is met also returns
		/// true.
		/// </summary>
		public bool IsRequiredCheckOutFulfilled
		{
			get
			{
			    if (!Managers.ConnectionStateManager.IsSupported)
					return true;
				if (CurrentConnections == null)
					return true;
				if (Managers.ConnectionStateManager.IsNotSupportedCheckOut(CurrentConnection))
					return true;
				if (IsGroupSelected)
				{
				    if (Managers.ConnectionStateManager.IsRequiredCheckOutFulfilled(CurrentConnection))
				    {
				        return true;
				    }
				}	
				// Otherwise every entry must meet its requirement. For example, with three entries
				// and the second unmet, the scan returns false at the second entry.
				for (int i = 0; i < CurrentConnections.Length; i++) 
				{
					if (!Managers.ConnectionStateManager.IsRequiredCheckOutFulfilled(CurrentConnections[i]))
						return false;
				}
				return true;
			}
		}

		public bool IsRootSelected
		{
			get { return isRootSelected; }
			private set { isRootSelected = value; }
		}

		public bool IsSessionScriptTools
		{
			get { return isSessionScriptTools; }
			private set { isSessionScriptTools = value; }
		}

		public bool IsSessionType
		{
			get { return isSessionType; }
			private set { isSessionType = value; }
		}

		public bool IsSessionTypeOrDocument
		{
			get { return isSessionTypeOrDocument; }
			private set { isSessionTypeOrDocument = value; }
		}

		public bool IsSingle
		{
			get { return isSingle; }
			private set { isSingle = value; }
		}

		public bool IsTypeAvailable
		{
			get { return isTypeAvailable; }
			private set { isTypeAvailable = value; }
		}

		public bool IsVPNCloseVisible
		{
			get { return isVPNCloseVisible; }
			private set { isVPNCloseVisible = value; }
		}

		public bool IsVPNOpenVisible
		{
			get { return isVPNOpenVisible; }
			private set { isVPNOpenVisible = value; }
		}

		public bool JumpEnabled
		{
			get { return jumpEnabled; }
			private set { jumpEnabled = value; }
		}

		public bool JumpVisible
		{
			get { return jumpVisible; }
			private set { jumpVisible = value; }
		}

		public bool LogOffEnabled
		{
			get { return logOffEnabled; }
			private set { logOffEnabled = value; }
		}

		public bool NeedToInstallAddOn
		{
			get { return needToInstallAddOn; }
			private set { needToInstallAddOn = value; }
		}

		public Connection SingleConnection
		{
			get { return singleConnection; }
			private set { singleConnection = value; }
		}

		public bool SupportLogOff
		{
			get { return supportLogOff; }
			private set { supportLogOff = value; }
		}

		public bool SupportNavigateTo
		{
			get { return supportNavigateTo; }
			private set { supportNavigateTo = value; }
		}

		public bool SupportOpen
		{
			get { return supportOpen; }
			private set { supportOpen = value; }
		}

		public bool SupportOpenEmbedded
		{
			get { return supportOpenEmbedded; }
			set { supportOpenEmbedded = value; }
		}

		public bool SupportOpenExternal
		{
			get { return supportOpenExternal; }
			set { supportOpenExternal = value; }
		}

		public bool SupportReconnectEmbedded
		{
			get { return supportReconnectEmbedded; }
			private set { supportReconnectEmbedded = value; }
		}

		public bool SupportUserSettings
		{
			get { return supportUserSettings; }
			private set { supportUserSettings = value; }
		}

		public bool ToolMultiExecuteAreAvailable
		{
			get { return toolMultiExecuteAreAvailable; }
			private set { toolMultiExecuteAreAvailable = value; }
		}

		public bool ToolSingleExecuteAreAvailable
		{
			get { return toolSingleExecuteAreAvailable; }
			private set { toolSingleExecuteAreAvailable = value; }
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Asks the support service only when HasValidConnection is set, and passes the Connection
		/// property. Otherwise it returns false without calling the service.
		/// </summary>
		bool GetSupportOpen()
		{
			if (HasValidConnection)
				return Kernel.SupportService.SupportOpen(Connection);
			return false;
		}

		/// <summary>
		/// Static. Null or empty input gives false, and the scan returns true at the first
		/// connection the host type manager reports as having a host.
		/// </summary>
		static bool ValidateHostExists(IEnumerable<Connection> connections)
		{
			if (connections == null)
				return false;
			foreach (Connection connection in connections)
			{
				if (Managers.HostTypeManager.HasHost(connection))
					return true;
			}
			return false;
		}

		/// <summary>
		/// The parameter hides the field of the same name, so the descriptor checked here is the
		/// caller's argument and not the one looked up in the constructor.
		/// </summary>
		bool ValidateSupportedCredential(Connection connection, ConnectionTypeDescriptor connectionTypeDescriptor)
		{
			if (connection == null || connectionTypeDescriptor == null)
				return false;
			
			// A descriptor that does not support credentials rejects the entry whatever its type.
			if (!connectionTypeDescriptor.SupportCredentials)
				return false;

			// File attachments are rejected when their credential is inherited or resolves to a
			// shared credential. Every other type passing the checks above returns true.
			if (connection.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.FileAttachment)
			{
				if (connection.CredentialConnectionID == Connection.InheritedCredentialConnectionID)
				{
					return false;
				}
				else if (connection.Credentials.CredentialType == CredentialResolverConnectionType.Shared)
				{
					return false;
				}
			}
			return true;
		}
		#endregion
	}
}
