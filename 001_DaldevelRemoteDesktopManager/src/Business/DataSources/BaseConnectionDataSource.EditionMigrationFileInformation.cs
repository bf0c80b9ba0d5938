using System.IO;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class BaseConnectionDataSource
    {
        /// <summary>
        /// Describes moving a data source's local file (Source) to the folder of another edition's
        /// settings (Destination) when options are imported; the file kinds fill both paths and
        /// copy the file in Migrate.
        /// </summary>
        public class EditionMigrationFileInformation
        {
            public EditionMigrationFileInformation(BaseConnectionDataSource dataSource)
            {
                Datasource = dataSource;
            }

            public BaseConnectionDataSource Datasource { get; }

            public string Source { get; protected set; }

            public string Destination { get; protected set; }

            /// <summary>A file already stands at the destination.</summary>
            public bool IsConflicted => !string.IsNullOrEmpty(Destination) && File.Exists(Destination);

            public virtual void Migrate()
            {
            }
        }
    }
}
