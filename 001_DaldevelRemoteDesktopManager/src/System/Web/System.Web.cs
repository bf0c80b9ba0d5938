/*
 * GetMimeMapping passes the file name to A.MimeMappingHelper and returns its result.
 */
namespace System.Web
{
    public static class MimeMapping
    {
        public static string GetMimeMapping(string fileName)
        {
            return A.MimeMappingHelper.GetMimeMapping(fileName);
        }
    }
}
