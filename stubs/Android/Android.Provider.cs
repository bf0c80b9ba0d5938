// Stand-in for the Android.Provider namespace of the Android runtime for C# (Mono.Android): the column
// names of document queries, the documents-contract extras and the device's secure settings.
namespace Android.Provider
{
    public static class MediaStore
    {
        public static class MediaColumns
        {
            public const string DisplayName = "_display_name";
            public const string Size = "_size";
            public const string DateModified = "date_modified";
        }
    }

    public static class DocumentsContract
    {
        public const string ExtraInitialUri = "android.provider.extra.INITIAL_URI";
    }

    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>The device id: 16 hex digits drawn from this machine's and user's names.</summary>
            public static string GetString(Android.Content.ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                var bytes = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(System.Environment.MachineName + "/" + System.Environment.UserName));
                return System.Convert.ToHexString(bytes, 0, 8).ToLowerInvariant();
            }
        }
    }
}
