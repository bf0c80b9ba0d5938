/*
 * Converts an older Microsoft Office connection that is not an office product into a Document
 * connection. It reads the add-on's XML settings, copies the filename and data mode onto the
 * document, and derives the document type from the file's extension. It then clears the add-on
 * settings and the subtype, and returns true only when it makes a conversion.
 */
using System;
using Android.App;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    public class MigrateIntegratedOfficeDocumentAddOnsAction : MigrateConnectionAction
    {
        public override bool Migrate(Connection connection)
        {
                    OfficeConfiguration Migrated = null;

            if (connection.ConnectionType == ConnectionType.MicrosoftOffice && connection.ConnectionSubType.ToUpper() != "OFFICE_PRODUCT")
            {
                connection.ConnectionType = ConnectionType.Document;
                // The XML must be parsed before the add-on properties are cleared below, because
                // that string is the only source of the filename and data mode.
                Migrated = OfficeConfiguration.FromXml(connection.AddOn.Properties);

                connection.AddOn.Properties = string.Empty;
                connection.Document.DocumentType = DocumentTypeManager.GetDocumentTypeFromExtension(Migrated.Filename);
                connection.Document.DocumentDataMode = Migrated.DocumentDataMode;
                connection.Document.Filename = Migrated.Filename;
                connection.ConnectionSubType = string.Empty;

                return true;
            }

            return false;
        }

    }
}
