using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the DocumentType service, as the callers reach it through Kernel.
    /// </summary>
    public interface IDocumentTypeService : IBaseConnectionTypeService<DocumentConnectionType, DocumentTypeDescriptor>
    {
        DocumentTypeDescriptor Find(string fileName);
        DocumentTypeDescriptor Find(Connection connection);
        string GetTypeID(DocumentConnectionType connectionType, string connectionSubType);
    }
}
