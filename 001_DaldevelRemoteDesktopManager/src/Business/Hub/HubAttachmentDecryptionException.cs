/*
 * Carries the attachment that failed to decrypt, together with a message, as an API exception that
 * callers can catch and inspect.
 */
using System;
using System.Net.Http.Headers;
using Daldevel.Hub.Clients;

namespace Daldevel.RemoteDesktopManager.Business.Hub
{
    public class HubAttachmentDecryptionException : ApiException
    {
        private AttachmentItem _attachmentItem;
        private string _message;

        /// <summary>
        /// The base gets status 297 and empty or null details; the message is kept only in this
        /// class's own Message property.
        /// </summary>
        public HubAttachmentDecryptionException(AttachmentItem attachmentItem, string message) : base(String.Empty, 297, String.Empty, null, null)
        {
            AttachmentItem = attachmentItem;
            Message = message;
        }

        public AttachmentItem AttachmentItem
        {
            get => _attachmentItem;
            set => _attachmentItem = value;
        }

        public string Message
        {
            get => _message;
            set => _message = value;
        }
    }
}
