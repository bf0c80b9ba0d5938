/*
 * Describes a quick script to launch: what to run, its arguments and working directory, and flags
 * for keeping the window open, skipping the profile and running elevated. The constructor sets the
 * same values the DefaultValue attributes declare, so a new instance starts at its declared
 * defaults.
 */
using System;
using System.ComponentModel;

#nullable enable

namespace Daldevel.RemoteDesktopManager.Business
{
    public class QuickScriptMessage
    {
        public QuickScriptMessage()
        {
            Arguments = string.Empty;
            CommandLine = string.Empty;
            WorkingDirectory = string.Empty;
            Type = QuickScriptMessageType.Run;
        }

        [DefaultValue("")]
        public string Arguments { get; set; }

        [DefaultValue("")]
        public string CommandLine { get; set; }

        [DefaultValue(false)]
        public bool KeepOpen { get; set; }

        [DefaultValue(false)]
        public bool NoProfile { get; set; }

        [DefaultValue(false)]
        public bool RunAsAdministrator { get; set; }

        [DefaultValue(QuickScriptMessageType.Run)]
        public QuickScriptMessageType Type { get; set; }

        [DefaultValue(false)]
        public bool UseDefaultWorkingDirectory { get; set; }

        [DefaultValue("")]
        public string WorkingDirectory { get; set; }

        /// <summary>
        /// ShellExecute and Full share the numeric values of Run and CommandLine, so they compare
        /// equal to those members and are not separate cases.
        /// </summary>
        public enum QuickScriptMessageType
        {
            Run,
            CommandLine,
            PowerShell,
            Message,
            // Names the session tool descriptors use for the members above.
            ShellExecute = Run,
            Full = CommandLine
        }
    }
}
