namespace CALRENIA.Server
{
    /// <summary>
    /// The server views a hub model is generated for.
    /// </summary>
    public enum ViewType
    {
        Role,
    }
}
