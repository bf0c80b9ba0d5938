namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class Constants
    {
        /// <summary>
        /// How long, in milliseconds, the hub's transaction states are reused before a change
        /// check asks the hub again.
        /// </summary>
        public const int TimestampsThrottlingInMs = 5000;

        /// <summary>
        /// The headers that the hub's controllers send with a file.
        /// </summary>
        public static class ControllersHeader
        {
            public const string EncryptedFileKey = "X-Encrypted-File-Key";
        }
    }
}
