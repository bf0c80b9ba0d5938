/*
 * Holds four settings and turns them to and from one string joined by a shared separator. The
 * string constructor splits its input and keeps the parts only when there are exactly four.
 * ToString joins the fields back in the same order: integration key, secret key, API hostname,
 * username.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public struct DuoData
    {
        public string ApiHostname;
        public string IntegrationKey;
        public string SecretKey;
        public string Username;

        public DuoData(string fullData)
        {
            // A null input becomes an empty array, so it falls to the else branch instead of
            // throwing.
            var parameters = fullData?.Split(Helpers.Constant.SplitSecret) ?? System.Array.Empty<string>();
            // Any other count, such as three or five parts, leaves every field empty rather than
            // partly set.
            if (parameters.Length == 4)
            {
                this.IntegrationKey = parameters[0];
                this.SecretKey = parameters[1];
                this.ApiHostname = parameters[2];
                this.Username = parameters[3];
            }
            else
            {
                this.IntegrationKey = string.Empty;
                this.SecretKey = string.Empty;
                this.ApiHostname = string.Empty;
                this.Username = string.Empty;
            }
        }

        public DuoData(string integrationKey, string secretKey, string apiHostname, string username)
        {
            this.IntegrationKey = integrationKey;
            this.SecretKey = secretKey;
            this.ApiHostname = apiHostname;
            this.Username = username;
        }

        public override string ToString()
        {
            // If any field is blank, the result is empty. Parsing an empty string gives one part,
            // so a round trip then yields all-empty fields.
            if (string.IsNullOrWhiteSpace(this.IntegrationKey)
                || string.IsNullOrWhiteSpace(this.SecretKey)
                || string.IsNullOrWhiteSpace(this.ApiHostname)
                || string.IsNullOrWhiteSpace(this.Username))
            {
                return string.Empty;
            }

            // The order matches the indexes used by the string constructor. A value that itself
            // contains the separator adds parts, so parsing rejects the result.
            return this.IntegrationKey + Helpers.Constant.SplitSecret + this.SecretKey + Helpers.Constant.SplitSecret + this.ApiHostname + Helpers.Constant.SplitSecret + this.Username;
        }
    }
}
