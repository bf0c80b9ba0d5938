/*
 * Describes an SSH command: its label, type, command flow, parameters, and its distribution and
 * version strings. It has a copy constructor, and Clone is built on it.
 */
using Daldevel.Server.Managers.Pam.Enums;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamSshCommand
    {
        public PamSshCommand() { }
        public PamSshCommand(PamSshCommand sshCommand)
        {
            Id = sshCommand.Id;
            Label = sshCommand.Label;
            CommandType = sshCommand.CommandType;
            CommandFlow = sshCommand.CommandFlow;
            Parameters = sshCommand.Parameters;
            DistributionString = sshCommand.DistributionString;
            Version = sshCommand.Version;
        }

        public Guid? Id { get; set; }
        public string Label { get; set; }
        public SshCommandType CommandType { get; set; }
        public string CommandFlow { get; set; }
        public string Parameters { get; set; }
        public string DistributionString { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Every field is a Guid, an enum or a string, so the copy is independent, and changing one
        /// object does not affect the other.
        /// </summary>
        public PamSshCommand Clone() => new PamSshCommand(this);
    }
}
