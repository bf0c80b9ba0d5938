namespace Daldevel.Drawing
{
    /// <summary>
    /// Renders an SVG document to an image of the given size; the image resources use the one
    /// the application sets at start.
    /// </summary>
    public interface ISvgConverterService
    {
        Image Convert(string svgText, string name, int size);
    }
}
