/*
 * Describes the image document type, which supports both external and embedded use, limits files
 * to the image filter, and gives ".png" as its default extension.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ImageDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public ImageDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Image, DocumentConnectionType.Image, SvgNames.Image)
        {
            SupportExternal = true;
            SupportEmbedded = true;
            Filter = FilterConsts.IMAGE_FILTER;
        }

        public override string DefaultExtension
        {
            get
            {
                return ".png";
            }
        }
    }
}
