/*
 * Describes the AutoHotKey session tool type. The constructor gives the base descriptor its
 * localized display name, enum value and icon, then registers one installation path entry that
 * points to an AutoHotkey folder under Program Files. CreateRunner supplies no runner object.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class AutoHotKeySessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public const string APPLICATION_NAME = "AutoHotKey";
		public const string APPLICATION_FILE_NAME = "AutoHotKey.exe";

		public AutoHotKeySessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_AutoHotKey, SessionToolConnectionType.AutoHotKey, SvgNames.AutoHotKey)
		{
			// The default folder is built by appending a backslash and the folder name to the
			// Program Files path. The entry's own icon matches the descriptor's icon.
			InstallationPathInfoList.Add(new InstallationPathInfo(String.Empty, "Any", Daldevel.RemoteDesktopManager.ConnectionType.SessionTool, "AutoHotKey.exe", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\AutoHotkey", "*", "AutoHotkey.exe", string.Empty, "AutoHotky utility to automate any Windows application", SvgNames.AutoHotKey, false));
		}

		public override BaseSessionToolRunner CreateRunner()
		{
			return null;
		}
	}
}
