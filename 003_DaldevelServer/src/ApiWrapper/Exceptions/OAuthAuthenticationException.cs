/*
 * Exception for a failed OAuth authentication, carrying a message and optionally the underlying
 * cause.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Exceptions
{
    [Serializable]
    public class OAuthAuthenticationException : Exception
    {
        public OAuthAuthenticationException(string message) : base(message)
        {
        }

        public OAuthAuthenticationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Protected, so outside code must supply a message.
        /// </summary>
        protected OAuthAuthenticationException()
        {
        }
    }
}
