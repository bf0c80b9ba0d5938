namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Fixed texts of the two-factor service: its answer words and error message formats.
    /// </summary>
    public static class ResourceStrings
    {
        public const string DUO_BAD_RESPONSE_EXCEPTION_MESSAGE_SLOT_ERROR_EMPTY = "an error";
        /// <summary>{0}: the message of the error that the answer caused.</summary>
        public const string DUO_BAD_RESPONSE_EXCEPTION_MESSAGE_SLOT_ERROR_TEMPLATE = "error '{0}'";
        /// <summary>{0}: the error slot text; {1}: the HTTP status.</summary>
        public const string DUO_BAD_RESPONSE_EXCEPTION_MESSAGE_TEMPLATE = "Got {0} while parsing the response with HTTP status {1}";
        public const string DUO_DEVICE_CAPABILITY_PHONE = "phone";
        public const string DUO_DEVICE_CAPABILITY_PUSH = "push";
        public const string DUO_DEVICE_CAPABILITY_SMS = "sms";
        /// <summary>{0}: the error code; {1}: the message; {2}: the message detail.</summary>
        public const string DUO_RESPONSE_EXCEPTION_MESSAGE_TEMPLATE = "Received error response {0}: {1} ({2})";
        public const string DUO_RESULT_ALLOW = "allow";
    }
}
