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
			cb81e91085d9c3b14fa42b625788b4e59.Add(L.Conn_AutoExecute, ConnectionLoaderPropertyType.String);
			cb81e91085d9c3b14fa42b625788b4e59.Add(L.Conn_AutoExecuteCommand, ConnectionLoaderPropertyType.String);
			cb81e91085d9c3b14fa42b625788b4e59.Add(L.Conn_AutoLogoff, ConnectionLoaderPropertyType.String);
			cb81e91085d9c3b14fa42b625788b4e59.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			cb81e91085d9c3b14fa42b625788b4e59.Add(L.Conn_LocalCache, ConnectionLoaderPropertyType.Bool);
			cb81e91085d9c3b14fa42b625788b4e59.Add(L.Conn_Group, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region SSH Shell

		/// <summary>
		/// SSH shell settings; the authentication methods are kept as a string array and the port
		/// as an int.
		/// </summary>
		private static void FillSshShellProperties()
		{
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_Host, ConnectionLoaderPropertyType.String);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_Username, ConnectionLoaderPropertyType.String);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_Password, ConnectionLoaderPropertyType.String);
			// This key is typed Bool, whereas the key file's location is held separately as a
			// string below.
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_PrivateKeyFile, ConnectionLoaderPropertyType.Bool);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_SelectedCredentialID, ConnectionLoaderPropertyType.String);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_PrivateKeyFilePath, ConnectionLoaderPropertyType.String);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_AuthentificationMethods, ConnectionLoaderPropertyType.StringArray);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_Command, ConnectionLoaderPropertyType.String);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_Port, ConnectionLoaderPropertyType.Int);
			c2ed9bc1fca60d45d411fcd3141b51f01.Add(L.SSHShell_PuttySession, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Web Browser

		/// <summary>
		/// Web browser settings; the timeout is stored as a string, not an int.
		/// </summary>
		private static void FillWebBrowserProperties()
		{
			ce948c9c6887218f1b273c27fcb1e38b2.Add(L.WebBrowser_IECEIP, ConnectionLoaderPropertyType.Enum);
			ce948c9c6887218f1b273c27fcb1e38b2.Add(L.WebBrowser_Command, ConnectionLoaderPropertyType.String);
			ce948c9c6887218f1b273c27fcb1e38b2.Add(L.WebBrowser_Timeout, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region TN5250

		/// <summary>
		/// TN5250 settings. The port and working folder reuse keys named for VNC and external
		/// tools, so renaming those L members changes this table too.
		/// </summary>
		private static void FillTn5250Properties()
		{
			c6aee8cdca6e3c30ecc452f496e8290d5.Add(L.TN5250_Screen_Size, ConnectionLoaderPropertyType.Enum);
			c6aee8cdca6e3c30ecc452f496e8290d5.Add(L.TN5250_Code_Page, ConnectionLoaderPropertyType.String);
			c6aee8cdca6e3c30ecc452f496e8290d5.Add(L.TN5250_Autologin_SEV, ConnectionLoaderPropertyType.String);
			c6aee8cdca6e3c30ecc452f496e8290d5.Add(L.VNC_Port, ConnectionLoaderPropertyType.Int);
			c6aee8cdca6e3c30ecc452f496e8290d5.Add(L.ExternalTool_WorkingFolder, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Virtual Window

		private static void FillVirtualWindowProperties()
		{
			c7eed21a044449846d16e3949dc11962b.Add(L.VirtualWinMonitorCommand, ConnectionLoaderPropertyType.String);
			c7eed21a044449846d16e3949dc11962b.Add(L.VirtualWinCloseCommand, ConnectionLoaderPropertyType.String);
			c7eed21a044449846d16e3949dc11962b.Add(L.VirtualWinHasShowedUpCheckCommand, ConnectionLoaderPropertyType.String);
			c7eed21a044449846d16e3949dc11962b.Add(L.VirtualWindowHandleName, ConnectionLoaderPropertyType.String);
			c7eed21a044449846d16e3949dc11962b.Add(L.SSHShell_Command, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region RDP

		/// <summary>
		/// RDP settings. The password is held as a byte array rather than text, and the window
		/// position is a Complex value.
		/// </summary>
		private static void FillRdpProperties()
		{
			c0e29811549226899521f13824a28d841.Add(L.SSHShell_Host, ConnectionLoaderPropertyType.String);
			c0e29811549226899521f13824a28d841.Add(L.RDP_Password, ConnectionLoaderPropertyType.ByteArray);
			c0e29811549226899521f13824a28d841.Add(L.RDP_Username, ConnectionLoaderPropertyType.String);
			c0e29811549226899521f13824a28d841.Add(L.RDP_Domain, ConnectionLoaderPropertyType.String);
			c0e29811549226899521f13824a28d841.Add(L.RDP_WindowPosition, ConnectionLoaderPropertyType.Complex);
			c0e29811549226899521f13824a28d841.Add(L.RDP_WindowType, ConnectionLoaderPropertyType.Enum);
			c0e29811549226899521f13824a28d841.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			// The screen width here reuses a key named for ICA.
			c0e29811549226899521f13824a28d841.Add(L.ICA_LogonScreenWidth, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region Host

		/// <summary>
		/// The host table is the host-and-port table minus the port; a change to the shared keys
		/// belongs in both.
		/// </summary>
		private static void FillHostProperties()
		{
			c1cf1eed1d1d95e6e16ed11b464d7b472.Add(L.VNC_PasswordCleanText, ConnectionLoaderPropertyType.String);
			c1cf1eed1d1d95e6e16ed11b464d7b472.Add(L.VNC_Host, ConnectionLoaderPropertyType.String);
			c1cf1eed1d1d95e6e16ed11b464d7b472.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
		}

		private static void FillHostPortProperties()
		{
			cc061ef0a696200b8b70dd7dc1f57fcda.Add(L.VNC_PasswordCleanText, ConnectionLoaderPropertyType.String);
			cc061ef0a696200b8b70dd7dc1f57fcda.Add(L.VNC_Host, ConnectionLoaderPropertyType.String);
			cc061ef0a696200b8b70dd7dc1f57fcda.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			cc061ef0a696200b8b70dd7dc1f57fcda.Add(L.SSHShell_Port, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region ICA

		/// <summary>
		/// The ICA and ICA-over-SSH tables list the same three keys; keep them matching when one
		/// changes.
		/// </summary>
		private static void FillIcaProperties()
		{
			c499c494e8f4a2c38709e167d28dfce07.Add(L.ICA_WindowsType, ConnectionLoaderPropertyType.Enum);
			c499c494e8f4a2c38709e167d28dfce07.Add(L.ICA_LogonScreenSize, ConnectionLoaderPropertyType.Enum);
			c499c494e8f4a2c38709e167d28dfce07.Add(L.ICA_TCPBROWSEADRESS, ConnectionLoaderPropertyType.String);
		}

		private static void FillIcaSshProperties()
		{
			cb71ec1040023b3f0a333282e4815fae1.Add(L.ICA_WindowsType, ConnectionLoaderPropertyType.Enum);
			cb71ec1040023b3f0a333282e4815fae1.Add(L.ICA_LogonScreenSize, ConnectionLoaderPropertyType.Enum);
			cb71ec1040023b3f0a333282e4815fae1.Add(L.ICA_TCPBROWSEADRESS, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Gateway

		/// <summary>
		/// Gateway settings carry both a gateway port and a plain RDP port as ints.
		/// </summary>
		private static void FillGatewayProperties()
		{
			cc06e5adecbae87caf6889cecd70486c4.Add(L.RDP_GatewayHost, ConnectionLoaderPropertyType.String);
			cc06e5adecbae87caf6889cecd70486c4.Add(L.RDP_GatewayPort, ConnectionLoaderPropertyType.Int);
			cc06e5adecbae87caf6889cecd70486c4.Add(L.VNC_Host, ConnectionLoaderPropertyType.String);
			cc06e5adecbae87caf6889cecd70486c4.Add(L.RDP_ScreenSize, ConnectionLoaderPropertyType.Enum);
			cc06e5adecbae87caf6889cecd70486c4.Add(L.RDP_WindowSize, ConnectionLoaderPropertyType.String);
			cc06e5adecbae87caf6889cecd70486c4.Add(L.RDP_Port, ConnectionLoaderPropertyType.Int);
		}

		#endregion

		#region PUTTY

		/// <summary>
		/// PuTTY settings mix PuTTY, VNC and SSH keys; the two command keys are separate entries
		/// and both are kept.
		/// </summary>
		private static void FillPuttyProperties()
		{
			c727626ebc066040665c012a944f2beb8.Add(L.Putty_AutoLogin, ConnectionLoaderPropertyType.Bool);
			c727626ebc066040665c012a944f2beb8.Add(L.Putty_Session, ConnectionLoaderPropertyType.String);
			c727626ebc066040665c012a944f2beb8.Add(L.VNC_ColorSpace, ConnectionLoaderPropertyType.String);
			c727626ebc066040665c012a944f2beb8.Add(L.VNC_VNCPasswordCleanText, ConnectionLoaderPropertyType.String);
			c727626ebc066040665c012a944f2beb8.Add(L.VNC_DisplayScaling, ConnectionLoaderPropertyType.String);
			c727626ebc066040665c012a944f2beb8.Add(L.VNC_TightOption, ConnectionLoaderPropertyType.Enum);
			c727626ebc066040665c012a944f2beb8.Add(L.SSHShell_Username, ConnectionLoaderPropertyType.String);
			c727626ebc066040665c012a944f2beb8.Add(L.Putty_PortableMode, ConnectionLoaderPropertyType.Bool);
			c727626ebc066040665c012a944f2beb8.Add(L.SSHShell_Command, ConnectionLoaderPropertyType.String);
			c727626ebc066040665c012a944f2beb8.Add(L.Putty_Command, ConnectionLoaderPropertyType.String);
		}

		#endregion

		#region Telnet

		/// <summary>
		/// Telnet has the longest table; the backspace key is an Enum, while the prompts and
		/// responses are plain strings.
		/// </summary>
		private static void FillTelnetProperties()
		{
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_Command, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_Script, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_Port, ConnectionLoaderPropertyType.Int);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_BackspaceSendsControlH, ConnectionLoaderPropertyType.Bool);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_UseCRLF, ConnectionLoaderPropertyType.Bool);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Conn_Color, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_Responses, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_LoginPrompt, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_PromptResponses, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_UseCustomPrompt, ConnectionLoaderPropertyType.Bool);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_Data, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_PasswordPrompt, ConnectionLoaderPropertyType.String);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_AskUsernameAndPassword, ConnectionLoaderPropertyType.Bool);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_SendUsernameWithLogin, ConnectionLoaderPropertyType.Bool);
			c2eba5341bccf06c1f26c2af38a2b06b0.Add(L.Telnet_BackSpaceKey, ConnectionLoaderPropertyType.Enum);
		}

		#endregion

		#region PlayList

		/// <summary>
		/// Playlist settings store the two gateway keys as Guids, not as text.
		/// </summary>
		private static void FillPlayListProperties()
		{
			cc65cc9ab8f0296935280974c0d51c447.Add(L.RDP_GatewayUsername, ConnectionLoaderPropertyType.Guid);
			cc65cc9ab8f0296935280974c0d51c447.Add(L.RDP_GatewayPassword, ConnectionLoaderPropertyType.Guid);
			cc65cc9ab8f0296935280974c0d51c447.Add(L.RDP_BalancerLoadToken, ConnectionLoaderPropertyType.String);
			cc65cc9ab8f0296935280974c0d51c447.Add(L.ExternalTool_ScriptType, ConnectionLoaderPropertyType.Enum);
		}

		#endregion
	}
}
