namespace Daldevel.Cloud.ApiWrapper
{
    /// <summary>
    /// The tokens a signed-in cloud client sends: the bearer token and the refresh token that
    /// renews it.
    /// </summary>
    public class DaldevelLoginCredentials
    {
        public string BearerToken { get; set; }

        public string RefreshToken { get; set; }
    }
}
