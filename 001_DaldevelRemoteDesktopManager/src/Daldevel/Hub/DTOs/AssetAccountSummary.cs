/*
 * Carries the account fields needed for a listing: email, Gravatar data, invitation state and
 * enabled flag. InternalID is kept out of JSON, and Email starts as an empty string instead of
 * null.
 */
using Daldevel.RemoteDesktopManager.Business;
using Newtonsoft.Json;

namespace Daldevel.Hub.DTOs
{
    [AngularModelGenerator(Includes = new int[] { (int)CALRENIA.Server.ViewType.Role })]
    public class AssetAccountSummary
    {
        public AssetAccountSummary()
        {
            Email = string.Empty;
        }

        public string Email { get; set; }

        public string GravatarEmail { get; set; }

        public string GravatarUrl { get; set; }

        [JsonIgnore]
        public int InternalID { get; set; }

        public RemoteDesktopManager.AssetInvitationState InvitationState { get; set; }

        public bool IsEnabled { get; set; }
    }
}
