namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        public static string XMLLarge {
            get {
                return ResourceManager.GetString("XMLLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string XMLSmall {
            get {
                return ResourceManager.GetString("XMLSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string YahooLarge {
            get {
                return ResourceManager.GetString("YahooLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string YosemiteTabCloseFront {
            get {
                return ResourceManager.GetString("YosemiteTabCloseFront", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string YosemiteTabCloseFrontPressed {
            get {
                return ResourceManager.GetString("YosemiteTabCloseFrontPressed", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string YosemiteTabCloseFrontRollover {
            get {
                return ResourceManager.GetString("YosemiteTabCloseFrontRollover", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
