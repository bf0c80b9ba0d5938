/*
 * Describes the command-line session tool, which has a real runner and supports quick scripts.
 * GetQuickScriptMessage copies the connection's command settings into a QuickScriptMessage. When
 * the command line parses as an application reference that names an existing file after variable
 * expansion, the file's text becomes the command line.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.IO;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class CommandLineSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public CommandLineSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_CommandLine, SessionToolConnectionType.CommandLine, SvgNames.CommandLine)
		{

		}

		public override BaseSessionToolRunner CreateRunner()
		{
			return new CommandLineSessionToolRunner();
		}


		public override bool IsQuickScriptSupported => true;

		public override QuickScriptMessage GetQuickScriptMessage(Connection connection)
		{
			// Shell-execute mode follows the connection's UseShellExecute setting. Otherwise the
			// message is a Full one.
			var quickScriptMessage = new QuickScriptMessage() { Type = connection.Cmd.UseShellExecute ? QuickScriptMessage.QuickScriptMessageType.ShellExecute : QuickScriptMessage.QuickScriptMessageType.Full };

			var commandLine = connection.CommandLine;
			// Starts empty and holds whatever ParseCommandLine leaves in it. It is copied into the
			// message whether or not parsing succeeded.
			var arguments = string.Empty;

			if (ParseCommandLine("application", ref commandLine, ref arguments))
			{
				var expandedPath = VariableManager.ExpandVariables(commandLine);
				// If the expanded path is not an existing file, the unparsed connection command
				// line is sent instead.
				if (File.Exists(expandedPath))
				{
					var str = File.ReadAllText(expandedPath);
					quickScriptMessage.CommandLine = str;
				}
				else
				{
					quickScriptMessage.CommandLine = connection.CommandLine;
				}
			}
			else
			{
				quickScriptMessage.CommandLine = connection.CommandLine;
			}

			quickScriptMessage.Arguments = arguments;
			quickScriptMessage.RunAsAdministrator = connection.Cmd.RunAsAdministrator;
			quickScriptMessage.KeepOpen = (int)connection.Cmd.ExecutionMode == 1;
			// Unlike the PowerShell and PSExec descriptors, this comes from the stored setting
			// rather than from whether the working directory is empty.
			quickScriptMessage.UseDefaultWorkingDirectory = connection.Cmd.UseDefaultWorkingDirectory;
			quickScriptMessage.WorkingDirectory = connection.CommandLineWorkingDirectory;
			return quickScriptMessage;
		}
	}
}
