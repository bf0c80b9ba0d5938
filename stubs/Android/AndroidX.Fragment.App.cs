// Stand-in for the AndroidX.Fragment.App namespace of the AndroidX fragment library for C#: activities
// that host fragments, and fragments. No screen is shown on this machine.
namespace AndroidX.Fragment.App
{
    public class FragmentActivity : Android.App.Activity
    {
        public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
    }

    public class FragmentManager : Java.Lang.Object
    {
        public bool IsDestroyed { get; internal set; }
    }

    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; set; }

        public virtual void StartActivityForResult(Android.Content.Intent intent, int requestCode)
        {
            Activity?.StartActivityForResult(intent, requestCode);
        }
    }
}
