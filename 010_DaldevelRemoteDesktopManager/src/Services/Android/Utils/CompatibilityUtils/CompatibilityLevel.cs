namespace Services.Android.Utils.CompatibilityUtils
{
    /// <summary>
    /// Specify the types of compatibility level for Host's features support on each OS.
    /// </summary>
    public enum CompatibilityLevel
    {
        /// <summary>
        /// The feature is supported without any notice.
        /// </summary>
        FullCompatibility,
        /// <summary>
        /// The feature may not work fully, and the user is warned.
        /// </summary>
        Warning,
        /// <summary>
        /// The same as Warning, but nothing is shown to the user.
        /// </summary>
        SilentWarning,
        /// <summary>
        /// The feature is not supported on this OS.
        /// </summary>
        Error
    }
}
