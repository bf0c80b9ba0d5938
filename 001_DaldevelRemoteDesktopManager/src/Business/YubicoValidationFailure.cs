using System;
using System.Runtime.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Standard exception constructors; the protected one lets the runtime rebuild it during
    /// deserialization.
    /// </summary>
    public class YubicoValidationFailure : ApplicationException
    {
        public YubicoValidationFailure()
        {
            // nothing to do here.
        }

        public YubicoValidationFailure(string message) : base(message)
        {
            // nothing to do here.
        }

        public YubicoValidationFailure(string message, Exception inner) : base(message, inner)
        {
            // nothing to do here.
        }

        protected YubicoValidationFailure(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // nothing to do here.
        }
    }
}
