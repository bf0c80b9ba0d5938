using System;

namespace Daldevel.RemoteDesktopManager.Business.Connections
{
    /// <summary>
    /// One handbook (wiki) page of an entry, as the handbook sub data sources store it: the page
    /// text in Data, its order among the entry's pages and who created and last changed it.
    /// </summary>
    public class ConnectionHandbookPage
    {
        public string ID { get; set; }

        public string ConnectionID { get; set; }

        public string Name { get; set; }

        public string Data { get; set; }

        public int SortPriority { get; set; }

        /// <summary>The page shown first for its entry.</summary>
        public bool Default { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreationUsername { get; set; }

        public string CreationLoggedUsername { get; set; }

        public DateTime ModifiedDate { get; set; }

        public string ModifiedUsername { get; set; }

        public string ModifiedLoggedUsername { get; set; }
    }

    /// <summary>
    /// An earlier state of a handbook page, kept when the page was changed or deleted.
    /// </summary>
    public class ConnectionHandbookPageHistory
    {
        public string ID { get; set; }

        /// <summary>What happened to the page: "Modified" or "Delete".</summary>
        public string HistoryType { get; set; }

        public string ConnectionHandbookPageID { get; set; }

        public string ConnectionID { get; set; }

        public string Name { get; set; }

        public string Data { get; set; }

        public bool IsRevertable { get; set; }

        /// <summary>The version of the page this history row holds.</summary>
        public int Version { get; set; }

        public DateTime ModifiedDate { get; set; }

        public string ModifiedUsername { get; set; }

        public string ModifiedLoggedUsername { get; set; }

        public string RepositoryID { get; set; }

        public string Summary { get; set; }

        public string IP { get; set; }
    }

    /// <summary>
    /// The name and order of a handbook page, sent to the server to reorder an entry's pages.
    /// </summary>
    public class ConnectionHandbookPageSummary
    {
    }
}
