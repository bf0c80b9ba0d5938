using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// A validation error sent to the server log: its title, its text and the id of what failed
    /// the validation.
    /// </summary>
    public class ValidationLogMessage
    {
        public ValidationLogMessage(string title, string message, Guid? id)
        {
            Title = title;
            Message = message;
            ID = id;
        }

        public Guid? ID { get; }

        public string Message { get; }

        public string Title { get; }

        public string GetMessage() => Message;

        public string GetTitle() => Title;
    }
}
