namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// How a clipboard rule compares a process name or command line with its text.
    /// </summary>
    public enum CompareMethod
    {
        Equals,
        Contains,
        StartsWith,
        EndsWith
    }
}
