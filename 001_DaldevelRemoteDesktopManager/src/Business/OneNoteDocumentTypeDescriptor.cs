/*
 * Describes the OneNote document type, marked deprecated, with the OneNote file filter and ".one"
 * as its default extension. View and external support stay at the base defaults.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class OneNoteDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public OneNoteDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_OneNote, DocumentConnectionType.OneNote, SvgNames.OneNote)
        {
            Filter = FilterConsts.ONENOTE_FILTER;
            IsDeprecated = true;
        }

        public override string DefaultExtension
        {
            get
            {
                return ".one";
            }
        }
    }
}
