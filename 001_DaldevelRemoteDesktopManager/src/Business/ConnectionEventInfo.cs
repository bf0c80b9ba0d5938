/*
 * Holds the settings of one action run on a connection event: what to run (a command line, a
 * script file, an embedded PowerShell script or a macro connection), how to run it (64-bit, as
 * administrator, in the default working directory) and how long to wait. The constructor sets most
 * text members to empty strings, turns on the default working directory and sets Timeout to 60.
 */
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionEventInfo
    {
        public ConnectionEventInfo()
        {
            CommandLine = string.Empty;
            PromptMessage = string.Empty;
            ScriptFileName = string.Empty;
            PassCode = string.Empty;
            UseDefaultWorkingDirectory = true;
            Timeout = 60;
            MacroScriptConnectionID = string.Empty;
            EmbeddedPowerShellScript = string.Empty;
        }

        public string CommandLine { get; set; }

        /// <summary>
        /// Unlike the other text members, CopyToClipboard is not set by the constructor, so it
        /// stays null until it is assigned.
        /// </summary>
        public string CopyToClipboard { get; set; }

        public string EmbeddedPowerShellScript { get; set; }

        public ConnectionEventType EventType { get; set; }

        public string MacroScriptConnectionID { get; set; }

        public string PassCode { get; set; }

        public int Pause { get; set; }

        public bool PowerShellNoExit { get; set; }

        public bool PowerShellResizeWindow { get; set; }

        public bool PowerShellRunIn64Bits { get; set; }

        public string PromptMessage { get; set; }

        public bool RunAsAdmin { get; set; }

        public bool RunIn64Bits { get; set; }

        public string ScriptFileName { get; set; }

        public int Timeout { get; set; }

        public bool UseDefaultWorkingDirectory { get; set; }

        /// <summary>Seconds to wait before the script or command line starts.</summary>
        public int WaitBeforeStart { get; set; }

        public bool WaitForExit { get; set; }
    }
}
