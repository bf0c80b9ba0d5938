/*
 * Describes the AutoIt session tool type. It passes its display name, enum value and icon to the
 * base descriptor and registers a single installation path entry for AutoIt3.exe under Program
 * Files. CreateRunner returns null.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class AutoITSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public const string APPLICATION_NAME = "AutoIt3";
		public const string APPLICATION_FILE_NAME = "AutoIt3.exe";


		public AutoITSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_AutoIT, SessionToolConnectionType.AutoIT, SvgNames.AutoIT)
		{

			// The default folder is the Program Files path plus an AutoIt3 subfolder.
			InstallationPathInfoList.Add(new InstallationPathInfo(String.Empty, "Any", Daldevel.RemoteDesktopManager.ConnectionType.SessionTool, "AutoIt3.exe", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\AutoIt3", @"*", @"AutoIt3.exe", string.Empty, "Install AutoIt", SvgNames.AutoIT, false));
		}

		public override BaseSessionToolRunner CreateRunner()
		{
			return null;
		}
	}
}
