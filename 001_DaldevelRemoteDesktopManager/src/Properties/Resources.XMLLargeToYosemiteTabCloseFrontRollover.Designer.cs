namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string XMLLarge {
            get {
                return ResourceManager.GetString("XMLLarge", resourceCulture);
            }
        }

        public static string XMLSmall {
            get {
                return ResourceManager.GetString("XMLSmall", resourceCulture);
            }
        }

        public static string YahooLarge {
            get {
                return ResourceManager.GetString("YahooLarge", resourceCulture);
            }
        }

        public static string YosemiteTabCloseFront {
            get {
                return ResourceManager.GetString("YosemiteTabCloseFront", resourceCulture);
            }
        }

        public static string YosemiteTabCloseFrontPressed {
            get {
                return ResourceManager.GetString("YosemiteTabCloseFrontPressed", resourceCulture);
            }
        }

        public static string YosemiteTabCloseFrontRollover {
            get {
                return ResourceManager.GetString("YosemiteTabCloseFrontRollover", resourceCulture);
            }
        }
    }
}
