/*
 * Holds a PAM OTP template with its credential assignments and its settings. The copy constructor
 * and Clone both build on AffectProvidedValues. The subclass marks a template as a placeholder
 * default.
 */
using Daldevel.Server.Entities;
using Newtonsoft.Json;
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamOtpTemplate
    {
        public PamOtpTemplate() { }

        public PamOtpTemplate(PamOtpTemplate otpTemplate) => AffectProvidedValues(otpTemplate);

        public Guid? ID { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public PamOtpTemplateCredentialItem[] CredentialItems { get; set; }

        [JsonIgnore]
        public PamCredentialOtpSettings OtpSettings { get; set; }
        public string EncryptedOtpSettings { get; set; }

        /// <summary>
        /// Merges otpTemplate onto this instance and returns this, so calls can be chained. ID,
        /// Name and both settings fields keep their current values when the source's are null.
        /// IsDefault and CredentialItems are always replaced, so a null CredentialItems in the
        /// source clears them here.
        /// </summary>
        public PamOtpTemplate AffectProvidedValues(PamOtpTemplate otpTemplate)
        {
            ID = otpTemplate.ID ?? ID;
            Name = otpTemplate.Name ?? Name;
            IsDefault = otpTemplate.IsDefault;
            CredentialItems = otpTemplate.CredentialItems;
            
            OtpSettings = otpTemplate.OtpSettings ?? OtpSettings;
            EncryptedOtpSettings = otpTemplate.EncryptedOtpSettings ?? EncryptedOtpSettings;
            return this;
        }

        /// <summary>
        /// Makes a shallow copy: it shares the CredentialItems array and the OtpSettings object
        /// with the original.
        /// </summary>
        public PamOtpTemplate Clone() => new PamOtpTemplate(this);
    }

    public class PamOtpTemplateDefaultPolicy : PamOtpTemplate
    {
        /// <summary>
        /// Getter-only and initialized to true, so every instance of this type reports itself as a
        /// placeholder.
        /// </summary>
        public bool IsPlaceholder { get; } = true;

        public PamOtpTemplateDefaultPolicy(PamOtpTemplate policy) : base(policy) { }
    }
}
