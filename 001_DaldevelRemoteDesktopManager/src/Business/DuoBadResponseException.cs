/*
 * Exception for a Duo reply that could not be used, carrying the HTTP status and the underlying
 * exception.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Daldevel.RemoteDesktopManager.Business.DuoSecurity.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
[Serializable]
    public class DuoBadResponseException : DuoException
    {
        public DuoBadResponseException(int http_status, Exception inner) :
            base(http_status, BuildMessage(http_status, inner), inner)
        {
        }

        protected DuoBadResponseException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }

        private static string BuildMessage(int http_status, Exception inner)
        {
            // Starts with the empty-slot text so that a null inner still yields a full message.
            // With an inner exception, its Message is formatted into the slot, and the slot and
            // the HTTP status then fill the outer template.
            string errstr = ResourceStrings.DUO_BAD_RESPONSE_EXCEPTION_MESSAGE_SLOT_ERROR_EMPTY;

            if (inner != null)
                errstr = string.Format(ResourceStrings.DUO_BAD_RESPONSE_EXCEPTION_MESSAGE_SLOT_ERROR_TEMPLATE, inner.Message);

            return string.Format(ResourceStrings.DUO_BAD_RESPONSE_EXCEPTION_MESSAGE_TEMPLATE, errstr, http_status);
        }
    }
}
