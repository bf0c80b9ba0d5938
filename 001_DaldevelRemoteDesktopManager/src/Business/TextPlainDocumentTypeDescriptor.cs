/*
 * Describes the plain text document type with the text file filter and a .txt default. It can open
 * both embedded and externally and is listed under the Editor category.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TextPlainDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public TextPlainDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_TextPlain, DocumentConnectionType.TextPlain, SvgNames.Text)
        {
            Filter = FilterConsts.TEXT_FILE_FILTER;
            SupportEmbedded = true;
            SupportExternal = true;
        }
        
        public override string DefaultExtension => ".txt";

        public override DocumentTypeCategory Category => DocumentTypeCategory.Editor;
    }
}
