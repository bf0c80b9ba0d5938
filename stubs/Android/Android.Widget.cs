// Stand-in for the Android.Widget namespace of the Android runtime for C# (Mono.Android): toasts, which
// are written to the console here since no screen is shown.
namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        private readonly string text;

        private Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Android.Content.Context context, string text, ToastLength duration) => new Toast(text);

        public void Show() => System.Console.WriteLine(text);
    }
}
