/*
 * Runs an AppleScript tool by building an osascript command and passing it to the command-line
 * connector. An embedded script is first saved to a temporary file so that it has a path. The tool
 * connection's CommandLine is overwritten along the way, so the object the caller passes in is
 * changed by the call.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System.IO;
using RemoteDesktopManager.AddOn;
using System.Timers;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class AppleScriptSessionToolRunner : BaseSessionToolRunner
    {
        public override ToolExecuteResult Execute(Connection sessionToolConnection, Connection session)
        {
            // An embedded script has no file yet, so one is written and its path becomes the
            // command line.
            if (sessionToolConnection.Script.IsEmbeddedScript)
            {
                // A GUID name keeps concurrent runs from overwriting each other's temporary
                // script.
                var filename = Guid.NewGuid().ToString() + ".scpt";
                filename = FileUtils.Combine(FileService.TempDirectory, filename);
                File.WriteAllText(FileService.GetFullPath(filename), sessionToolConnection.Script.EmbeddedScript);
                sessionToolConnection.CommandLine = filename;
            }

            // Turns a path of "my script.scpt" with arguments "a b" into osascript, the path
            // quoted by EnsureQuote, then "a b".
            sessionToolConnection.CommandLine = string.Format("osascript {0} {1}", StringUtils.EnsureQuote(sessionToolConnection.CommandLine), sessionToolConnection.Script.Arguments);

            // Reuses the generic command-line connector rather than a connector specific to
            // AppleScript.
            var connector = ConnectorFactory.ConnectorForConnectionTypeDescriptor(new CommandLineConnectionTypeDescriptor(), false);

            ConnectionResult connectionResult = connector.Connect(sessionToolConnection);

            // A null connection result is passed on as a null tool result, so callers must handle
            // null.
            if (connectionResult == null)
            {
                return null;
            }
            return new ToolExecuteResult(connectionResult.Process);
        }
    }
}
