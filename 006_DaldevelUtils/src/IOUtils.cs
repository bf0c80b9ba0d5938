namespace Daldevel.Utils
{
    public static class IOUtils
    {
        /// <summary>
        /// Both keep the leading dot, as Path.GetExtension returns it.
        /// </summary>
        public const string CmdFileExt = ".cmd";
        public const string CmdExtBat = ".bat";
    }
}
