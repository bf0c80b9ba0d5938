// Stand-in for the AndroidSVG library (Com.Caverock.Androidsvg), the SVG renderer of the Android
// app, which can't be had here: an SVG text is checked to be well-formed XML and kept with its
// document size; drawing it onto a canvas paints nothing.
using System;
using System.Xml.Linq;

namespace Com.Caverock.Androidsvg
{
    public class SVGParseException : Exception
    {
        public SVGParseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class SVG
    {
        private SVG(XDocument document)
        {
            Document = document;
        }

        public XDocument Document { get; }

        public float DocumentWidth { get; set; }

        public float DocumentHeight { get; set; }

        public static SVG GetFromString(string svg)
        {
            try
            {
                return new SVG(XDocument.Parse(svg));
            }
            catch (Exception e)
            {
                throw new SVGParseException(e.Message, e);
            }
        }

        public void RenderToCanvas(Android.Graphics.Canvas canvas)
        {
        }
    }
}
