/*
 * Describes a user account for JSON exchange. Newtonsoft.Json skips CompanyKey, InternalID and
 * TwoFactorInfo, so that serializer never writes them. CloneForSerialization builds a reduced copy
 * that carries only the editable settings and, unless told otherwise, the email. Both clone
 * methods return that same copy.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Newtonsoft.Json;
using Daldevel.Server.Security;

namespace Daldevel.Hub.DTOs
{
    [AngularModelGenerator(Includes = new int[] { (int)CALRENIA.Server.ViewType.Role })]
    public class AssetAccount : ICloneableForSerialization
    {
        // Email and TwoFactorInfo start non-null, so every fresh instance, each clone included,
        // has an empty email and its own new TwoFactorInfo.
        public AssetAccount()
        {
            Email = string.Empty;
            TwoFactorInfo = new RemoteDesktopManager.Business.TwoFactorInfo();
        }

        public DateTime? BeforeLastLogin { get; set; }

        [JsonIgnore]
        public byte[] CompanyKey { get; set; }

        public AssetUserID CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public string Email { get; set; }

        public bool ForceResetPassword { get; set; }

        public string GravatarEmail { get; set; }

        public string GravatarUrl { get; set; }

        [JsonIgnore]
        public int InternalID { get; set; }

        public RemoteDesktopManager.AssetInvitationState InvitationState { get; set; }

        public bool IsEnabled { get; set; }

        public DateTime? LastLogin { get; set; }

        public string Locale { get; set; }

        public AssetUserID ModifiedBy { get; set; }

        public DateTime ModifiedDate { get; set; }

        [JsonIgnore]
        public RemoteDesktopManager.Business.TwoFactorInfo TwoFactorInfo { get; set; }

        // Dates, creator and modifier, login times, key, internal ID and two-factor data stay at
        // their defaults in the clone. Example: with ignoreImmutableProperties true, Email stays
        // the empty string from the constructor rather than null.
        public AssetAccount CloneForSerialization(bool ignoreImmutableProperties)
        {
            var clone = new AssetAccount()
                {
                    ForceResetPassword = ForceResetPassword,
                    GravatarEmail = GravatarEmail,
                    GravatarUrl = GravatarUrl,
                    InvitationState = InvitationState,
                    IsEnabled = IsEnabled,
                    Locale = Locale
                };

            if (!ignoreImmutableProperties)
            {
                clone.Email = Email;
            }

            return clone;
            }

        // Lets callers that hold only the interface get the same reduced copy as the typed method.
        object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
        {
            return this.CloneForSerialization(ignoreImmutableProperties);
        }
    }
}
