/*
 * Item counts for one repository, identified by RepositoryId and RepositoryName and broken down by
 * kind: contacts, credentials, images, data entries, documents, groups, sessions, tools,
 * subconnections, virtual folders and notes.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class ServerDiagnosticRepository
    {
        public int ContactCount { get; set; }
        public int CredentialCount { get; set; }
        public int CustomImageCount { get; set; }
        public int DataEntryCount { get; set; }
        public int DocumentCount { get; set; }
        public int EntryCount { get; set; }
        public int GroupCount { get; set; }
        /// <summary>
        /// ItemCount and EntryCount are separate fields, and no relation to the per-kind counts is
        /// enforced here.
        /// </summary>
        public int ItemCount { get; set; }
        public Guid RepositoryId { get; set; }
        public string RepositoryName { get; set; }
        public int RTFNoteCount { get; set; }
        public int SessionCount { get; set; }
        public int SessionToolCount { get; set; }
        public int SubConnectionCount { get; set; }
        public int VirtualFolderCount { get; set; }
    }
}
