#nullable enable
namespace Daldevel.Server.ApiWrapper
{
    /// <summary>
    /// Wrapper Helper class
    /// </summary>
    internal static class WrapperHelper
    {
        /// <summary>
        /// Shared static state, so every caller in the process sees the last value set.
        /// </summary>
        public static string? DomainName { get; set; }
    }
}
