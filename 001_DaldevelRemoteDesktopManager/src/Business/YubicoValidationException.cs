using System;
using System.Runtime.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Thrown when a validation service's response has no body stream to read.
    /// </summary>
    public class YubicoValidationException : ApplicationException
    {
        public YubicoValidationException()
        {
            // nothing to do here.
        }

        public YubicoValidationException(string message) : base(message)
        {
            // nothing to do here.
        }

        public YubicoValidationException(string message, Exception inner) : base(message, inner)
        {
            // nothing to do here.
        }

        /// <summary>
        /// Lets the runtime rebuild this exception during deserialization.
        /// </summary>
        protected YubicoValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // nothing to do here.
        }
    }
}
