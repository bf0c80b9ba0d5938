namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The formats entries can be exported in.
    /// </summary>
    public enum SerializationFormat
    {
        Xml,
        Json,
        Binary,
        Csv,
        Protobuf
    }
}
