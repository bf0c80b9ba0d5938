/*
 * Describes the HTML editor document type. It shares the HTML filter and .html extension with the
 * Html descriptor but turns on both embedded and external opening.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlEditorDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public HtmlEditorDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_HtmlEditor, DocumentConnectionType.HtmlEditor, SvgNames.Text)
        {
            Filter = FilterConsts.HTML_FILTER;
            // These two flags are set explicitly here, while HtmlDocumentTypeDescriptor leaves
            // them at whatever the base class sets.
            SupportEmbedded = true;
            SupportExternal = true;
        }        

        public override string DefaultExtension => ".html";
    }
}
