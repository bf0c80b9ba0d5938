namespace Daldevel.RemoteDesktopManager.Business.Importers.RoyalTSV2
{
    /// <summary>
    /// The keys of a Royal TS V2 document's key/value rows that the importer reads, the object
    /// types it tells apart, and the few values it compares with. Keys are matched without case.
    /// </summary>
    public static class RoyalTSStrings
    {
        public const string Application = "Application";
        public const string CommentKey = "Comment";
        public const string Connect = "Connect";
        public const string CreatorKey = "Creator";
        public const string Credential = "Credential";
        public const string CredentialRepository = "CredentialRepository";
        public const string EncryptionSettings = "EncryptionSettings";
        public const string ExternalWebBrowserConfig = "ExternalWebBrowserConfig";
        public const string isFolder = "IsFolder";
        public const string Key = "Key";
        public const string ModificationDateKey = "ModificationDate";
        public const string Name = "Name";
        public const string ObjectID = "ObjectID";
        public const string Parent = "Parent";
        public const string PingKey = "Ping";
        public const string RDPConfig = "RDPConfig";
        public const string SSHTerminalConfig = "SSHTerminalConfig";
        public const string Type = "Type";
        public const string WebMacros = "WebMacros";

        public const string True = "True";
        public const string DefaultRdpPort = "3389";
        public const string PortSeparator = ":";

        /// <summary>The entry's credential comes from its folder.</summary>
        public const string InheritedCredentialID = Connection.InheritedCredentialConnectionID;

        /// <summary>
        /// The password that a document without its own encryption key is read with: none.
        /// </summary>
        public const string DefaultPassword = "";
    }

    /// <summary>
    /// The keys of a Royal TS V2 connection's credential and session settings, and the two ways
    /// (by ID or by Name) its credential key can point at a credential object.
    /// </summary>
    public static class RoyalTSCredentialType
    {
        public const string BitmapCaching = "BitmapCaching";
        public const string ConnectToConsole = "ConnectToConsole";
        public const string Credential = "CredentialMode";
        public const string CredentialFromParent = "CredentialFromParent";
        public const string CredentialName = "CredentialName";
        public const string CredentialObjectId = "CredentialID";
        public const string CredentialPassword = "CredentialPassword";
        public const string CredentialUsername = "CredentialUsername";
        public const string Directx = "DirectX";
        public const string DisplayMode = "DisplayMode";
        public const string Drives = "Drives";
        public const string Height = "Height";
        public const string KeyDepth = "ColorDepth";
        public const string Password = "Password";
        public const string Port = "Port";
        public const string Printers = "Printers";
        public const string RedirectClipboard = "RedirectClipboard";
        public const string RedirectDrives = "RedirectDrives";
        public const string RedirectSound = "RedirectSound";
        public const string RemoteDesktopComposition = "RemoteDesktopComposition";
        public const string RemoteFontSmoothing = "RemoteFontSmoothing";
        public const string RemoteInitialDirectory = "RemoteInitialDirectory";
        public const string RemoteTheme = "RemoteTheme";
        public const string RemoteWallpaper = "RemoteWallpaper";
        public const string SelectedDrives = "SelectedDrives";
        public const string SerialPorts = "SerialPorts";
        public const string SmartReader = "SmartCardReaders";
        public const string Sounds = "Sounds";
        public const string URI = "URI";
        public const string Username = "Username";
        public const string Width = "Width";
        public const string ZoomToFit = "ZoomToFit";

        // Values of the credential key.
        public const string ID = "ID";
        public const string Name = "Name";
    }
}
