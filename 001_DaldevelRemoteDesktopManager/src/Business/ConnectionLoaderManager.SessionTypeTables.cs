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
		/// type its stored value is read as. Keys are L members, and one kind may reuse keys named
		/// after another protocol.
		/// </summary>
		private static void FillSessionProperties()
		{
			// If the dictionaries are standard Dictionary instances, Add throws on a duplicate
			// key, so each key may appear only once per table and each Fill method may run only
			// once.
			s_webCustomAutoFillHtmlItemProperties.Add(L.Conn_AutoExecute, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(L.Conn_AutoExecuteCommand, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(L.Conn_AutoLogoff, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			s_webCustomAutoFillHtmlItemProperties.Add(L.Conn_LocalCache, ConnectionLoaderPropertyType.Bool);
			s_webCustomAutoFillHtmlItemProperties.Add(L.Conn_Group, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region SSH Shell

		/// <summary>
		/// SSH shell settings; the authentication methods are kept as a string array and the port
		/// as an int.
		/// </summary>
		private static void FillSshShellProperties()
		{
			s_passwordListItemProperties.Add(L.SSHShell_Host, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(L.SSHShell_Username, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(L.SSHShell_Password, ConnectionLoaderPropertyType.String);
			// This key is typed Bool, whereas the key file's location is held separately as a
			// string below.
			s_passwordListItemProperties.Add(L.SSHShell_PrivateKeyFile, ConnectionLoaderPropertyType.Bool);
			s_passwordListItemProperties.Add(L.SSHShell_SelectedCredentialID, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(L.SSHShell_PrivateKeyFilePath, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(L.SSHShell_AuthentificationMethods, ConnectionLoaderPropertyType.StringArray);
			s_passwordListItemProperties.Add(L.SSHShell_Command, ConnectionLoaderPropertyType.String);
			s_passwordListItemProperties.Add(L.SSHShell_Port, ConnectionLoaderPropertyType.Int);
			s_passwordListItemProperties.Add(L.SSHShell_PuttySession, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Web Browser

		/// <summary>
		/// Web browser settings; the timeout is stored as a string, not an int.
		/// </summary>
		private static void FillWebBrowserProperties()
		{
			s_dataEntryConnectionTypeInfoProperties.Add(L.WebBrowser_IECEIP, ConnectionLoaderPropertyType.Enum);
			s_dataEntryConnectionTypeInfoProperties.Add(L.WebBrowser_Command, ConnectionLoaderPropertyType.String);
			s_dataEntryConnectionTypeInfoProperties.Add(L.WebBrowser_Timeout, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region TN5250

		/// <summary>
		/// TN5250 settings. The port and working folder reuse keys named for VNC and external
		/// tools, so renaming those L members changes this table too.
		/// </summary>
		private static void FillTn5250Properties()
		{
			s_dataReportParameterProperties.Add(L.TN5250_Screen_Size, ConnectionLoaderPropertyType.Enum);
			s_dataReportParameterProperties.Add(L.TN5250_Code_Page, ConnectionLoaderPropertyType.String);
			s_dataReportParameterProperties.Add(L.TN5250_Autologin_SEV, ConnectionLoaderPropertyType.String);
			s_dataReportParameterProperties.Add(L.VNC_Port, ConnectionLoaderPropertyType.Int);
			s_dataReportParameterProperties.Add(L.ExternalTool_WorkingFolder, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Virtual Window

		private static void FillVirtualWindowProperties()
		{
			s_passwordHistoryProperties.Add(L.VirtualWinMonitorCommand, ConnectionLoaderPropertyType.String);
			s_passwordHistoryProperties.Add(L.VirtualWinCloseCommand, ConnectionLoaderPropertyType.String);
			s_passwordHistoryProperties.Add(L.VirtualWinHasShowedUpCheckCommand, ConnectionLoaderPropertyType.String);
			s_passwordHistoryProperties.Add(L.VirtualWindowHandleName, ConnectionLoaderPropertyType.String);
			s_passwordHistoryProperties.Add(L.SSHShell_Command, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region RDP

		/// <summary>
		/// RDP settings. The password is held as a byte array rather than text, and the window
		/// position is a Complex value.
		/// </summary>
		private static void FillRdpProperties()
		{
			s_connectionPlayListProperties.Add(L.SSHShell_Host, ConnectionLoaderPropertyType.String);
			s_connectionPlayListProperties.Add(L.RDP_Password, ConnectionLoaderPropertyType.ByteArray);
			s_connectionPlayListProperties.Add(L.RDP_Username, ConnectionLoaderPropertyType.String);
			s_connectionPlayListProperties.Add(L.RDP_Domain, ConnectionLoaderPropertyType.String);
			s_connectionPlayListProperties.Add(L.RDP_WindowPosition, ConnectionLoaderPropertyType.Complex);
			s_connectionPlayListProperties.Add(L.RDP_WindowType, ConnectionLoaderPropertyType.Enum);
			s_connectionPlayListProperties.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			// The screen width here reuses a key named for ICA.
			s_connectionPlayListProperties.Add(L.ICA_LogonScreenWidth, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region Host

		/// <summary>
		/// The host table is the host-and-port table minus the port; a change to the shared keys
		/// belongs in both.
		/// </summary>
		private static void FillHostProperties()
		{
			s_handbookStyleSheetProperties.Add(L.VNC_PasswordCleanText, ConnectionLoaderPropertyType.String);
			s_handbookStyleSheetProperties.Add(L.VNC_Host, ConnectionLoaderPropertyType.String);
			s_handbookStyleSheetProperties.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
		}

		private static void FillHostPortProperties()
		{
			s_handbookTemplateProperties.Add(L.VNC_PasswordCleanText, ConnectionLoaderPropertyType.String);
			s_handbookTemplateProperties.Add(L.VNC_Host, ConnectionLoaderPropertyType.String);
			s_handbookTemplateProperties.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			s_handbookTemplateProperties.Add(L.SSHShell_Port, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region ICA

		/// <summary>
		/// The ICA and ICA-over-SSH tables list the same three keys; keep them matching when one
		/// changes.
		/// </summary>
		private static void FillIcaProperties()
		{
			s_dataSourcePermissionProperties.Add(L.ICA_WindowsType, ConnectionLoaderPropertyType.Enum);
			s_dataSourcePermissionProperties.Add(L.ICA_LogonScreenSize, ConnectionLoaderPropertyType.Enum);
			s_dataSourcePermissionProperties.Add(L.ICA_TCPBROWSEADRESS, ConnectionLoaderPropertyType.String);
		}

		private static void FillIcaSshProperties()
		{
			s_connectionPermissionProperties.Add(L.ICA_WindowsType, ConnectionLoaderPropertyType.Enum);
			s_connectionPermissionProperties.Add(L.ICA_LogonScreenSize, ConnectionLoaderPropertyType.Enum);
			s_connectionPermissionProperties.Add(L.ICA_TCPBROWSEADRESS, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Gateway

		/// <summary>
		/// Gateway settings carry both a gateway port and a plain RDP port as ints.
		/// </summary>
		private static void FillGatewayProperties()
		{
			s_portForwardProperties.Add(L.RDP_GatewayHost, ConnectionLoaderPropertyType.String);
			s_portForwardProperties.Add(L.RDP_GatewayPort, ConnectionLoaderPropertyType.Int);
			s_portForwardProperties.Add(L.VNC_Host, ConnectionLoaderPropertyType.String);
			s_portForwardProperties.Add(L.RDP_ScreenSize, ConnectionLoaderPropertyType.Enum);
			s_portForwardProperties.Add(L.RDP_WindowSize, ConnectionLoaderPropertyType.String);
			s_portForwardProperties.Add(L.RDP_Port, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region PUTTY

		/// <summary>
		/// PuTTY settings mix PuTTY, VNC and SSH keys; the two command keys are separate entries
		/// and both are kept.
		/// </summary>
		private static void FillPuttyProperties()
		{
			s_credentialModeInfoProperties.Add(L.Putty_AutoLogin, ConnectionLoaderPropertyType.Bool);
			s_credentialModeInfoProperties.Add(L.Putty_Session, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(L.VNC_ColorSpace, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(L.VNC_VNCPasswordCleanText, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(L.VNC_DisplayScaling, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(L.VNC_TightOption, ConnectionLoaderPropertyType.Enum);
			s_credentialModeInfoProperties.Add(L.SSHShell_Username, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(L.Putty_PortableMode, ConnectionLoaderPropertyType.Bool);
			s_credentialModeInfoProperties.Add(L.SSHShell_Command, ConnectionLoaderPropertyType.String);
			s_credentialModeInfoProperties.Add(L.Putty_Command, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Telnet

		/// <summary>
		/// Telnet has the longest table; the backspace key is an Enum, while the prompts and
		/// responses are plain strings.
		/// </summary>
		private static void FillTelnetProperties()
		{
			s_vpnConnectionCommandProperties.Add(L.Telnet_Command, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_Script, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_Port, ConnectionLoaderPropertyType.Int);
			s_vpnConnectionCommandProperties.Add(L.Telnet_BackspaceSendsControlH, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(L.Telnet_UseCRLF, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_Responses, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_LoginPrompt, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_PromptResponses, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_UseCustomPrompt, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(L.Telnet_Data, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_PasswordPrompt, ConnectionLoaderPropertyType.String);
			s_vpnConnectionCommandProperties.Add(L.Telnet_AskUsernameAndPassword, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(L.Telnet_SendUsernameWithLogin, ConnectionLoaderPropertyType.Bool);
			s_vpnConnectionCommandProperties.Add(L.Telnet_BackSpaceKey, ConnectionLoaderPropertyType.Enum);
		}

		#endregion

		#region PlayList

		/// <summary>
		/// Playlist settings store the two gateway keys as Guids, not as text.
		/// </summary>
		private static void FillPlayListProperties()
		{
			s_connectionPlayListItemProperties.Add(L.RDP_GatewayUsername, ConnectionLoaderPropertyType.Guid);
			s_connectionPlayListItemProperties.Add(L.RDP_GatewayPassword, ConnectionLoaderPropertyType.Guid);
			s_connectionPlayListItemProperties.Add(L.RDP_BalancerLoadToken, ConnectionLoaderPropertyType.String);
			s_connectionPlayListItemProperties.Add(L.ExternalTool_ScriptType, ConnectionLoaderPropertyType.Enum);
		}

		#endregion
	}
}
