namespace Daldevel.Utils.IO
{
    /// <summary>
    /// File helpers of the utilities. The files that import it by the name File call none of its
    /// members.
    /// </summary>
    public static class File
    {
    }
}
