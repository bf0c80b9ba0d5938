namespace Daldevel.Utils.IO
{
    /// <summary>
    /// Path helpers of the utilities. The files that import it by the name Path call none of its
    /// members.
    /// </summary>
    public static class Path
    {
    }
}
