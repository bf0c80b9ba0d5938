/*
 * Base exception for Duo failures that adds the HTTP status of the reply. HttpStatus can only be
 * set by the public constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class DuoException : Exception
    {
        public DuoException(int http_status, string message, Exception inner) : base(message, inner)
        { HttpStatus = http_status; }

        protected DuoException(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt)
        { }

        public int HttpStatus { get; private set; }
    }
}
