/*
 * Lists the image encodings; PNG, valued 0, is the only member.
 */
namespace Core.Graphics
{
    public enum ImageFormat
    {
        Png = 0,
    }
}
