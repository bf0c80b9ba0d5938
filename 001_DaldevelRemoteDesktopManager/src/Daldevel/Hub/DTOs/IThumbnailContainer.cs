/*
 * Carries a thumbnail as a settable raw byte array.
 */
namespace Daldevel.Hub.DTOs
{
    public interface IThumbnailContainer
    {
        byte[] Thumbnail { get; set; }
    }
}
