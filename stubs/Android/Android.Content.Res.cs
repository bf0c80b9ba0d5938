// Stand-in for the Android.Content.Res namespace of the Android runtime for C# (Mono.Android): the app's
// packed resources, of which there are none on this machine.
namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        /// <summary>A phone screen of medium density (one pixel per dp).</summary>
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { Density = 1f, WidthPixels = 1080, HeightPixels = 1920 };
    }
}
