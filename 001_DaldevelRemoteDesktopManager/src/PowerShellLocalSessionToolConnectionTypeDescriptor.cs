/*
 * Describes the local PowerShell session tool and builds its shell-execute quick script message.
 * The command becomes the script text by default. If it parses as a file reference to an existing
 * file after variable expansion, the file's contents replace it. Otherwise an embedded script,
 * when enabled, takes its place. Admin, no-exit and working-directory settings are then copied
 * over.
 */
using System;
using System.IO;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class PowerShellLocalSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public const string APPLICATION_NAME = "PowerShell";
		public const string APPLICATION_FILE_NAME = "powershell.exe";

		public PowerShellLocalSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_PowerShellLocal, SessionToolConnectionType.PowerShellLocal, SvgNames.PowerShell)
		{
		}

		public override bool IsQuickScriptSupported => true;

		public override BaseSessionToolRunner CreateRunner()
		{
			return null;
		}

		public override QuickScriptMessage GetQuickScriptMessage(Connection connection)
		{
			var message = new QuickScriptMessage();
			message.Type = QuickScriptMessage.QuickScriptMessageType.ShellExecute;

			var commandLine = connection.PowerShell.Command;
			// Set before parsing so the raw command remains when the parsed file path does not
			// exist.
			message.CommandLine = commandLine;

			var arguments = string.Empty;

			// The embedded script is considered only when the command does not parse as a file
			// reference. A parsed file that is missing leaves the raw command rather than falling
			// back to the embedded script.
			if (ParseCommandLine("file", ref commandLine, ref arguments))
			{
				var expandedPath = VariableManager.ExpandVariables(commandLine);
				if (File.Exists(expandedPath))
				{
					var str = File.ReadAllText(expandedPath);
					message.CommandLine = str;
				}
			}
			else
			{
				if (connection.PowerShell.IsEmbeddedScript)
				{
					message.CommandLine = connection.PowerShell.EmbeddedScript;
				}
			}

			message.Arguments = arguments;

			message.RunAsAdministrator = connection.PowerShell.RunAsAdministrator;
			message.KeepOpen = connection.PowerShell.NoExit;
			// An empty or null working directory switches to the default one.
			message.UseDefaultWorkingDirectory = String.IsNullOrEmpty(connection.CommandLineWorkingDirectory);
			message.WorkingDirectory = connection.CommandLineWorkingDirectory;

			return message;
		}
	}
}
