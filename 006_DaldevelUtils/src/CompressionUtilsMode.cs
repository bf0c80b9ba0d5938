namespace Daldevel.Utils
{
    /// <summary>
    /// The compression format; GZIP and Gzip are other spellings of GZip.
    /// </summary>
    public enum CompressionUtilsMode
    {
        GZip,
        SharpZip,
        GZIP = GZip,
        Gzip = GZip
    }
}
