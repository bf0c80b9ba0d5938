/*
 * Publishes document-type operations as the "DocumentType" service. Each call goes to the static
 * DocumentTypeManager, and this class keeps no state. Callers look up a descriptor by file name,
 * by connection, or by type and subtype. They can also get file filters, export a document's
 * content as bytes or strings, and call PrepareDocument and SetReadOnlyStateOnOpen.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services.ServiceStack
{
    public class DocumentTypeService : IDocumentTypeService
    {
        public DocumentTypeDescriptor[] Descriptors => DocumentTypeManager.Descriptors;

        public string ServiceName => "DocumentType";

        /// <summary>
        /// Explicit implementation for IBaseConnectionTypeService. The typed
        /// DocumentTypeDescriptor[] is returned as IConnectionTypeDescriptor[] through array
        /// covariance, without copying the array.
        /// </summary>
        IConnectionTypeDescriptor[] IBaseConnectionTypeService.Descriptors => Descriptors;
        
        public byte[] ExportDocumentToBytes(Connection connection)
        {
            return DocumentTypeManager.ExportDocumentToBytes(connection);
        }
        
        public string ExportDocumentToText(Connection connection)
        {
            return DocumentTypeManager.ExportDocumentToText(connection);
        }

        public string ExportDocumentToString(Connection connection)
        {
            return DocumentTypeManager.ExportDocumentToString(connection);
        }

        /// <summary>
        /// The three Find overloads choose the lookup by argument: a file name, a connection, or a
        /// type with subtype.
        /// </summary>
        public DocumentTypeDescriptor Find(string fileName)
        {
            return DocumentTypeManager.Find(fileName);
        }

        public DocumentTypeDescriptor Find(Connection connection)
        {
            return DocumentTypeManager.Find(connection);
        }

        public DocumentTypeDescriptor Find(DocumentConnectionType connectionType, string connectionSubType)
        {
            return DocumentTypeManager.Find(connectionType, connectionSubType);
        }

        /// <summary>
        /// GetFilter offers two lookup forms, by type and subtype or by connection.
        /// </summary>
        public string[] GetFilter(DocumentConnectionType documentConnectionType, string connectionSubType)
        {
            return DocumentTypeManager.GetFilter(documentConnectionType, connectionSubType);
        }

        public string[] GetFilter(Connection connection)
        {
            return DocumentTypeManager.GetFilter(connection);
        }

        public string GetTypeID(DocumentConnectionType connectionType, string connectionSubType)
        {
            return DocumentTypeManager.GetTypeID(connectionType, connectionSubType);
        }

        public bool IsEmbeddedDataInAttachment(Connection connection)
        {
            return DocumentTypeManager.IsEmbeddedDataInAttachment(connection);
        }

        /// <summary>
        /// tempDocumentReadOnly defaults to true when the caller omits it.
        /// </summary>
        public string PrepareDocument(Connection connection, bool tempDocumentReadOnly = true)
        {
            return DocumentTypeManager.PrepareDocument(connection, tempDocumentReadOnly);
        }

        public void SetReadOnlyStateOnOpen(Connection connection, string filename, OpenConnectionMode openConnectionMode)
        {
            DocumentTypeManager.SetReadOnlyStateOnOpen(connection, filename, openConnectionMode);
        }
    }
}
