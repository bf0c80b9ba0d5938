/*
 * Records, for several kinds of connection, which property names the connection loader recognizes
 * and which ConnectionLoaderPropertyType each name carries. Each Initialize method adds name and
 * type pairs to one static table of the partial ConnectionLoaderManager class. Those tables are
 * shared state declared elsewhere in the class and stay empty until these methods are called.
 * Types belong to a table, not to a name: the same name can carry a different type in two tables,
 * so a lookup has to use the table for its own connection kind. Within each table, every name is
 * added only once.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills s_activeDirectoryConsoleConnectionProperties with 23 entries. Here Incognito,
        /// EnableJava and EnableProxy are registered as Enum, while InitializeWebBrowserFields
        /// registers those same three names as Bool.
        /// </summary>
        private static void InitializeChromeFields()
        {
            s_activeDirectoryConsoleConnectionProperties.Add("Version", ConnectionLoaderPropertyType.Enum);
            s_activeDirectoryConsoleConnectionProperties.Add("Url", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("Incognito", ConnectionLoaderPropertyType.Enum);
            s_activeDirectoryConsoleConnectionProperties.Add("EnableJava", ConnectionLoaderPropertyType.Enum);
            s_activeDirectoryConsoleConnectionProperties.Add("EnableProxy", ConnectionLoaderPropertyType.Enum);
            s_activeDirectoryConsoleConnectionProperties.Add("EnableJavascript", ConnectionLoaderPropertyType.Enum);
            s_activeDirectoryConsoleConnectionProperties.Add("EnablePlugin", ConnectionLoaderPropertyType.Enum);
            s_activeDirectoryConsoleConnectionProperties.Add("ProxyType", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("UseHttpOnly", ConnectionLoaderPropertyType.Bool);
            s_activeDirectoryConsoleConnectionProperties.Add("Port", ConnectionLoaderPropertyType.Int);
            s_activeDirectoryConsoleConnectionProperties.Add("Address", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("Username", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("Password", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("Domain", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("Retyped", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("UseAddressBar", ConnectionLoaderPropertyType.Bool);

            // This second group mixes String, Enum and Bool types, so each entry's type has to be
            // read from its own Add call rather than from its neighbours.
            s_activeDirectoryConsoleConnectionProperties.Add("Height", ConnectionLoaderPropertyType.String);
            s_activeDirectoryConsoleConnectionProperties.Add("Width", ConnectionLoaderPropertyType.Enum);
            s_activeDirectoryConsoleConnectionProperties.Add("IncludePort", ConnectionLoaderPropertyType.Bool);
            s_activeDirectoryConsoleConnectionProperties.Add("Scale", ConnectionLoaderPropertyType.Bool);
            s_activeDirectoryConsoleConnectionProperties.Add("UseFixedUrl", ConnectionLoaderPropertyType.Bool);
            s_activeDirectoryConsoleConnectionProperties.Add("FixedUrl", ConnectionLoaderPropertyType.Bool);

            // LaunchURL is also registered in s_addOnConnectionProperties, and it is String in
            // both tables.
            s_activeDirectoryConsoleConnectionProperties.Add("LaunchURL", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Adds three names to s_addOnConnectionProperties, all String. HideToolbar is String here
        /// even though its name reads like a switch, so a reader of this table receives its value
        /// as String.
        /// </summary>
        private static void InitializeWebClientFields()
        {
            s_addOnConnectionProperties.Add("Url", ConnectionLoaderPropertyType.String);
            s_addOnConnectionProperties.Add("HideToolbar", ConnectionLoaderPropertyType.String);
            s_addOnConnectionProperties.Add("LaunchURL", ConnectionLoaderPropertyType.String);
        }

        private static void InitializeWebClientExtraFields()
        {
        }

        /// <summary>
        /// Fills s_awsConnectionProperties with 19 names. The first seven cover the request, and
        /// all of them are String, including the UseCustomUserAgent and Minify switches.
        /// </summary>
        private static void InitializeHttpClientFields()
        {
            s_awsConnectionProperties.Add("Method", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("Url", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("Content", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("UseCustomUserAgent", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("CustomUserAgent", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("Minify", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("ContentType", ConnectionLoaderPropertyType.String);

            // The second group covers method, host, port, protocol and proxy settings. Only
            // UseCustomProxy and Hostname are Bool here, and HttpMethod, TsgHostname and
            // ProtocolType are Enum.
            s_awsConnectionProperties.Add("HttpMethod", ConnectionLoaderPropertyType.Enum);
            s_awsConnectionProperties.Add("TsgHostname", ConnectionLoaderPropertyType.Enum);
            s_awsConnectionProperties.Add("UseCustomPort", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("HttpPort", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("UseCustomProxy", ConnectionLoaderPropertyType.Bool);
            s_awsConnectionProperties.Add("ProtocolType", ConnectionLoaderPropertyType.Enum);
            s_awsConnectionProperties.Add("Hostname", ConnectionLoaderPropertyType.Bool);
            s_awsConnectionProperties.Add("ProxyPort", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("ProxyUsername", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("ProxyPassword", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("ProxyDomain", ConnectionLoaderPropertyType.String);
            s_awsConnectionProperties.Add("ProxyRetyped", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Gives s_azureConsoleConnectionProperties a single entry, Other, which is the only
        /// Complex type registered in this file.
        /// </summary>
        private static void InitializeCustomFields()
        {
            s_azureConsoleConnectionProperties.Add("Other", ConnectionLoaderPropertyType.Complex);
        }

        /// <summary>
        /// Fills s_azureStorageConnectionProperties with nine names: four String fields for the
        /// request, then five Bool switches.
        /// </summary>
        private static void InitializeWebBrowserFields()
        {
            s_azureStorageConnectionProperties.Add("Url", ConnectionLoaderPropertyType.String);
            s_azureStorageConnectionProperties.Add("PostMethod", ConnectionLoaderPropertyType.String);
            s_azureStorageConnectionProperties.Add("SendReferrer", ConnectionLoaderPropertyType.String);
            s_azureStorageConnectionProperties.Add("Referrer", ConnectionLoaderPropertyType.String);

            s_azureStorageConnectionProperties.Add("WidthEnabled", ConnectionLoaderPropertyType.Bool);
            s_azureStorageConnectionProperties.Add("HeightEnabled", ConnectionLoaderPropertyType.Bool);
            s_azureStorageConnectionProperties.Add("Incognito", ConnectionLoaderPropertyType.Bool);
            s_azureStorageConnectionProperties.Add("EnableJava", ConnectionLoaderPropertyType.Bool);
            s_azureStorageConnectionProperties.Add("EnableProxy", ConnectionLoaderPropertyType.Bool);
        }
    }
}
