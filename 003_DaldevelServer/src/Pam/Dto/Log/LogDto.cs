/*
 * Represents one PAM log record: the acting user, the time, the message type and text, and the
 * credential, folder, checkout, policy or OTP template it concerns. Each of those is a small
 * ID-and-name entry, so the record can be read without loading the referenced objects.
 */
using Daldevel.RemoteDesktopManager;
using System;
using System.Collections.Generic;

namespace Daldevel.Server.Pam.Dto.Log
{
    public class LogDto
    {
        public LogDto() { }

        /// <summary>
        /// Makes a shallow copy. Credential, Checkout and CheckoutPolicy are nullable structs, so
        /// their values are copied. Folder, ParentFolder and the MessageContent dictionary are
        /// references and stay shared with source, so changing one of them through the copy also
        /// changes the original.
        /// </summary>
        public LogDto(LogDto source)
        {
            ID = source.ID;
            UserID = source.UserID;
            Username = source.Username;
            Credential = source.Credential;
            Folder = source.Folder;
            Checkout = source.Checkout;
            ResetPasswordScheduleID = source.ResetPasswordScheduleID;
            DateTime = source.DateTime;
            MessageType = source.MessageType;
            SubMessageType = source.SubMessageType;
            Message = source.Message;
            MessageLanguage = source.MessageLanguage;
            MessageContent = source.MessageContent;
            ParentFolder = source.ParentFolder;
            CheckoutPolicy = source.CheckoutPolicy;
        }

        public Guid? ID { get; set; }
        public Guid? UserID { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Nullable because CredentialLogEntry is a struct, so a record with no credential can hold
        /// null here.
        /// </summary>
        public CredentialLogEntry? Credential { get; set; }
        public FolderLogEntry Folder { get; set; }
        public FolderLogEntry ParentFolder { get; set; }
        public CheckoutLogEntry? Checkout { get; set; }
        public CheckoutPolicyLogEntry? CheckoutPolicy { get; set; }
        public OtpTemplateLogEntry? OtpTemplate { get; set; }
        public Guid? TagID { get; set; }
        public Guid? ResetPasswordScheduleID { get; set; }
        public DateTime? DateTime { get; set; }
        public ConnectionLogMessage? MessageType { get; set; }
        public int? SubMessageType { get; set; }
        public string Message { get; set; }
        public string MessageLanguage { get; set; }
        public Dictionary<string, object> MessageContent { get; set; }
    }
}
