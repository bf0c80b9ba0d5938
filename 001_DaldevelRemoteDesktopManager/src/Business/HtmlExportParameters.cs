/*
 * Bundles the options for one HTML export as plain settable properties, with no logic of its own.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlExportParameters
    { 
        public bool AllowUnencryptedPassword { get; set; }
        public bool EmbedAsset { get; set; }
        public bool IncludeConnectionPassword { get; set; }
        public HtmlExportMode Mode { get; set; }
        public System.Security.SecureString Password { get; set; }
        public bool ShowState { get; set; }

        public HtmlExportParameters()
        {
            // Connection passwords are included unless a caller turns this off, while every other
            // option keeps its type default.
            IncludeConnectionPassword = true;
        }
    }
}
