namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The Android app's text resources, read by their key name from the program's resources in
    /// the current language; a key that is not there gives null.
    /// </summary>
    public static class Global
    {
        public static string GetResString(string name)
        {
            return Properties.Resources.ResourceManager.GetString(name, Properties.Resources.Culture);
        }
    }
}
