namespace Daldevel.Cloud.ApiWrapper
{
    /// <summary>The tokens a signed-in client sends: the bearer token and the one that renews it.</summary>
    public class DaldevelLoginCredentials
    {
        public string BearerToken { get; set; }

        public string RefreshToken { get; set; }
    }
}
