/*
 * Holds a command string together with an Exception; the constructor assigns both through the
 * settable properties, which read and write the two private fields.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class FailedCommand
    {
        private String mCommand;
        private Exception mException;

        public FailedCommand(string command, Exception exception)
        {
            this.Command = command;
            this.Exception = exception;
        }

        public string Command { get => mCommand; set => mCommand = value; }
        public Exception Exception { get => mException; set => mException = value; }
    }
}
