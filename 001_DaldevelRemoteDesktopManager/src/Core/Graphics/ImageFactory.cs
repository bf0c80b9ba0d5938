namespace Core.Graphics
{
    /// <summary>
    /// Gives the program's images as the drawing library's Image.
    /// </summary>
    public class ImageFactory : IImageFactory
    {
        public IImage Create()
        {
            return new Daldevel.Drawing.Image();
        }
    }
}
