/*
 * Describes the Word document type, marked deprecated, with the Word file filter. Embedding and
 * the empty default extension come from OfficeDocumentTypeDescriptor.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WordDocumentTypeDescriptor : OfficeDocumentTypeDescriptor
    {
        public WordDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_Word, DocumentConnectionType.Word, SvgNames.Word)
        {
            Filter = FilterConsts.WORD_FILTER;
            IsDeprecated = true;
        }
    }
}
