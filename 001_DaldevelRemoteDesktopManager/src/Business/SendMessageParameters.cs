/*
 * Carries a title, message text and target session for sending a message, as a serializable
 * object.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Parameters for sending a message to a session.
    /// </summary>
    [Serializable]
    public class SendMessageParameters
    {
        public SendMessageParameters()
        {
            Session = null;
            Title = string.Empty;
            Message = string.Empty;
        }

        [DefaultValue("")]
        public String Message { get; set; }

        public TerminalSession Session { get; set; }

        /// <summary>
        /// Lets a serializer skip the Session element when no session is set, which is the state
        /// the constructor leaves it in.
        /// </summary>
        public bool ShouldSerializeSession()
        {
            return Session != null;
        }

        [DefaultValue("")]
        public String Title { get; set; }
    }
}
