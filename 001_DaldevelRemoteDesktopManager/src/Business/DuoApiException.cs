/*
 * Exception for an error reply from the Duo API. It keeps the API's numeric code, message and
 * detail, and passes the HTTP status and a message built from a resource template to DuoException
 * with no inner exception.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Daldevel.RemoteDesktopManager.Business.DuoSecurity.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class DuoApiException : DuoException
    {
        public DuoApiException(int code, int http_status, string api_message, string api_message_detail) :
            base(http_status, BuildMessage(code, api_message, api_message_detail), null)
        {
            Code = code; ApiMessage = api_message; ApiMessageDetail = api_message_detail;
        }

        protected DuoApiException(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
        }

        public string ApiMessage { get; private set; }
        public string ApiMessageDetail { get; private set; }
        public int Code { get; private set; }

        /// <summary>
        /// Static because it runs inside the base constructor call, before any instance state
        /// exists. Code, message and detail are passed to the template in that order.
        /// </summary>
        private static string BuildMessage(int code, string api_message, string api_message_detail)
        {
            return string.Format(
                ResourceStrings.DUO_RESPONSE_EXCEPTION_MESSAGE_TEMPLATE,
                code,
                api_message,
                api_message_detail
            );
        }
    }
}
