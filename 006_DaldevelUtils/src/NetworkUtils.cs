namespace Daldevel.Utils
{
    public static class NetworkUtils
    {
        /// <summary>
        /// The address this machine is seen from on the internet, as SystemUtils finds it; null
        /// without a connection.
        /// </summary>
        public static string GetPublicIPAddress() => SystemUtils.GetExternalIPAddress()?.ToString();
    }
}
