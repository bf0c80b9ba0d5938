namespace Daldevel.RemoteDesktopManager.Properties
{
    /// <summary>
    /// The texts that the client's code reads from Resources and that the other pieces do not
    /// hold; each is looked up under its own name.
    /// </summary>
    public partial class Resources
    {
        /// <summary>
        /// The empty image shown where an entry has no repository image.
        /// </summary>
        public static global::Daldevel.Drawing.Image Blank
        {
            get
            {
                return global::Daldevel.Drawing.Image.GetImageNamed(nameof(Blank));
            }
        }

        public static string Common_RootFolder
        {
            get
            {
                return ResourceManager.GetString("Common_RootFolder", resourceCulture);
            }
        }

        public static string LogMessageFormat
        {
            get
            {
                return ResourceManager.GetString("LogMessageFormat", resourceCulture);
            }
        }

        public static string HStrUnableToSaveSessionRecordingPleaseCheckTheApplicationLogs
        {
            get
            {
                return ResourceManager.GetString("HStrUnableToSaveSessionRecordingPleaseCheckTheApplicationLogs", resourceCulture);
            }
        }

        public static string HStrFailureToSaveSessionRecording
        {
            get
            {
                return ResourceManager.GetString("HStrFailureToSaveSessionRecording", resourceCulture);
            }
        }

        public static string UnableToLocateTheCurrentSessionRecordingDestination
        {
            get
            {
                return ResourceManager.GetString("UnableToLocateTheCurrentSessionRecordingDestination", resourceCulture);
            }
        }
    }
}
