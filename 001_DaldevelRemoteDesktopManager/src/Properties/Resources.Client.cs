namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The texts that the client's code reads and that the other pieces do not hold; each is looked
    /// up under its own name.
    /// </summary>
    public partial class Resources
    {
        public static string LogMessageFormat
        {
            get
            {
                return ResourceManager.GetString("LogMessageFormat", resourceCulture);
            }
        }
    }
}
