/*
 * Fills the class's static propertyTypeDict table with a fixed mapping from property-name strings
 * to a ConnectionLoaderPropertyType kind, one of Int, String, Bool, Enum, Complex or ByteArray.
 * InitpropertyTypeDict is the only code here and holds no logic beyond the 102 Add calls, so the
 * table has these entries only once it has run. Because the class is static, every caller shares
 * that one table.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region Property type dictionary
		/// <summary>
		/// Adds each name-to-kind pair in source order with no check for an existing key or a
		/// filled table, so it relies on running once against an empty table. A second call would
		/// try to add every key again; if the table is a Dictionary, that call stops with an
		/// ArgumentException at the very first key, "Code", and adds nothing more. Adding a new
		/// property means adding one line here with a key not already listed.
		/// </summary>
		static void InitpropertyTypeDict()
		{
			// Keys are compared exactly as written, and the recorded kind comes only from this
			// table, not from the key's text. "Code" and "LastFailedConnectionDate" both map to
			// Int even though their names differ in style.
			propertyTypeDict.Add("Code", ConnectionLoaderPropertyType.Int);
			propertyTypeDict.Add("LastFailedConnectionDate", ConnectionLoaderPropertyType.Int);
			propertyTypeDict.Add("Name", ConnectionLoaderPropertyType.String);
			// Complex is used for only two keys, "ParentConnection" here and "Property97" near the
			// end. Any code that branches on Complex sees just those two names.
			propertyTypeDict.Add("ParentConnection", ConnectionLoaderPropertyType.Complex);
			propertyTypeDict.Add("Security", ConnectionLoaderPropertyType.String);
			// Enum is one of the six kinds in use. Here it is paired with "ConnectionType", and
			// further down with keys such as "Group", "Dimension" and "OperationMode".
			propertyTypeDict.Add("ConnectionType", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("Host", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Password", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("PersistentMode", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("CredentialProfile", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("Port", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("SubConnectionList", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Group", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("Notes", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("SelectedCredentialProfileLabel", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("LastFailedConnectionTime", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("PersistentFilePath", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("HBAPermissionFlags", ConnectionLoaderPropertyType.Int);
			propertyTypeDict.Add("ProcessId", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ProcessDescription", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("View", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("FullScreen", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ApplicationPath", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Dimension", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("Window", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Connect", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("LastModified", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("URL", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Type", ConnectionLoaderPropertyType.String);
			// "UserName" here and "Username" further down differ only in letter case. They stay
			// two separate entries only while the table compares keys case-sensitively, and each
			// keeps its own kind, Bool here and String there.
			propertyTypeDict.Add("UserName", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("PickledCreds", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ConsoleMode", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("LastFailedConnectionCode", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("AutomatedRemoteSshCommands", ConnectionLoaderPropertyType.Int);
			propertyTypeDict.Add("HoldShell", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("OutputLog", ConnectionLoaderPropertyType.Int);
			propertyTypeDict.Add("EvalDelimitedText", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("SessionTransferProtocol", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("SendEsc", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Transport", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("PersistentFileShare", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("CreatePersistentFileShareSnapshotAtClose", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ApplyPersistentFileShareSnapshotAtClose", ConnectionLoaderPropertyType.String);
			// "ApplyPersistentFileShareSnapshotAtClose2" is a separate key from the entry just
			// above it, and both map to String. The two longer keys that follow start with the
			// same text but map to different kinds, String and Enum.
			propertyTypeDict.Add("ApplyPersistentFileShareSnapshotAtClose2", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ApplyPersistentFileShareSnapshotAtCloseCreationDateExpected", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ApplyPersistentFileShareSnapshotAtCloseLastModifiedDateExpected", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("EmbeddedPersistentFileShareSnapshotMaximumSize", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("AllowPersistentFileShareSnapshotAtCloseCustomCommand", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("AllowRestoreRDMFileShareSnapshotAtClose", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("AllowDumpRDMFileShareSnapshotAtClose", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("AllowRestoreRDMFileShareSnapshotLegacyAtClose", ConnectionLoaderPropertyType.Int);
			propertyTypeDict.Add("IsDownloadingPersistentFileShareSnapshotAtClose", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("AutomatedJumpHostAccess", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("AgentForwarding", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("CredSubstitutionMode", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("FileTransferRuleName", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Category", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("InitialCommand", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("SudoInitialDirectory", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("SupportMultiLanguage", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("SudoOnConnect", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("IsExpandable", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("ScriptObjectConnectionClassP", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("FailOnFirstConnectionFailure", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("IPCacheServerEnabled", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("ResolveHostNameToIPAddressW", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("ResolveHostNameToIPAddressWSpecified", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("MacAddress", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ReassignIPAdressOnMismatch", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Parent", ConnectionLoaderPropertyType.String);
			// "Description" is the only key mapped to ByteArray. Code that handles ByteArray
			// entries therefore handles just this one name.
			propertyTypeDict.Add("Description", ConnectionLoaderPropertyType.ByteArray);
			propertyTypeDict.Add("CompanyName", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ConnectionGroup", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("AutomaticResize", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("AuthorName", ConnectionLoaderPropertyType.Int);
			propertyTypeDict.Add("Address", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Username", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("OperationMode", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("ConsolePid", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("WindowSize", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("TypePixelMode", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("HasPdfLabel", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("HasQrCode", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("HasBarcodeLabel", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("HasBarcode", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ManagedNetExePath", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("UseRemoteUnitRedirection", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("ColorDepth", ConnectionLoaderPropertyType.Int);
			// From here the keys are numbered names with no descriptive word. The first 88 entries
			// end with "ColorDepth", so "Property89" is the 89th entry, and the numbering runs on
			// by one per line.
			propertyTypeDict.Add("Property89", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Property90", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Property91", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Property92", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Property93", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Property94", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Property95", ConnectionLoaderPropertyType.Bool);
			propertyTypeDict.Add("Property96", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("Property97", ConnectionLoaderPropertyType.Complex);
			propertyTypeDict.Add("Property98", ConnectionLoaderPropertyType.Enum);
			propertyTypeDict.Add("Property99", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Property100", ConnectionLoaderPropertyType.String);
			propertyTypeDict.Add("Property101", ConnectionLoaderPropertyType.String);
			// "Property102" is the last entry, which makes 102 entries in all, the 88 named ones
			// plus the 14 numbered ones from 89 to 102. Its kind is Int.
			propertyTypeDict.Add("Property102", ConnectionLoaderPropertyType.Int);
		}
		#endregion
	}
}
