/*
 * Converts between the app's Image type and Android drawables and bitmaps, and renders SVG text
 * into square bitmaps with the AndroidSVG library. To build a bitmap, the code draws onto a Canvas
 * backed by a new ARGB_8888 bitmap of the requested size. CreateImageFromSVGContent and
 * SvgToBitmap both store their result in one static field, which each render overwrites. An SVG
 * parse failure is logged and yields null rather than an exception.
 */
using System;
using Android.Graphics;
using Android.Content;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.UI;
using AndroidX.Core.Graphics.Drawable;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Content.Res;
using File = Java.IO.File;
using Stream = System.IO.Stream;
using Daldevel.Drawing;
using Android.Content.PM;
using AndroidX.Core.Content;
using Android.Renderscripts;
using Color = Android.Graphics.Color;
using Image = Daldevel.Drawing.Image;
using Android.Views;
using Android.OS;

namespace Daldevel.RemoteDesktopManager
{
    public static class ImageHelper
    {
        /// <summary>
        /// Returns the given image as is; the saturation, brightness and contrast arguments are not
        /// read.
        /// </summary>
        public static Image ChangeColorControls(Image image, float? saturation, float? brightness, float? contrast)
        {
            return image;
        }

        public static Bitmap ConvertDrawableToBitmap(Drawable drawable, int widthPixels, int heightPixels)
        {
            // ARGB_8888 keeps an alpha channel, so transparent areas of the drawable stay
            // transparent in the bitmap.
            Bitmap mutableBitmap = Bitmap.CreateBitmap(widthPixels, heightPixels, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(mutableBitmap);
            // Setting the bounds to the full bitmap makes the drawable fill it; a drawable left at
            // its default empty bounds would draw nothing.
            drawable.SetBounds(0, 0, widthPixels, heightPixels);
            drawable.Draw(canvas);

            return mutableBitmap;
        }

        /// <summary>
        /// Holds the most recently rendered SVG bitmap; each call to SvgToBitmap replaces it.
        /// </summary>
        private static Bitmap _bitmap;

        public static Bitmap CreateImageFromSVGContent(string content, int size)
        {
            // Uses the application context's resources, so no Activity is needed to render.
            _bitmap = SvgToBitmap(Android.App.Application.Context.Resources, content, size);
            return _bitmap;
        }

        public static Drawable GetNativeImage(Context context, Image image)
        {
            // The conversion comes entirely from the cast defined between Image and Drawable.
            return (Drawable)image;
        }

        public static Drawable GetNativeImage(Context context, string imageName)
        {
            Drawable drawable = null;

            if (imageName != null)
            {
                // This BitmapDrawable constructor treats imageName as a file path to decode; a
                // null name skips it and the method returns null.
                drawable = new BitmapDrawable(context.Resources, imageName);
            }

            return drawable;
        }

        public static Android.Graphics.Drawables.Drawable GetNonSharedDrawable(Context context, int resource)
        {
            return ContextCompat.GetDrawable(context, resource);
        }

        /// <summary>
        /// Return an image from the name without caching.
        /// </summary>
        /// <param name="imageName"></param>
        /// <returns></returns>
        public static Image GetNonSharedImage(string imageName)
        {
            // Falls back to NoImageBlackSmall when the named image lookup returns null.
            return Image.GetImageNamed(imageName)??ImageResources.NoImageBlackSmall;
        }

        /// <summary>
        /// Convert an SVG string contents to a bitmap using AndroidSVG.
        /// The method facilitates drawing SVG on a canvas.
        /// </summary>
        /// <param name="res">The resources object.</param>
        /// <param name="svgContent">The SVG content.</param>
        /// <param name="size">The width and height of the bitmap.</param>
        /// <returns>The rendered SVG.</returns>
        public static Bitmap SvgToBitmap(global::Android.Content.Res.Resources res, string svgContent, int size)
        {
            try
            {
                Com.Caverock.Androidsvg.SVG svg = Com.Caverock.Androidsvg.SVG.GetFromString(svgContent);
                // Setting the document width and height to size scales the SVG to fill the size by
                // size bitmap created next.
                svg.DocumentWidth = size; ///Document width in points
                svg.DocumentHeight = size;// Document height in points
                _bitmap = Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888);
                var canvas = new Canvas(_bitmap);
                svg.RenderToCanvas(canvas);
                return _bitmap;
            }
            catch (Com.Caverock.Androidsvg.SVGParseException error)
            {
                // Only SVG parse errors are caught and logged; any other exception propagates, and
                // a parse failure reaches the null return below.
                LogManager.LogSilentErrorWithoutErrorHandling(error);
            }
            return null;
        }
    }
}
