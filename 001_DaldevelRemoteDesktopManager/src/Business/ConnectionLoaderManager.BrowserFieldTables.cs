namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Registers each setting name that a browser-kind connection entry carries, paired with
        /// the value type used to load it from stored properties.
        /// </summary>
        private static void InitializeChromeFields()
        {
            // Keys are plain setting names, matched as written, so renaming one here changes which
            // stored property it maps to.
            cacd45690ed411f4cc339f43a1759ffcb.Add("Version", ConnectionLoaderPropertyType.Enum);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Url", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Incognito", ConnectionLoaderPropertyType.Enum);
            cacd45690ed411f4cc339f43a1759ffcb.Add("EnableJava", ConnectionLoaderPropertyType.Enum);
            cacd45690ed411f4cc339f43a1759ffcb.Add("EnableProxy", ConnectionLoaderPropertyType.Enum);
            cacd45690ed411f4cc339f43a1759ffcb.Add("EnableJavascript", ConnectionLoaderPropertyType.Enum);
            cacd45690ed411f4cc339f43a1759ffcb.Add("EnablePlugin", ConnectionLoaderPropertyType.Enum);
            cacd45690ed411f4cc339f43a1759ffcb.Add("ProxyType", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("UseHttpOnly", ConnectionLoaderPropertyType.Bool);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Port", ConnectionLoaderPropertyType.Int);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Address", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Username", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Password", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Domain", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Retyped", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("UseAddressBar", ConnectionLoaderPropertyType.Bool);

            // The value types in this group are mapped as written; changing one changes how the
            // stored value for that key is loaded.
            cacd45690ed411f4cc339f43a1759ffcb.Add("Height", ConnectionLoaderPropertyType.String);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Width", ConnectionLoaderPropertyType.Enum);
            cacd45690ed411f4cc339f43a1759ffcb.Add("IncludePort", ConnectionLoaderPropertyType.Bool);
            cacd45690ed411f4cc339f43a1759ffcb.Add("Scale", ConnectionLoaderPropertyType.Bool);
            cacd45690ed411f4cc339f43a1759ffcb.Add("UseFixedUrl", ConnectionLoaderPropertyType.Bool);
            cacd45690ed411f4cc339f43a1759ffcb.Add("FixedUrl", ConnectionLoaderPropertyType.Bool);

            // LaunchURL is also registered for the web client kind, so a change to its type here
            // may need the same change there.
            cacd45690ed411f4cc339f43a1759ffcb.Add("LaunchURL", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Registers the settings of a web client entry; it shares Url and LaunchURL with the
        /// browser kind but has its own table.
        /// </summary>
        private static void InitializeWebClientFields()
        {
            c99dbade154be8e42646feb90e9dadca8.Add("Url", ConnectionLoaderPropertyType.String);
            c99dbade154be8e42646feb90e9dadca8.Add("HideToolbar", ConnectionLoaderPropertyType.String);
            c99dbade154be8e42646feb90e9dadca8.Add("LaunchURL", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Registers nothing, so this kind carries no settings beyond what other tables provide.
        /// </summary>
        private static void InitializeWebClientExtraFields()
        {
        }

        /// <summary>
        /// Registers the settings of an HTTP request entry, split into request settings and
        /// connection and proxy settings.
        /// </summary>
        private static void InitializeHttpClientFields()
        {
            c86ee06090206c0a8151566f044a8deb0.Add("Method", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("Url", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("Content", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("UseCustomUserAgent", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("CustomUserAgent", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("Minify", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("ContentType", ConnectionLoaderPropertyType.String);

            // HttpMethod is registered alongside Method, and each key keeps its own type, so
            // neither stands in for the other.
            c86ee06090206c0a8151566f044a8deb0.Add("HttpMethod", ConnectionLoaderPropertyType.Enum);
            c86ee06090206c0a8151566f044a8deb0.Add("TsgHostname", ConnectionLoaderPropertyType.Enum);
            c86ee06090206c0a8151566f044a8deb0.Add("UseCustomPort", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("HttpPort", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("UseCustomProxy", ConnectionLoaderPropertyType.Bool);
            c86ee06090206c0a8151566f044a8deb0.Add("ProtocolType", ConnectionLoaderPropertyType.Enum);
            c86ee06090206c0a8151566f044a8deb0.Add("Hostname", ConnectionLoaderPropertyType.Bool);
            c86ee06090206c0a8151566f044a8deb0.Add("ProxyPort", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("ProxyUsername", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("ProxyPassword", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("ProxyDomain", ConnectionLoaderPropertyType.String);
            c86ee06090206c0a8151566f044a8deb0.Add("ProxyRetyped", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// A custom entry has a single setting, which holds the whole custom payload.
        /// </summary>
        private static void InitializeCustomFields()
        {
            // Other is the only Complex-typed setting in these tables, so its value is loaded as a
            // structured value rather than a single scalar.
            ce04bebd7e658a710339e873047c879e7.Add("Other", ConnectionLoaderPropertyType.Complex);
        }

        /// <summary>
        /// Registers the settings of an embedded web browser entry; its Incognito, EnableJava and
        /// EnableProxy are Bool, while the browser kind registers the same names as Enum.
        /// </summary>
        private static void InitializeWebBrowserFields()
        {
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("Url", ConnectionLoaderPropertyType.String);
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("PostMethod", ConnectionLoaderPropertyType.String);
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("SendReferrer", ConnectionLoaderPropertyType.String);
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("Referrer", ConnectionLoaderPropertyType.String);

            // The size flags are registered without matching Width or Height values in this table.
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("WidthEnabled", ConnectionLoaderPropertyType.Bool);
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("HeightEnabled", ConnectionLoaderPropertyType.Bool);
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("Incognito", ConnectionLoaderPropertyType.Bool);
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("EnableJava", ConnectionLoaderPropertyType.Bool);
            c0c251cb4bc330dcd696e1ccc24e249f5.Add("EnableProxy", ConnectionLoaderPropertyType.Bool);
        }
    }
}
