/*
 * Describes the video document type with the video file filter and a .mp4 default extension, and
 * it can only be opened externally.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VideoDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public VideoDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Video, DocumentConnectionType.Video, SvgNames.Video)
        {
            Filter = FilterConsts.VIDEO_FILTER;
            // Embedded opening is turned off explicitly, so videos depend on external opening
            // alone.
            SupportEmbedded = false;
            SupportExternal = true;
        }

        public override string DefaultExtension => ".mp4";
    }
}
