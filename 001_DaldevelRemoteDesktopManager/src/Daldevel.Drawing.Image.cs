// Stands in for the Image class of the maker's drawing library (Daldevel.Drawing), which is not
// available here. It renders nothing: it keeps the image's name and bytes and reads the size from
// the header of a PNG, GIF, BMP or JPEG stream. It implements the project's Core.Graphics.IImage,
// the interface the type descriptors hold their images by.
using System;
using System.IO;

namespace Daldevel.Drawing
{
    public class Image : global::Core.Graphics.IImage
    {
        private readonly byte[] data;

        public Image()
        {
        }

        public Image(string imageName)
        {
            ImageName = imageName;
        }

        private Image(byte[] data, int width, int height)
        {
            this.data = data;
            Width = width;
            Height = height;
        }

        public string ImageName { get; set; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>The image's bytes as they were read; an image read from no stream gives none.</summary>
        public byte[] ToByteArray()
        {
            return data == null ? new byte[0] : (byte[])data.Clone();
        }

        /// <summary>The Android app's form of an image (its pixels as a bitmap drawable).</summary>
        public static explicit operator global::Android.Graphics.Drawables.Drawable(Image image)
        {
            if (image == null)
                return null;

            var bitmap = image.data == null ? null : global::Android.Graphics.BitmapFactory.DecodeByteArray(image.data, 0, image.data.Length);
            return new global::Android.Graphics.Drawables.BitmapDrawable(null, bitmap);
        }

        /// <summary>An image of the bitmap's size, as the Android app renders one.</summary>
        public static explicit operator Image(global::Android.Graphics.Bitmap bitmap)
        {
            return bitmap == null ? null : new Image(null, bitmap.Width, bitmap.Height);
        }

        public Image Copy()
        {
            return new Image(data, Width, Height) { ImageName = ImageName };
        }

        global::Core.Graphics.IImage global::Core.Graphics.IImage.Copy()
        {
            return Copy();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// A null or empty name gives null.
        /// </summary>
        public static Image GetImageNamed(string imageName)
        {
            return string.IsNullOrEmpty(imageName) ? null : new Image(imageName);
        }

        /// <summary>
        /// Throws ArgumentException when the stream holds no PNG, GIF, BMP or JPEG image.
        /// </summary>
        public static Image FromStream(Stream stream)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            byte[] bytes = memory.ToArray();

            int width, height;
            if (!ReadSize(bytes, out width, out height))
                throw new ArgumentException("Parameter is not valid.");

            return new Image(bytes, width, height);
        }

        private static bool ReadSize(byte[] b, out int width, out int height)
        {
            width = height = 0;

            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                width = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
                height = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
                return true;
            }

            if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
            {
                width = b[6] | (b[7] << 8);
                height = b[8] | (b[9] << 8);
                return true;
            }

            if (b.Length >= 26 && b[0] == 'B' && b[1] == 'M')
            {
                width = BitConverter.ToInt32(b, 18);
                height = Math.Abs(BitConverter.ToInt32(b, 22));
                return true;
            }

            if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length && b[i] == 0xFF)
                {
                    byte marker = b[i + 1];
                    int length = (b[i + 2] << 8) | b[i + 3];

                    // Start-of-frame markers hold the size; DHT, JPG and DAC share the range.
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        height = (b[i + 5] << 8) | b[i + 6];
                        width = (b[i + 7] << 8) | b[i + 8];
                        return true;
                    }

                    i += 2 + length;
                }
            }

            return false;
        }
    }
}
