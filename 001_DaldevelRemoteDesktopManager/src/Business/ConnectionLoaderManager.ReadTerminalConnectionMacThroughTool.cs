/*
 * Reads XML describing a Mac terminal connection, and some tool connection settings, into the
 * matching objects. The element loop in ParseTerminalConnectionMac(XmlReader, ...) walks the
 * reader until it meets the named end element. For each element it looks up a property kind in
 * s_terminalConnectionMacProperties and hands the reader to a parser for that kind, which sets the
 * property whose name equals the element name. The advanced flag records whether a parser has
 * already moved the reader on, so the loop does not call Read again and pass over a sibling. The
 * credential mode readers create a CredentialModeInfo when none is given and fill it through
 * ReadProperties.
 */
using System;
using System.Linq;

using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Handles the String kind for the element loop below. ReadElementContentAsString consumes
		/// the whole element and leaves the reader on the node after its end tag, which is why the
		/// loop keeps advanced set to true after this call.
		/// </summary>
		private static void ParseTerminalConnectionMac(TerminalConnectionMac connection, XmlReader reader)
		{
			// The name must be captured first, because reading the content moves the reader and
			// reader.Name then belongs to the next node.
			string curElem = reader.Name;
			string content = reader.ReadElementContentAsString();

			// Names are matched case-sensitively with ==. A name that matches no branch has its
			// content read and dropped, and the connection is left unchanged. The Safe* values are
			// stored exactly as read, with no conversion in this method.
			if (curElem == "PrivateKeyConnectionID") { connection.PrivateKeyConnectionID = content; }
            else if (curElem == "Domain") { connection.Domain = content; }
            else if (curElem == "DoubleClickDelimiters") { connection.DoubleClickDelimiters = content; }
            else if (curElem == "ExpectedPasswordPrompt") { connection.ExpectedPasswordPrompt = content; }
            else if (curElem == "ExpectedUserPrompt") { connection.ExpectedUserPrompt = content; }
            else if (curElem == "Font") { connection.Font = content; }
            else if (curElem == "FontMac") { connection.FontMac = content; }
            else if (curElem == "Host") { connection.Host = content; }
            else if (curElem == "LinkedProxyID") { connection.LinkedProxyID = content; }
            else if (curElem == "LogPath") { connection.LogPath = content; }
            else if (curElem == "OverrideTerminalName") { connection.OverrideTerminalName = content; }
            else if (curElem == "PrivateKeyFileName") { connection.PrivateKeyFileName = content; }
            else if (curElem == "ProxyCredentialConnectionID") { connection.ProxyCredentialConnectionID = content; }
            else if (curElem == "ProxyExcludedHosts") { connection.ProxyExcludedHosts = content; }
            else if (curElem == "ProxyHost") { connection.ProxyHost = content; }
            else if (curElem == "ProxyTelnetCommand") { connection.ProxyTelnetCommand = content; }
            else if (curElem == "ProxyUsername") { connection.ProxyUsername = content; }
            else if (curElem == "RemoteCommand") { connection.RemoteCommand = content; }
            else if (curElem == "SafePassword") { connection.SafePassword = content; }
            else if (curElem == "SafePrivateKeyData") { connection.SafePrivateKeyData = content; }
            else if (curElem == "SafePrivateKeyPassPhrase") { connection.SafePrivateKeyPassPhrase = content; }
            else if (curElem == "SafeProxyPassword") { connection.SafeProxyPassword = content; }
            else if (curElem == "SafeSSHGatewayPassword") { connection.SafeSSHGatewayPassword = content; }
            else if (curElem == "SafeSSHGatewayPrivateKeyData") { connection.SafeSSHGatewayPrivateKeyData = content; }
            else if (curElem == "SafeSSHGatewayPrivateKeyPassPhrase") { connection.SafeSSHGatewayPrivateKeyPassPhrase = content; }
            else if (curElem == "SerialLine") { connection.SerialLine = content; }
            else if (curElem == "SSHGatewayCredentialConnectionGroup") { connection.SSHGatewayCredentialConnectionGroup = content; }
            else if (curElem == "SSHGatewayCredentialConnectionID") { connection.SSHGatewayCredentialConnectionID = content; }
            else if (curElem == "SSHGatewayCredentialDynamicDescription") { connection.SSHGatewayCredentialDynamicDescription = content; }
            else if (curElem == "SSHGatewayCredentialDynamicValue") { connection.SSHGatewayCredentialDynamicValue = content; }
            else if (curElem == "SSHGatewayHost") { connection.SSHGatewayHost = content; }
            else if (curElem == "SSHGatewayPrivateKeyConnectionID") { connection.SSHGatewayPrivateKeyConnectionID = content; }
            else if (curElem == "SSHGatewayPrivateKeyFileName") { connection.SSHGatewayPrivateKeyFileName = content; }
            else if (curElem == "SSHGatewayUsername") { connection.SSHGatewayUsername = content; }
            else if (curElem == "Username") { connection.Username = content; }
            else if (curElem == "X11AuthorityFilePath") { connection.X11AuthorityFilePath = content; }
            else if (curElem == "X11DisplayLocation") { connection.X11DisplayLocation = content; }
		}

		/// <summary>
		/// Handles the StringArray kind. The loop resets advanced to false after this call, so the
		/// reader is read forward again before the next node is examined.
		/// </summary>
		private static void ParseTerminalStringArray(TerminalConnectionMac connection, XmlReader reader)
		{
			// As in the string parser, the element name is taken before the content is read,
			// because reading moves the reader away from this element.
			string curElem = reader.Name;
			string[] content = ReadContentAsStringArray(reader);

			// Only these four macro lists are assigned. Any other name routed here is read and
			// then ignored.
			if (curElem == "AfterConnectMacros") { connection.AfterConnectMacros = content; }
            else if (curElem == "AfterConnectMacrosMore") { connection.AfterConnectMacrosMore = content; }
            else if (curElem == "BeforeDisconnectMacros") { connection.BeforeDisconnectMacros = content; }
            else if (curElem == "BeforeDisconnectMacrosMore") { connection.BeforeDisconnectMacrosMore = content; }
		}

		/// <summary>
		/// Handles the Complex kind. Only PortForwards is parsed here, through
		/// ParsePortForwardEntries. Other complex names assign nothing.
		/// </summary>
		private static void ParseTerminalComplex(TerminalConnectionMac connection, XmlReader reader)
		{
			// An empty element has no children to parse. Returning leaves the reader on the
			// element, and the loop's next Read moves past it.
			if (reader.IsEmptyElement)
				return;

			if (reader.Name == "PortForwards") { connection.PortForwards = ParsePortForwardEntries(reader); } 
		}

		/// <summary>
		/// Drives the parse of a whole terminal connection element. It stops at the first end
		/// element named endNodeName, or when Read returns false at the end of input. Nodes other
		/// than elements and end elements, such as text or whitespace, are passed over by the next
		/// Read.
		/// </summary>
		private static void ParseTerminalConnectionMac(XmlReader reader, TerminalConnectionMac connection, string endNodeName = "TerminalConnectionMac")
		{
			// A self-closing element has no end element, so the loop would never find endNodeName.
			// It returns at once, and the connection keeps its current values.
			if (reader.IsEmptyElement)
				return;

			// afterEnd ends the loop once the closing tag is seen.
			bool afterEnd = false;
			// advanced is true when the reader already sits on an unread node.
			bool advanced = false;

			// Short-circuit evaluation means Read is called only when the previous handler did not
			// already advance the reader. Without this, the node right after each consumed element
			// would be skipped.
			while (!afterEnd && (advanced || reader.Read()))
			{
				advanced = false;
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						// Set before dispatch because most handlers consume the element and leave
						// the reader on the following node. The Complex and StringArray branches
						// undo this below.
						advanced = true;
						// GetValueOrDefault falls through to the default branch for names missing
						// from the property table.
						switch (GetValueOrDefault(s_terminalConnectionMacProperties, reader.Name))
						{
							case ConnectionLoaderPropertyType.Bool:
								ParseBoolean(connection, reader);
								break;
							case ConnectionLoaderPropertyType.Enum:
								ParseTerminalEnum(connection, reader);
								break;
							case ConnectionLoaderPropertyType.Int:
								ParseTerminalInt(connection, reader);
								break;
                            case ConnectionLoaderPropertyType.Complex:
                                ParseTerminalComplex(connection, reader);
                                // Reset so that the loop calls Read, since this handler may leave
                                // the reader on the element or its last node.
                                advanced = false;
                                break;
							case ConnectionLoaderPropertyType.StringArray:
								ParseTerminalStringArray(connection, reader);
								// Same reset as for Complex, so the loop reads on after the string
								// array handler returns.
								advanced = false;
								break;
							case ConnectionLoaderPropertyType.String:
								ParseTerminalConnectionMac(connection, reader);
								break;
							default:
								// Unknown element names are reported through
								// OnMissingConnectionProperty before being passed over.
								OnMissingConnectionProperty(reader.Name);
								// Skip moves to the next sibling, past the element and all of its
								// children. That is why advanced stays true on this path.
								reader.Skip();
								break;
						}
						break;
					// End elements with any other name, such as the closing tags of nested
					// children, are ignored. The loop stops only on endNodeName.
					case XmlNodeType.EndElement:
						if (reader.Name == endNodeName)
							afterEnd = true;

						break;
				}
			}
		}

		/// <summary>
		/// An empty CredentialMode element returns null, even when a mode object was passed in.
		/// Otherwise the supplied object, or a new one, is filled and returned.
		/// </summary>
		private static CredentialModeInfo ReadCredentialMode(XmlReader reader, CredentialModeInfo mode)
		{
			if (reader.IsEmptyElement)
				return null;

			if (mode == null)
				mode = new CredentialModeInfo();

			// ReadProperties is given the end element name so that it stops at the matching
			// closing tag.
			ReadProperties(reader, mode, "CredentialMode");

			return mode;
		}

		/// <summary>
		/// Mirrors ReadCredentialMode, but stops at the SSHGatewayCredentialMode end element. An
		/// empty element here also returns null, whatever mode was passed in.
		/// </summary>
		private static CredentialModeInfo ReadSSHGatewayCredentialMode(XmlReader reader, CredentialModeInfo mode)
		{
			if (reader.IsEmptyElement)
				return null;

			if (mode == null)
				mode = new CredentialModeInfo();

			ReadProperties(reader, mode, "SSHGatewayCredentialMode");

			return mode;
		}

		/// <summary>
		/// Sets a Boolean property of a ToolConnection whose name equals the element name. The
		/// content is read first, which also moves the reader past the element. The text is then
		/// converted by ReadContentAsBool. Names that match no branch are consumed without effect.
		/// </summary>
		private static void ParseToolConnectionBool(ToolConnection connection, XmlReader reader)
		{
			string curElem = reader.Name;
            string content = reader.ReadElementContentAsString();

            if (curElem == "AllowBatchExecute") { connection.AllowBatchExecute = ReadContentAsBool(content); }
            else if (curElem == "AllowCredentialsToToolsAddOn") { connection.AllowCredentialsToToolsAddOn = ReadContentAsBool(content); }
            else if (curElem == "AllowRunViaAgent") { connection.AllowRunViaAgent = ReadContentAsBool(content); }
            else if (curElem == "AutoHotKeyErrorStdOut") { connection.AutoHotKeyErrorStdOut = ReadContentAsBool(content); }
            else if (curElem == "AutoHotKeyForce") { connection.AutoHotKeyForce = ReadContentAsBool(content); }
            else if (curElem == "AutoHotKeyRestart") { connection.AutoHotKeyRestart = ReadContentAsBool(content); }
            else if (curElem == "AutomaticallyOpenTargetConnection") { connection.AutomaticallyOpenTargetConnection = ReadContentAsBool(content); }
            else if (curElem == "AvailableInDashboard") { connection.AvailableInDashboard = ReadContentAsBool(content); }
            else if (curElem == "CloseTargetConnectionAfterExecution") { connection.CloseTargetConnectionAfterExecution = ReadContentAsBool(content); }
            else if (curElem == "ControlUpIsSupported") { connection.ControlUpIsSupported = ReadContentAsBool(content); }
            else if (curElem == "ExecuteInPreviousWindow") { connection.ExecuteInPreviousWindow = ReadContentAsBool(content); }
            else if (curElem == "ForceRunAsAdministratorIfSupported") { connection.ForceRunAsAdministratorIfSupported = ReadContentAsBool(content); }
            else if (curElem == "ILOIsSupported") { connection.ILOIsSupported = ReadContentAsBool(content); }
            else if (curElem == "ILOSuppressScriptErrors") { connection.ILOSuppressScriptErrors = ReadContentAsBool(content); }
            else if (curElem == "IntelAMTIsSupported") { connection.IntelAMTIsSupported = ReadContentAsBool(content); }
            else if (curElem == "IntelAMTKVMPromptForCredentials") { connection.IntelAMTKVMPromptForCredentials = ReadContentAsBool(content); }
            else if (curElem == "IntelAMTKVMPromptForPassword") { connection.IntelAMTKVMPromptForPassword = ReadContentAsBool(content); }
            else if (curElem == "IntelAMTPromptForCredentials") { connection.IntelAMTPromptForCredentials = ReadContentAsBool(content); }
            else if (curElem == "KeepTemplateDomain") { connection.KeepTemplateDomain = ReadContentAsBool(content); }
            else if (curElem == "KeepTemplateHost") { connection.KeepTemplateHost = ReadContentAsBool(content); }
            else if (curElem == "KeepTemplatePassword") { connection.KeepTemplatePassword = ReadContentAsBool(content); }
            else if (curElem == "KeepTemplateUsername") { connection.KeepTemplateUsername = ReadContentAsBool(content); }
            else if (curElem == "OpenVPNBeforeExecutingTool") { connection.OpenVPNBeforeExecutingTool = ReadContentAsBool(content); }
            else if (curElem == "PromptForConfirmation") { connection.PromptForConfirmation = ReadContentAsBool(content); }
            else if (curElem == "PromptForCredentials") { connection.PromptForCredentials = ReadContentAsBool(content); }
            else if (curElem == "PromptForHost") { connection.PromptForHost = ReadContentAsBool(content); }
            else if (curElem == "RDCommanderIsSupported") { connection.RDCommanderIsSupported = ReadContentAsBool(content); }
            else if (curElem == "SpiceworksIsSupported") { connection.SpiceworksIsSupported = ReadContentAsBool(content); }
		}

		/// <summary>
		/// Sets an enum property of a ToolConnection by element name, using ReadContentAsEnum with
		/// the property's enum type. Several elements share one enum type: three use
		/// ToolCredentialSource and three use ConnectionDisplayMode. As with the Boolean parser, an
		/// unmatched name is read and dropped.
		/// </summary>
		private static void ParseToolConnectionEnum(ToolConnection connection, XmlReader reader)
		{
			string curElem = reader.Name;
            string content = reader.ReadElementContentAsString();

            if (curElem == "ApplicationToolConnectionType") { connection.ApplicationToolConnectionType = ReadContentAsEnum<ApplicationToolConnectionType>(content); }
            else if (curElem == "ConnectionType") { connection.ConnectionType = ReadContentAsEnum<SessionToolConnectionType>(content); }
            else if (curElem == "CredentialSource") { connection.CredentialSource = ReadContentAsEnum<ToolCredentialSource>(content); }
            else if (curElem == "DatabaseQueryExpectedResult") { connection.DatabaseQueryExpectedResult = ReadContentAsEnum<DatabaseQueryExpectedResultType>(content); }
            else if (curElem == "ExecutionMode") { connection.ExecutionMode = ReadContentAsEnum<ExecuteMacroScriptMode>(content); }
            else if (curElem == "ILODisplayMode") { connection.ILODisplayMode = ReadContentAsEnum<ConnectionDisplayMode>(content); }
            else if (curElem == "IntelAMTAuthMethodType") { connection.IntelAMTAuthMethodType = ReadContentAsEnum<IntelAMTAuthMethodType>(content); }
            else if (curElem == "IntelAMTCredentialSource") { connection.IntelAMTCredentialSource = ReadContentAsEnum<ToolCredentialSource>(content); }
            else if (curElem == "IntelAMTDisplayMode") { connection.IntelAMTDisplayMode = ReadContentAsEnum<ConnectionDisplayMode>(content); }
            else if (curElem == "IntelAMTKVMCredentialSource") { connection.IntelAMTKVMCredentialSource = ReadContentAsEnum<ToolCredentialSource>(content); }
            else if (curElem == "IntelAMTKVMDisplayMode") { connection.IntelAMTKVMDisplayMode = ReadContentAsEnum<ConnectionDisplayMode>(content); }
            else if (curElem == "IntelAMTKVMRedirectionType") { connection.IntelAMTKVMRedirectionType = ReadContentAsEnum<IntelAMTKVMRedirectionType>(content); }
            else if (curElem == "IntelAMTKVMVNCType") { connection.IntelAMTKVMVNCType = ReadContentAsEnum<VNCType>(content); }
            else if (curElem == "IntelAMTWebSecurityType") { connection.IntelAMTWebSecurityType = ReadContentAsEnum<IntelAMTWebSecurityType>(content); }
            else if (curElem == "ManagementMode") { connection.ManagementMode = ReadContentAsEnum<ConnectionManagementMode>(content); }
            else if (curElem == "Visibility") { connection.Visibility = ReadContentAsEnum<MacroScriptToolVisibility>(content); }
		}
	}
}
