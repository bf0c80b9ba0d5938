namespace Daldevel.RemoteDesktopManager.Business.Helpers
{
    /// <summary>
    /// Separators of the values that are kept joined in one text field.
    /// </summary>
    public static class Constant
    {
        /// <summary>Joins the parts of the two-factor service's settings (keys, host, user name).</summary>
        public const string SplitSecret = "|";
    }
}
