/*
 * Holds an access token and a refresh token, and formats them into one line of text for display.
 */
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoToAssistLoginResponse
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public override string ToString()
        {
            var strBuilder = new StringBuilder();

            strBuilder.Append("GoToAssistLoginResponse {");

            var accessToken = this.AccessToken;
            // Each token is written only when it is non-empty. For example, AccessToken "abc"
            // alone gives "GoToAssistLoginResponse { AccessToken: 'abc',  }", and neither gives
            // "GoToAssistLoginResponse { }".
            if (!string.IsNullOrEmpty(accessToken))
            {
                strBuilder.AppendFormat(" AccessToken: '{0}', ", accessToken);
            }

            var refreshToken = this.RefreshToken;
            if (!string.IsNullOrEmpty(refreshToken))
            {
                strBuilder.AppendFormat(" RefreshToken: '{0}', ", refreshToken);
            }

            strBuilder.Append(" }");

            return strBuilder.ToString();
        }
    }
}
