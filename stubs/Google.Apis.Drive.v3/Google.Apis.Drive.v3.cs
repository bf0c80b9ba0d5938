// Stand-in for the Google Drive v3 client (Google.Apis.Drive.v3), which no registry here serves. The
// drive is a folder of this machine (DriveService.Root, by default "GoogleDrive" under the temporary
// folder): a file's id is its path below that folder. Get and export requests copy the file's bytes
// into the stream they are given; the downloader and progress types are those of Google.Apis.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Download;

namespace Google.Apis.Drive.v3
{
    public class DriveService
    {
        public static string Root { get; set; } = Path.Combine(Path.GetTempPath(), "GoogleDrive");

        public DriveService()
        {
            Files = new FilesResource(this);
        }

        public FilesResource Files { get; }
    }

    public class FilesResource
    {
        private readonly DriveService service;

        public FilesResource(DriveService service)
        {
            this.service = service;
        }

        public GetRequest Get(string fileId) => new GetRequest(fileId);

        public ExportRequest Export(string fileId, string mimeType) => new ExportRequest(fileId, mimeType);

        /// <summary>Downloads the content of one file.</summary>
        public class GetRequest : DownloadRequest
        {
            public GetRequest(string fileId) : base(fileId)
            {
            }
        }

        /// <summary>Downloads a file converted to the asked type; the local drive holds it as it is.</summary>
        public class ExportRequest : DownloadRequest
        {
            public ExportRequest(string fileId, string mimeType) : base(fileId)
            {
                MimeType = mimeType;
            }

            public string MimeType { get; }
        }

        public abstract class DownloadRequest
        {
            protected DownloadRequest(string fileId)
            {
                FileId = fileId;
            }

            public string FileId { get; }

            /// <summary>No chunked downloader runs here; the whole file is copied at once.</summary>
            public IMediaDownloader MediaDownloader => null;

            public void Download(Stream stream)
            {
                var progress = DownloadAsync(stream).GetAwaiter().GetResult();
                if (progress.Exception != null)
                {
                    throw progress.Exception;
                }
            }

            public Task<IDownloadProgress> DownloadAsync(Stream stream) => DownloadAsync(stream, CancellationToken.None);

            public async Task<IDownloadProgress> DownloadAsync(Stream stream, CancellationToken cancellationToken)
            {
                try
                {
                    using (var file = File.OpenRead(Path.Combine(DriveService.Root, FileId)))
                    {
                        await file.CopyToAsync(stream, cancellationToken);
                        return new Progress(DownloadStatus.Completed, file.Length, null);
                    }
                }
                catch (Exception ex)
                {
                    return new Progress(DownloadStatus.Failed, 0, ex);
                }
            }

            private sealed class Progress : IDownloadProgress
            {
                public Progress(DownloadStatus status, long bytes, Exception exception)
                {
                    Status = status;
                    BytesDownloaded = bytes;
                    Exception = exception;
                }

                public DownloadStatus Status { get; }
                public long BytesDownloaded { get; }
                public Exception Exception { get; }
            }
        }
    }
}

namespace Google.Apis.Drive.v3.Data
{
    public class File
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MimeType { get; set; }
    }
}
