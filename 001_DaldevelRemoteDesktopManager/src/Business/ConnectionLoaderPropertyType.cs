namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Value kinds for stored connection properties; None is zero and the default, and members
    /// number implicitly, so insert only at end.
    /// </summary>
    public enum ConnectionLoaderPropertyType
    {
        None,
        Complex,
        Enum,
        String,
        StringArray,
        Bool,
        Int,
        Long,
        UInt,
        Float,
        Double,
        DateTime,
        NullableDateTime,
        Decimal,
        ByteArray,
        Guid,
        GuidArray,
        // The name some pieces give the kind of a setting that no table lists.
        NullOrEmpty = None,
    }
}
