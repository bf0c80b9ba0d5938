/*
 * Helps download Google Drive files by choosing an export format for a native Google document or
 * spreadsheet, mapping MIME types to file extensions, and recognising folders by their MIME type.
 * Two nested classes wrap a Drive export request and a Drive get request behind one interface, so
 * callers can download through either one with the same calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Google.Apis.Download;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;

namespace RemoteDesktopManager
{
    public static class GoogleDriveFileHelper
    {
        private const string OpenOfficeXmlSpreadsheet = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        private const string GoogleDocument = "application/vnd.google-apps.document";
        private const string GoogleSpreadsheet = "application/vnd.google-apps.spreadsheet";
        private const string OpenOfficeXmlDocument = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";

        /// <summary>
        /// Chooses an export format from the keys of supportedExportTypes. A null or empty
        /// dictionary, or a MIME type other than the two native Google types, returns the input
        /// unchanged. For a Google document, PDF wins over Word; for a spreadsheet, Excel is
        /// chosen. If the preferred key is missing, the dictionary's first key in enumeration order
        /// is used. Example: a Google document whose only keys are text/plain and the Word type
        /// returns the Word type.
        /// </summary>
        public static string GetExportMimeType(string mimeType, IDictionary<string, string> supportedExportTypes)
        {
            if (supportedExportTypes is null)
            {
                return mimeType;
            }
            if (supportedExportTypes.Count < 1)
            {
                return mimeType;
            }
            if (mimeType == GoogleDocument)
            {
                if (supportedExportTypes.ContainsKey("application/pdf"))
                {
                    return "application/pdf";
                }
                return supportedExportTypes.ContainsKey(OpenOfficeXmlDocument) ? OpenOfficeXmlDocument : supportedExportTypes.First().Key;
            }
            if (mimeType == GoogleSpreadsheet)
            {
                return supportedExportTypes.ContainsKey(OpenOfficeXmlSpreadsheet) ? OpenOfficeXmlSpreadsheet : supportedExportTypes.First().Key;
            }
            return mimeType;
        }

        /// <summary>
        /// Gives the two request wrappers one shape, so download code can accept either without
        /// knowing which Drive request is behind it.
        /// </summary>
        public interface IDriveDownloader
        {
            IMediaDownloader MediaDownloader { get; }

            void Download(System.IO.Stream stream);

            Task<IDownloadProgress> DownloadAsync(System.IO.Stream stream);

            Task<IDownloadProgress> DownloadAsync(System.IO.Stream stream, System.Threading.CancellationToken cancellationToken);
        }

        /// <summary>
        /// Forwards every member to the wrapped FilesResource.ExportRequest and adds no logic of
        /// its own.
        /// </summary>
        public class GoogleDriveDownloader : IDriveDownloader
        {
            private readonly FilesResource.ExportRequest request;

            public GoogleDriveDownloader(FilesResource.ExportRequest request)
            {
                this.request = request;
            }

            public IMediaDownloader MediaDownloader => this.request.MediaDownloader;

            public void Download(System.IO.Stream stream)
            {
                this.request.Download(stream);
            }

            public Task<IDownloadProgress> DownloadAsync(System.IO.Stream stream)
            {
                return this.request.DownloadAsync(stream);
            }

            public Task<IDownloadProgress> DownloadAsync(System.IO.Stream stream, System.Threading.CancellationToken cancellationToken)
            {
                return this.request.DownloadAsync(stream, cancellationToken);
            }
        }

        /// <summary>
        /// Forwards every member to the wrapped FilesResource.GetRequest and adds no logic of its
        /// own.
        /// </summary>
        public class GoogleDriveExporter : IDriveDownloader
        {
            private readonly FilesResource.GetRequest request;

            public GoogleDriveExporter(FilesResource.GetRequest request)
            {
                this.request = request;
            }

            public IMediaDownloader MediaDownloader => this.request.MediaDownloader;

            public void Download(System.IO.Stream stream)
            {
                this.request.Download(stream);
            }

            public Task<IDownloadProgress> DownloadAsync(System.IO.Stream stream)
            {
                return this.request.DownloadAsync(stream);
            }

            public Task<IDownloadProgress> DownloadAsync(System.IO.Stream stream, System.Threading.CancellationToken cancellationToken)
            {
                return this.request.DownloadAsync(stream, cancellationToken);
            }
        }

        /// <summary>
        /// Maps a MIME type to a file extension that includes the leading dot. Native Google
        /// document and spreadsheet types map to .docx and .xlsx. Any unlisted type, including
        /// null, yields an empty string, so callers must handle a missing extension.
        /// </summary>
        public static string GetExtensionFromMimeType(string mimeType)
        {
            switch (mimeType)
            {
                case "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet":
                    return ".xlsx";
                case "text/csv":
                    return ".csv";
                case "application/pdf":
                    return ".pdf";
                case "image/jpeg":
                    return ".jpeg";
                case "image/png":
                    return ".png";
                case "text/html":
                    return ".html";
                case "image/bmp":
                    return ".bmp";
                case "image/tiff":
                    return ".tiff";
                case "application/vnd.google-apps.document":
                    return ".docx";
                case "application/vnd.google-apps.spreadsheet":
                    return ".xlsx";
                case "application/vnd.openxmlformats-officedocument.wordprocessingml.document":
                    return ".docx";
                case "application/rtf":
                    return ".rtf";
                default:
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Extension method that recognises a Drive folder by an exact match on its MIME type. The
        /// file must not be null, because its MimeType is read directly.
        /// </summary>
        public static bool IsFolder(this Google.Apis.Drive.v3.Data.File file)
        {
            return file.MimeType == "application/vnd.google-apps.folder";
        }
    }
}
