namespace Daldevel.RemoteDesktopManager.Resources
{
    /// <summary>
    /// The Android string resources that the shared code reads.
    /// </summary>
    public static class Strings
    {
        private static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("Daldevel.RemoteDesktopManager.Resources.Strings", typeof(Strings).Assembly);

        public static string SecretServerError3
        {
            get { return resourceManager.GetString("SecretServerError3"); }
        }
    }
}
