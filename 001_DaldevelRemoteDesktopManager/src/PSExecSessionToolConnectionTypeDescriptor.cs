/*
 * Describes the PSExec session tool type. It registers one installation path entry with no default
 * folder and defaults its visibility to containers. Its quick script message always uses shell
 * execute and keeps the window open. The message copies the command line, admin flag and working
 * directory from the connection.
 */
using System;
using Daldevel.RemoteDesktopManager.Containers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class PSExecSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public const string APPLICATION_NAME = "PSExec";
		public const string APPLICATION_FILE_NAME = "psexec.exe";

		public PSExecSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_PSExec, SessionToolConnectionType.PSExec, SvgNames.PSExec)
		{
			// The empty default folder leaves the location to be found elsewhere. The
			// semicolon-separated list names psexec64.exe ahead of psexec.exe as accepted file
			// names.
			InstallationPathInfoList.Add(new InstallationPathInfo(String.Empty, "Any", Daldevel.RemoteDesktopManager.ConnectionType.SessionTool, "psexec.exe", String.Empty, @"*", @"psexec64.exe;psexec.exe", String.Empty, @"Psexec utility executes Windows programs on remote Windows computers", SvgNames.PSExec, false));
			DefaultVisibility = MacroScriptToolVisibility.Container;
		}

		public override bool IsQuickScriptSupported => true;

		public override BaseSessionToolRunner CreateRunner()
		{
			return null;
		}

		public override QuickScriptMessage GetQuickScriptMessage(Connection connection)
		{
			var quickScriptMessage = new QuickScriptMessage {Type = QuickScriptMessage.QuickScriptMessageType.ShellExecute};



			quickScriptMessage.CommandLine = connection.CommandLine;
			quickScriptMessage.RunAsAdministrator = connection.Cmd.RunAsAdministrator;

			// The default working directory is used exactly when the connection has none of its
			// own. The empty value is still copied below.
			quickScriptMessage.UseDefaultWorkingDirectory = string.IsNullOrEmpty(connection.CommandLineWorkingDirectory);
			quickScriptMessage.WorkingDirectory = connection.CommandLineWorkingDirectory;
			quickScriptMessage.KeepOpen = true;
			return quickScriptMessage;
		}
	}
}
