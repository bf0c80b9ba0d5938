namespace Daldevel.Hub
{
    /// <summary>
    /// Client-model generators that a hub model can be marked for.
    /// </summary>
    public enum MalisModelGenerators
    {
        IOS,
    }
}
