namespace Daldevel.RemoteDesktopManager.Resources
{
    /// <summary>
    /// Message texts that the password vault readers read as Resources.Strings; they are kept
    /// with the other messages and follow the language of MsgResources.
    /// </summary>
    public static class Strings
    {
        public static string SecretServerError3
        {
            get
            {
                return Properties.MsgResources.ResourceManager.GetString("SecretServerError3", Properties.MsgResources.Culture);
            }
        }
    }
}
