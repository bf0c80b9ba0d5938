/*
 * Describes the older RTF text document type, which uses the RTF filter and a .rtf default, opens
 * embedded or externally and sits in the Editor category.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TextRtfDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public TextRtfDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Text, DocumentConnectionType.Text, SvgNames.Text)
        {
            Filter = FilterConsts.RTF_FILTER;
            SupportExternal = true;
            SupportEmbedded = true;
            // Marked deprecated, while the rich text descriptor also covers RTF under the same
            // .rtf extension.
            IsDeprecated = true;
        }

        public override DocumentTypeCategory Category => DocumentTypeCategory.Editor;
        public override string DefaultExtension => ".rtf";

    }
}
