/*
 * Links one credential or folder to an OTP template, either through an explicit OtpTemplateID or
 * through the default-template flag. Type gives the item's kind.
 */
using Daldevel.Server.Managers.Pam.Enums;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamOtpTemplateCredentialItem
    {
        public Guid? CredentialID { get; set; }
        public string Name { get; set; }
        public Guid? OtpTemplateID { get; set; }
        public bool UsesDefaultOtpTemplate { get; set; }
        public PamOtpTemplateCredentialItemType Type { get; set; }
        public Guid? FolderID { get; set; }
    }
}
