/*
 * Loads saved connection settings from XML into FileExplorerConnection, FtpConnection and
 * GoogleCloudConnection objects. Each Read...Connection method starts with the reader on a
 * connection's opening element and walks its child elements. It looks up each child's name in a
 * property table with GetConstant to learn the value kind, then passes the reader to the matching
 * typed helper. That helper consumes the child and sets the property of the same name, using the
 * shared ReadEnum, ParseToBoolean and ParseToInt converters. Unknown names are logged and skipped,
 * and the walk ends at the end tag named by param.
 */
using System;
using System.Xml;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		private static void ReadFileExplorerManagedConnectionElementEnum(FileExplorerConnection fileExplorerConnection, XmlReader reader)
		{
			// The name is captured before reading content because ReadElementContentAsString moves
			// the reader past the end tag, after which reader.Name belongs to the following node.
			string element = reader.Name;
			// This consumes the whole element and leaves the reader on the next node, which is why
			// the caller's loop must not call Read again. It throws if the element holds child
			// elements.
			string value = reader.ReadElementContentAsString();

			// Only ViewStyle is mapped, so any other name classified as an enum is consumed and
			// its value dropped.
			if (element == "ViewStyle")
				fileExplorerConnection.ViewStyle = ReadEnum<FileViewStyle>(value);
		}
		/// <summary>
		/// Values are stored exactly as read, with no trimming or decoding, and that includes the
		/// Safe-prefixed password. Names other than the five listed are consumed and discarded, and
		/// string comparison here is ordinal and case-sensitive.
		/// </summary>
		private static void ReadFileExplorerManagedConnectionElementString(FileExplorerConnection fileExplorerConnection, XmlReader reader)
		{
			string element = reader.Name;
			string value = reader.ReadElementContentAsString();
			
			if (element == "Domain")
				fileExplorerConnection.Domain = value;
			else if (element == "Folder")
				fileExplorerConnection.Folder = value;
			else if (element == "Host")
				fileExplorerConnection.Host = value;
			else if (element == "SafePassword")
				fileExplorerConnection.SafePassword = value;
			else if (element == "UserName")
				fileExplorerConnection.UserName = value;

		}

		/// <summary>
		/// The reader must be on the opening connection element. param names the end tag that stops
		/// the loop, and callers can pass a different name when the wrapping element is named
		/// otherwise. On return the reader rests on that end tag.
		/// </summary>
		private static void ReadFileExplorerManagedConnection(XmlReader reader, FileExplorerConnection fileExplorerConnection, string param = "FileExplorerConnection")
		{
			// A self-closing element such as <FileExplorerConnection/> produces no EndElement
			// node, so the loop below would read past it into sibling content looking for an end
			// tag that never comes.
			if (reader.IsEmptyElement)
			{
				return;
			}

			bool isEndElement = false;
			bool isPositioned = false;
			// Because of short-circuiting, Read runs only when the previous pass did not already
			// advance. For <Host>a</Host><Folder>b</Folder>, reading Host leaves the reader on
			// Folder's start tag. An extra Read would land on the text "b", and Folder would never
			// be assigned.
			while (!isEndElement && (isPositioned || reader.Read()))
			{
				isPositioned = false;
				XmlNodeType xmlNodeType = reader.NodeType;
				if (xmlNodeType == XmlNodeType.Element)
				{
					// This switch has no Int case, so a name the table classifies as Int falls to
					// the default branch and is logged and skipped.
					switch (GetConstant(s_fileExplorerConnectionProperties, reader.Name))
					{

						case ConnectionLoaderPropertyType.Bool:
							ReadFileExplorerManagedConnectionElementBoolean (fileExplorerConnection, reader);
							break;
						case ConnectionLoaderPropertyType.Enum:
							ReadFileExplorerManagedConnectionElementEnum(fileExplorerConnection, reader);
							break;
						case ConnectionLoaderPropertyType.String:
							ReadFileExplorerManagedConnectionElementString(fileExplorerConnection, reader);
							break;
						default:
							LogUnknownElement(reader.Name);
							reader.Skip();
							break;
					}
					// Every branch above has already moved the reader past the element, so the
					// node it now rests on is examined without another Read call.
					isPositioned = true;

				}
				else if (xmlNodeType == XmlNodeType.EndElement)
				{
					// End tags are matched only by name. Children are consumed whole, so in
					// practice only the connection's own closing tag reaches this test.
					if (reader.Name == param)
					{
						isEndElement = true;
					}
				}
			}
		}

		/// <summary>
		/// FTP flags are parsed with ParseToBoolean. As with the other helpers, a name the table
		/// marks Bool but that is missing from this chain is read and discarded silently.
		/// </summary>
		private static void ReadFtpConnectionElementBoolean(FtpConnection ftpConnection, XmlReader reader)
		{
			string element = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (element == "AllowCopy")
				ftpConnection.AllowCopy = ParseToBoolean(value);
			else if (element == "AlwaysAskForPassword")
				ftpConnection.AlwaysAskForPassword = ParseToBoolean(value);
			else if (element == "Anonymous")
				ftpConnection.Anonymous = ParseToBoolean(value);
			else if (element == "ClearCommandChannel")
				ftpConnection.ClearCommandChannel = ParseToBoolean(value);

			else if (element == "CommandReplyLogEnabled")
				ftpConnection.CommandReplyLogEnabled = ParseToBoolean(value);
			else if (element == "FtpSshAlwaysAskForPassword")
				ftpConnection.FtpSshAlwaysAskForPassword = ParseToBoolean(value);

			else if (element == "LogToFile")
				ftpConnection.LogToFile = ParseToBoolean(value);
			else if (element == "ModeZ")
				ftpConnection.ModeZ = ParseToBoolean(value);

			else if (element == "PassiveMode")
				ftpConnection.PassiveMode = ParseToBoolean(value);

			else if (element == "PrivateKeyPromptForPassPhrase")
				ftpConnection.PrivateKeyPromptForPassPhrase = ParseToBoolean(value);
			else if (element == "ProxyBypassOnLocal")
				ftpConnection.ProxyBypassOnLocal = ParseToBoolean(value);
			else if (element == "SecureTransfers")
				ftpConnection.SecureTransfers = ParseToBoolean(value);

			else if (element == "ShowFilesInTreeView")
				ftpConnection.ShowFilesInTreeView = ParseToBoolean(value);
			else if (element == "ShowHiddenFiles")
				ftpConnection.ShowHiddenFiles = ParseToBoolean(value);
			else if (element == "ShowLocalFiles")
				ftpConnection.ShowLocalFiles = ParseToBoolean(value);

			else if (element == "SSL")
				ftpConnection.SSL = ParseToBoolean(value);
			else if (element == "TLS")
				ftpConnection.TLS = ParseToBoolean(value);
			else if (element == "UseFtpOverSsh")
				ftpConnection.UseFtpOverSsh = ParseToBoolean(value);
			else if (element == "UseLargeBuffers")
				ftpConnection.UseLargeBuffers = ParseToBoolean(value);
			else if (element == "UseProxy")
				ftpConnection.UseProxy = ParseToBoolean(value);
			else if (element == "UseSshAuthenticationAgent")
				ftpConnection.UseSshAuthenticationAgent = ParseToBoolean(value);
		}
		/// <summary>
		/// Each branch converts the text with ReadEnum into the enum type of its target property.
		/// Adding a new enum property needs both a table entry and a branch here.
		/// </summary>
		private static void ReadFtpConnectionElementEnum(FtpConnection ftpConnection, XmlReader reader)
		{
			string element = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (element == "AllowedSuite")
				ftpConnection.AllowedSuite = ReadEnum<FtpAllowedSuite>(value);
			else if (element == "Application")
				ftpConnection.Application = ReadEnum<FtpApplication>(value);
			else if (element == "Encryption")
				ftpConnection.Encryption = ReadEnum<FtpEncryption>(value);
			else if (element == "LoggingLevel")
				ftpConnection.LoggingLevel = ReadEnum<FtpLoggingLevel>(value);
			else if (element == "PrivateKeyType")
				ftpConnection.PrivateKeyType = ReadEnum<PrivateKeyType>(value);
			else if (element == "Protocol")
				ftpConnection.Protocol = ReadEnum<FtpProtocol>(value);
			else if (element == "ProxyAuthentication")
				ftpConnection.ProxyAuthentication = ReadEnum<ProxyAuthenticationType>(value);
			else if (element == "ProxyType")
				ftpConnection.ProxyType = ReadEnum<FtpProxyType>(value);
			else if (element == "SecurityType")
				ftpConnection.SecurityType = ReadEnum<FtpSecurityType>(value);
			else if (element == "TransferType")
				ftpConnection.TransferType = ReadEnum<FtpTransferType>(value);
		}
		/// <summary>
		/// Ports, speed limits, timeout and verbosity are converted with ParseToInt, and no range
		/// check is made on them here.
		/// </summary>
		private static void ReadFtpConnectionElementInt(FtpConnection ftpConnection, XmlReader reader)
		{
			string element = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (element == "FtpSshPort")
				ftpConnection.FtpSshPort = ParseToInt(value);
			else if (element == "MaxDownloadSpeed")
				ftpConnection.MaxDownloadSpeed = ParseToInt(value);
			else if (element == "MaxUploadSpeed")
				ftpConnection.MaxUploadSpeed = ParseToInt(value);
			else if (element == "Port")
				ftpConnection.Port = ParseToInt(value);
			else if (element == "ProxyPort")
				ftpConnection.ProxyPort = ParseToInt(value);
			else if (element == "ScpPort")
				ftpConnection.ScpPort = ParseToInt(value);
			else if (element == "Timeout")
				ftpConnection.Timeout = ParseToInt(value);
			else if (element == "VerboseLevel")
				ftpConnection.VerboseLevel = ParseToInt(value);		
		}

		/// <summary>
		/// Plain string properties are assigned verbatim. The Safe-prefixed entries keep whatever
		/// text the file holds, and no transformation is applied in this method.
		/// </summary>
		private static void ReadFtpConnectionElementString(FtpConnection ftpConnection, XmlReader reader)
		{
			string element = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (element == "CertificatePath")
				ftpConnection.CertificatePath = value;
			else if (element == "Directory")
				ftpConnection.Directory = value;
			else if (element == "FtpSshHost")
				ftpConnection.FtpSshHost = value;
			else if (element == "FtpSshUserName")
				ftpConnection.FtpSshUserName = value;
			else if (element == "Host")
				ftpConnection.Host = value;
			else if (element == "LocalPath")
				ftpConnection.LocalPath = value;
			else if (element == "LogPath")
				ftpConnection.LogPath = value;
			else if (element == "OtherParams")
				ftpConnection.OtherParams = value;
			else if (element == "PrivateKeyFileName")
				ftpConnection.PrivateKeyFileName = value;
			else if (element == "PrivateKeyOverrideUsername")
				ftpConnection.PrivateKeyOverrideUsername = value;
			else if (element == "ProxyDomain")
				ftpConnection.ProxyDomain = value;
			else if (element == "ProxyUrl")
				ftpConnection.ProxyUrl = value;
			else if (element == "ProxyUserName")
				ftpConnection.ProxyUserName = value;
			else if (element == "SafeFtpSshPassword")
				ftpConnection.SafeFtpSshPassword = value;
			else if (element == "SafePassword")
				ftpConnection.SafePassword = value;
			else if (element == "SafePrivateKeyData")
				ftpConnection.SafePrivateKeyData = value;
			else if (element == "SafePrivateKeyOverridePassword")
				ftpConnection.SafePrivateKeyOverridePassword = value;
			else if (element == "SafePrivateKeyPassPhrase")
				ftpConnection.SafePrivateKeyPassPhrase = value;
			else if (element == "SafeProxyPassword")
				ftpConnection.SafeProxyPassword = value;
			else if (element == "SessionName")
				ftpConnection.SessionName = value;
			else if (element == "UserName")
				ftpConnection.UserName = value;

		}
		/// <summary>
		/// This has the same contract and positioning rules as ReadFileExplorerManagedConnection.
		/// It also dispatches Int-kind names to ReadFtpConnectionElementInt, and looks them up in
		/// s_ftpConnectionProperties.
		/// </summary>
		private static void ReadFtpConnection(XmlReader reader, FtpConnection ftpConnection, string param = "FtpConnection")
		{
			// A self-closing FtpConnection has no end tag to stop the loop, so the object keeps
			// its existing values.
			if (reader.IsEmptyElement)
				return;

			bool isEndElement = false;
			bool isPositioned = false;
			while (!isEndElement && (isPositioned || reader.Read()))
			{
				isPositioned = false;
				// Whitespace, text and comment nodes match neither case and are passed over by the
				// next Read.
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						switch (GetConstant(s_ftpConnectionProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								ReadFtpConnectionElementBoolean(ftpConnection, reader);
								break;
							case ConnectionLoaderPropertyType.Enum:
								ReadFtpConnectionElementEnum(ftpConnection, reader);
								break;
							case ConnectionLoaderPropertyType.Int:
								ReadFtpConnectionElementInt(ftpConnection, reader);
								break;
							case ConnectionLoaderPropertyType.String:
								ReadFtpConnectionElementString(ftpConnection, reader);
								break;
							default:
								LogUnknownElement(reader.Name);
								// Skip leaves the reader on the node after the unknown element, which
								// the loop then examines without another Read call.
								reader.Skip();
								break;
						}
						// All four typed helpers and Skip leave the reader just past the element,
						// so the next pass inspects the current node directly.
						isPositioned = true;
						break;
					case XmlNodeType.EndElement:
						// Only the closing tag named by param ends the loop; the reader is left on
						// it.
						if (reader.Name == param)
						{
							isEndElement = true;
						}
						break;
				}
			}
		}

		/// <summary>
		/// This sets GoogleCloudConnection flags from element text through ParseToBoolean. It
		/// follows the same pattern as the FTP boolean helper: the name is captured first, then the
		/// content is consumed, and unlisted names are discarded.
		/// </summary>
		private static void ReadGoogleCloudConnectionElementBoolean(GoogleCloudConnection googleCloudConnection, XmlReader reader)
		{
			string element = reader.Name;
			string value = reader.ReadElementContentAsString();

			if (element == "AllowCopy")
				googleCloudConnection.AllowCopy = ParseToBoolean(value);
			else if (element == "Anonymous")
				googleCloudConnection.Anonymous = ParseToBoolean(value);
			else if (element == "AutoSubmit")
				googleCloudConnection.AutoSubmit = ParseToBoolean(value);
			else if (element == "ClearCommandChannel")
				googleCloudConnection.ClearCommandChannel = ParseToBoolean(value);
			else if (element == "CommandReplyLogEnabled")
				googleCloudConnection.CommandReplyLogEnabled = ParseToBoolean(value);
			else if (element == "FirstSave")
				googleCloudConnection.FirstSave = ParseToBoolean(value);
			else if (element == "LogToFile")
				googleCloudConnection.LogToFile = ParseToBoolean(value);
			else if (element == "ProxyBypassOnLocal")
				googleCloudConnection.ProxyBypassOnLocal = ParseToBoolean(value);
			else if (element == "ProxyUseCredentialRepository")
				googleCloudConnection.ProxyUseCredentialRepository = ParseToBoolean(value);
			else if (element == "SecureTransfers")
				googleCloudConnection.SecureTransfers = ParseToBoolean(value);
			else if (element == "SharedWithMe")
				googleCloudConnection.SharedWithMe = ParseToBoolean(value);
			else if (element == "ShowFilesInTreeView")
				googleCloudConnection.ShowFilesInTreeView = ParseToBoolean(value);
			else if (element == "ShowLocalFiles")
				googleCloudConnection.ShowLocalFiles = ParseToBoolean(value);
			else if (element == "UseCredentialRepository")
				googleCloudConnection.UseCredentialRepository = ParseToBoolean(value);
			else if (element == "UseMyAccountSettings")
				googleCloudConnection.UseMyAccountSettings = ParseToBoolean(value);
			else if (element == "UseProxy")
				googleCloudConnection.UseProxy = ParseToBoolean(value);
		}
	}
}
