using Android.Content;
using Android.Widget;
using Daldevel.Utils;
using Daldevel.Utils.Android;

namespace RemoteDesktopManager.AddOn
{
    /// <summary>
    /// What the host lends to add-ons: protecting the secrets kept in their settings under a key of
    /// the add-on's, the clipboard and a message to the user.
    /// </summary>
    public static class AddOnServices
    {
        public static string Encrypt(string value, string key) => string.IsNullOrEmpty(value) ? value : ObfuscationUtils.Obfuscate(value, key);

        public static string Decrypt(string value, string key) => string.IsNullOrEmpty(value) ? value : ObfuscationUtils.Deobfuscate(value, key);

        public static void SetClipboardText(string text)
        {
            var clipboard = (ClipboardManager)global::Android.App.Application.Context.GetSystemService(Context.ClipboardService);
            clipboard.PrimaryClip = ClipData.NewPlainText(string.Empty, text);
        }

        public static void ShowMessage(string message)
        {
            UIUtils.ShowToast(message, ToastLength.Long);
        }
    }
}
