/*
 * Builds the lookup tables that tell the connection loader which setting keys each connection kind
 * may carry and which ConnectionLoaderPropertyType each stored value is read as. Every Fill method
 * writes into exactly one static table of this partial class and touches no other state, so a
 * table holds nothing until its Fill method has run. Several keys appear in more than one table
 * (Conn_Color, SSHShell_Command, VNC_Host and others), and in each of these tables a shared key is
 * registered with the same type. Changing a key's type in one table therefore does not change it
 * in the others.
 */
using System;

using Daldevel.ImportExport;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		#region Sessions

		/// <summary>
		/// Each Fill method registers the setting keys one connection kind may carry, each with the
		/// type its stored value is read as. Keys are CommandSettingNames members, and one kind may reuse keys named
		/// after another protocol.
		/// </summary>
		private static void FillSessionProperties()
		{
			// The Sessions table reads every key as text except Conn_LocalCache, which is read as
			// a Bool.
			s_webCustomAutoFillHtmlItemProperties.Add(CommandSettingNames.Conn_AutoExecute, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(CommandSettingNames.Conn_AutoExecuteCommand, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(CommandSettingNames.Conn_AutoLogoff, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(CommandSettingNames.Conn_Color, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(CommandSettingNames.Conn_LocalCache, ConnectionLoaderPropertyType.Bool);
			s_webCustomAutoFillHtmlItemProperties.Add(CommandSettingNames.Conn_Group, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region SSH Shell

		/// <summary>
		/// SSH shell settings. Authentication details and the command are text, with three
		/// exceptions shown below.
		/// </summary>
		private static void FillSshShellProperties()
		{
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_Host, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_Username, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_Password, ConnectionLoaderPropertyType.String);
			// The private key file key holds only a Bool flag, read as Bool. The path itself is
			// the separate SSHShell_PrivateKeyFilePath key, read as a String.
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_PrivateKeyFile, ConnectionLoaderPropertyType.Bool);
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_SelectedCredentialID, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_PrivateKeyFilePath, ConnectionLoaderPropertyType.String);
			// Read as a StringArray, so this key holds several authentication methods rather than
			// one value.
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_AuthentificationMethods, ConnectionLoaderPropertyType.StringArray);
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_Command, ConnectionLoaderPropertyType.String);
			// The only numeric key in the SSH table. The Host Port table registers the same key as
			// an Int too.
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_Port, ConnectionLoaderPropertyType.Int);
			s_passwordListItemProperties.Add(CommandSettingNames.SSHShell_PuttySession, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Web Browser

		/// <summary>
		/// Web browser settings. The embedding mode is an Enum, while the timeout is read as a
		/// String rather than a number.
		/// </summary>
		private static void FillWebBrowserProperties()
		{
			s_dataEntryConnectionTypeInfoProperties.Add(CommandSettingNames.WebBrowser_IECEIP, ConnectionLoaderPropertyType.Enum);
			s_dataEntryConnectionTypeInfoProperties.Add(CommandSettingNames.WebBrowser_Command, ConnectionLoaderPropertyType.String);
			s_dataEntryConnectionTypeInfoProperties.Add(CommandSettingNames.WebBrowser_Timeout, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region TN5250

		/// <summary>
		/// TN5250 settings. The port and working folder reuse keys named for VNC and external
		/// tools, so renaming those CommandSettingNames members changes this table too.
		/// </summary>
		private static void FillTn5250Properties()
		{
			// Screen size is read as an Enum. Code page and the autologin value stay text.
			s_dataReportParameterProperties.Add(CommandSettingNames.TN5250_Screen_Size, ConnectionLoaderPropertyType.Enum);
			s_dataReportParameterProperties.Add(CommandSettingNames.TN5250_Code_Page, ConnectionLoaderPropertyType.String);
			s_dataReportParameterProperties.Add(CommandSettingNames.TN5250_Autologin_SEV, ConnectionLoaderPropertyType.String);
			s_dataReportParameterProperties.Add(CommandSettingNames.VNC_Port, ConnectionLoaderPropertyType.Int);
			s_dataReportParameterProperties.Add(CommandSettingNames.ExternalTool_WorkingFolder, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Virtual Window

		private static void FillVirtualWindowProperties()
		{
			// Virtual window settings are all read as text commands or names.
			s_passwordHistoryProperties.Add(CommandSettingNames.VirtualWinMonitorCommand, ConnectionLoaderPropertyType.String);
			s_passwordHistoryProperties.Add(CommandSettingNames.VirtualWinCloseCommand, ConnectionLoaderPropertyType.String);
			s_passwordHistoryProperties.Add(CommandSettingNames.VirtualWinHasShowedUpCheckCommand, ConnectionLoaderPropertyType.String);
			s_passwordHistoryProperties.Add(CommandSettingNames.VirtualWindowHandleName, ConnectionLoaderPropertyType.String);
			// Reuses the SSH shell command key with the same String type, so both tables hold a
			// command value under one key.
			s_passwordHistoryProperties.Add(CommandSettingNames.SSHShell_Command, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region RDP

		/// <summary>
		/// RDP settings. This table mixes key families: it takes its host from the SSH shell key
		/// and its logon width from an ICA key.
		/// </summary>
		private static void FillRdpProperties()
		{
			s_connectionPlayListProperties.Add(CommandSettingNames.SSHShell_Host, ConnectionLoaderPropertyType.String);
			// The RDP password is read as a ByteArray. The Host tables read their VNC password key
			// as plain String text.
			s_connectionPlayListProperties.Add(CommandSettingNames.RDP_Password, ConnectionLoaderPropertyType.ByteArray);
			s_connectionPlayListProperties.Add(CommandSettingNames.RDP_Username, ConnectionLoaderPropertyType.String);
			s_connectionPlayListProperties.Add(CommandSettingNames.RDP_Domain, ConnectionLoaderPropertyType.String);
			// Window position is the only Complex entry in these tables, so its value is read as a
			// structured object rather than a scalar.
			s_connectionPlayListProperties.Add(CommandSettingNames.RDP_WindowPosition, ConnectionLoaderPropertyType.Complex);
			s_connectionPlayListProperties.Add(CommandSettingNames.RDP_WindowType, ConnectionLoaderPropertyType.Enum);
			s_connectionPlayListProperties.Add(CommandSettingNames.Conn_Color, ConnectionLoaderPropertyType.String);
			// An ICA key read as an Int here. It sits in the RDP table next to the RDP window
			// keys.
			s_connectionPlayListProperties.Add(CommandSettingNames.ICA_LogonScreenWidth, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region Host

		/// <summary>
		/// The Host table holds a clear-text password, a host name and a colour, all read as
		/// String.
		/// </summary>
		private static void FillHostProperties()
		{
			s_handbookStyleSheetProperties.Add(CommandSettingNames.VNC_PasswordCleanText, ConnectionLoaderPropertyType.String);
			s_handbookStyleSheetProperties.Add(CommandSettingNames.VNC_Host, ConnectionLoaderPropertyType.String);
			s_handbookStyleSheetProperties.Add(CommandSettingNames.Conn_Color, ConnectionLoaderPropertyType.String);
		}

		/// <summary>
		/// Registers the same three keys and types as FillHostProperties in a separate table, plus
		/// an Int port taken from the SSH shell key. A change to one Host table is not applied to
		/// the other.
		/// </summary>
		private static void FillHostPortProperties()
		{
			s_handbookTemplateProperties.Add(CommandSettingNames.VNC_PasswordCleanText, ConnectionLoaderPropertyType.String);
			s_handbookTemplateProperties.Add(CommandSettingNames.VNC_Host, ConnectionLoaderPropertyType.String);
			s_handbookTemplateProperties.Add(CommandSettingNames.Conn_Color, ConnectionLoaderPropertyType.String);
			s_handbookTemplateProperties.Add(CommandSettingNames.SSHShell_Port, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region ICA

		/// <summary>
		/// ICA settings. The window type and logon screen size are Enums, and the browse address is
		/// text.
		/// </summary>
		private static void FillIcaProperties()
		{
			s_dataSourcePermissionProperties.Add(CommandSettingNames.ICA_WindowsType, ConnectionLoaderPropertyType.Enum);
			s_dataSourcePermissionProperties.Add(CommandSettingNames.ICA_LogonScreenSize, ConnectionLoaderPropertyType.Enum);
			s_dataSourcePermissionProperties.Add(CommandSettingNames.ICA_TCPBROWSEADRESS, ConnectionLoaderPropertyType.String);
		}

		/// <summary>
		/// Registers exactly the same three ICA keys and types as FillIcaProperties, but into its
		/// own table. The two must be edited separately to stay alike.
		/// </summary>
		private static void FillIcaSshProperties()
		{
			s_connectionPermissionProperties.Add(CommandSettingNames.ICA_WindowsType, ConnectionLoaderPropertyType.Enum);
			s_connectionPermissionProperties.Add(CommandSettingNames.ICA_LogonScreenSize, ConnectionLoaderPropertyType.Enum);
			s_connectionPermissionProperties.Add(CommandSettingNames.ICA_TCPBROWSEADRESS, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Gateway

		/// <summary>
		/// Gateway settings. Host names and the window size are String, ports are Int and the
		/// screen size is an Enum.
		/// </summary>
		private static void FillGatewayProperties()
		{
			s_portForwardProperties.Add(CommandSettingNames.RDP_GatewayHost, ConnectionLoaderPropertyType.String);
			s_portForwardProperties.Add(CommandSettingNames.RDP_GatewayPort, ConnectionLoaderPropertyType.Int);
			// The gateway table takes its host from the VNC host key, alongside the RDP gateway
			// keys.
			s_portForwardProperties.Add(CommandSettingNames.VNC_Host, ConnectionLoaderPropertyType.String);
			s_portForwardProperties.Add(CommandSettingNames.RDP_ScreenSize, ConnectionLoaderPropertyType.Enum);
			s_portForwardProperties.Add(CommandSettingNames.RDP_WindowSize, ConnectionLoaderPropertyType.String);
			s_portForwardProperties.Add(CommandSettingNames.RDP_Port, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region PUTTY

		/// <summary>
		/// PuTTY settings. Two keys are Bool flags (auto login and portable mode). The rest are
		/// text, apart from one Enum.
		/// </summary>
		private static void FillPuttyProperties()
		{
			s_credentialModeInfoProperties.Add(CommandSettingNames.Putty_AutoLogin, ConnectionLoaderPropertyType.Bool);
			s_credentialModeInfoProperties.Add(CommandSettingNames.Putty_Session, ConnectionLoaderPropertyType.String);
			// The VNC keys in this table (colour space, clear-text password, display scaling and
			// the tight option) are read as shown. Only VNC_TightOption is an Enum.
			s_credentialModeInfoProperties.Add(CommandSettingNames.VNC_ColorSpace, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(CommandSettingNames.VNC_VNCPasswordCleanText, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(CommandSettingNames.VNC_DisplayScaling, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(CommandSettingNames.VNC_TightOption, ConnectionLoaderPropertyType.Enum);
			s_credentialModeInfoProperties.Add(CommandSettingNames.SSHShell_Username, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(CommandSettingNames.Putty_PortableMode, ConnectionLoaderPropertyType.Bool);
			s_credentialModeInfoProperties.Add(CommandSettingNames.SSHShell_Command, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(CommandSettingNames.Putty_Command, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Telnet

		/// <summary>
		/// Telnet has the largest table. It holds prompts, responses and script text as String, the
		/// port as Int and behaviour switches as Bool.
		/// </summary>
		private static void FillTelnetProperties()
		{
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_Command, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_Script, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_Port, ConnectionLoaderPropertyType.Int);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_BackspaceSendsControlH, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_UseCRLF, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Conn_Color, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_Responses, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_LoginPrompt, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_PromptResponses, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_UseCustomPrompt, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_Data, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_PasswordPrompt, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_AskUsernameAndPassword, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_SendUsernameWithLogin, ConnectionLoaderPropertyType.Bool);
			// The backspace key choice is read as an Enum. It is separate from the Bool
			// Telnet_BackspaceSendsControlH flag registered above.
			s_vpnConnectionCommandProperties.Add(CommandSettingNames.Telnet_BackSpaceKey, ConnectionLoaderPropertyType.Enum);
		}

		#endregion

		#region PlayList

		/// <summary>
		/// Play list settings. One key is read as String and one as an Enum.
		/// </summary>
		private static void FillPlayListProperties()
		{
			// Both gateway credential keys are read as Guid values here, not as text.
			s_connectionPlayListItemProperties.Add(CommandSettingNames.RDP_GatewayUsername, ConnectionLoaderPropertyType.Guid);
			s_connectionPlayListItemProperties.Add(CommandSettingNames.RDP_GatewayPassword, ConnectionLoaderPropertyType.Guid);
			s_connectionPlayListItemProperties.Add(CommandSettingNames.RDP_BalancerLoadToken, ConnectionLoaderPropertyType.String);
			s_connectionPlayListItemProperties.Add(CommandSettingNames.ExternalTool_ScriptType, ConnectionLoaderPropertyType.Enum);
		}

		#endregion
	}
}
