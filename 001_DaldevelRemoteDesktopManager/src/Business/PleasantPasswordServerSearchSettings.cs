/*
 * Holds the inputs for a credential lookup: a search mode plus entry and folder IDs, which the
 * constructor defaults to empty strings rather than null.
 */
#nullable enable

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PleasantPasswordServerSearchSettings
    {
        public PleasantPasswordServerSearchSettings(PleasantPasswordServerCredentialSearchMode mode, string entryID = "", string folderID = "")
        {
            CredentialSearchMode = mode;
            EntryID = entryID;
            FolderID = folderID;
        }

        public PleasantPasswordServerCredentialSearchMode CredentialSearchMode
        {
            get;
            set;
        }

        /// <summary>
        /// Declared nullable, so a caller can still set it to null after construction.
        /// </summary>
        public string? EntryID
        {
            get;
            set;
        }

        public string? FolderID
        {
            get;
            set;
        }
    }
}
