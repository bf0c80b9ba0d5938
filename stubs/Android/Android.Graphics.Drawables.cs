// Stand-in for the Android.Graphics.Drawables namespace of the Android runtime for C# (Mono.Android):
// drawables over bitmaps; there is no renderer here.
namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
        private int[] bounds = new int[4];

        public void SetBounds(int left, int top, int right, int bottom) => bounds = new[] { left, top, right, bottom };

        public abstract void Draw(Canvas canvas);

        /// <summary>Reads a PNG or BMP image from the stream; null when it is none.</summary>
        public static Drawable CreateFromStream(System.IO.Stream stream, string srcName)
        {
            using var memory = new System.IO.MemoryStream();
            stream.CopyTo(memory);
            var bitmap = BitmapFactory.DecodeByteArray(memory.GetBuffer(), 0, (int)memory.Length);
            return bitmap == null ? null : new BitmapDrawable(null, bitmap);
        }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        /// <summary>Reads the image file at the path; a missing or unreadable file gives no bitmap.</summary>
        public BitmapDrawable(Android.Content.Res.Resources res, string filepath)
        {
            if (System.IO.File.Exists(filepath))
            {
                var data = System.IO.File.ReadAllBytes(filepath);
                Bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            }
        }

        public Bitmap Bitmap { get; }

        public override void Draw(Canvas canvas)
        {
        }
    }
}
