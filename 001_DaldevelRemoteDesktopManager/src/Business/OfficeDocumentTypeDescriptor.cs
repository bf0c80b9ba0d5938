/*
 * Shared base for the Excel, PowerPoint and Word document types: it turns on embedding and gives
 * an empty default extension, and each subclass sets its own filter.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class OfficeDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public OfficeDocumentTypeDescriptor(string name, DocumentConnectionType connectionType, string svgName) : base(name, connectionType, svgName)
        {
            SupportEmbedded = true;
        }

        public override string DefaultExtension
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
