// Stand-in for the Dropbox client (Dropbox.Api), which no registry here serves. The Dropbox of an
// access token is a folder of this machine: DropboxClient.Root (by default "Dropbox" under the
// temporary folder) holds one folder per token, and a path such as "/Team/file.rdm" names a file
// below it. Download, metadata, upload and account calls read and write those files; a path that
// doesn't exist gives ApiException<GetMetadataError> or ApiException<DownloadError>, as the service does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Dropbox.Api.Files;
using Dropbox.Api.Users;

namespace Dropbox.Api
{
    public class DropboxClient
    {
        public static string Root { get; set; } = Path.Combine(Path.GetTempPath(), "Dropbox");

        public DropboxClient(string oauth2AccessToken)
        {
            if (string.IsNullOrEmpty(oauth2AccessToken))
            {
                throw new ArgumentNullException(nameof(oauth2AccessToken));
            }

            // Each token has its own folder; the token is hashed so that it never lands in a path.
            var folder = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(oauth2AccessToken))).Substring(0, 16);
            Files = new FilesUserRoutes(Path.Combine(Root, folder));
            // The account id given back is this hex folder name taken from the token's hash,
            // whereas the service returns the account's own id, which stays the same for every
            // token of that account.
            Users = new UsersUserRoutes(folder);
        }

        public FilesUserRoutes Files { get; }

        public UsersUserRoutes Users { get; }
    }

    /// <summary>An error answered by a route, with the route's own error value.</summary>
    public class ApiException<TError> : Exception
    {
        public ApiException(TError errorResponse, string message) : base(message)
        {
            ErrorResponse = errorResponse;
        }

        public TError ErrorResponse { get; }
    }
}

namespace Dropbox.Api.Users
{
    public class FullAccount
    {
        public string AccountId { get; set; }
    }

    public class UsersUserRoutes
    {
        private readonly string accountId;

        internal UsersUserRoutes(string accountId)
        {
            this.accountId = accountId;
        }

        public Task<FullAccount> GetCurrentAccountAsync() => Task.FromResult(new FullAccount { AccountId = accountId });
    }
}

namespace Dropbox.Api.Files
{
    public class Metadata
    {
        public string Name { get; set; }

        public string PathDisplay { get; set; }
    }

    public class FileMetadata : Metadata
    {
        public DateTime ServerModified { get; set; }

        public DateTime ClientModified { get; set; }

        public ulong Size { get; set; }
    }

    public class GetMetadataError
    {
    }

    public class DownloadError
    {
    }

    public class WriteMode
    {
        public sealed class Overwrite : WriteMode
        {
            public static readonly Overwrite Instance = new Overwrite();
        }
    }

    public interface IDownloadResponse<out TResponse> : IDisposable
    {
        TResponse Response { get; }

        Task<byte[]> GetContentAsByteArrayAsync();

        Task<string> GetContentAsStringAsync();
    }

    public class FilesUserRoutes
    {
        private readonly string folder;

        internal FilesUserRoutes(string folder)
        {
            this.folder = folder;
        }

        public Task<IDownloadResponse<FileMetadata>> DownloadAsync(string path)
        {
            var file = LocalPath(path);
            if (!System.IO.File.Exists(file))
            {
                // The error is thrown as the method is called rather than carried in the returned
                // task as the SDK's async routes do; a caller that awaits the call at once sees
                // the same exception.
                throw new ApiException<DownloadError>(new DownloadError(), "path/not_found/");
            }

            return Task.FromResult<IDownloadResponse<FileMetadata>>(new DownloadResponse(ToMetadata(path, file), System.IO.File.ReadAllBytes(file)));
        }

        public Task<Metadata> GetMetadataAsync(string path)
        {
            var file = LocalPath(path);
            if (!System.IO.File.Exists(file))
            {
                throw new ApiException<GetMetadataError>(new GetMetadataError(), "path/not_found/");
            }

            return Task.FromResult<Metadata>(ToMetadata(path, file));
        }

        /// <summary>
        /// The file is always written anew here, ignoring mode, autorename, mute, propertyGroups
        /// and strictConflict, whereas the service honours them and fails or renames on a conflict
        /// in add mode.
        /// </summary>
        public Task<FileMetadata> UploadAsync(string path, WriteMode mode, bool autorename, DateTime? clientModified, bool mute, IEnumerable<object> propertyGroups, bool strictConflict, Stream body)
        {
            var file = LocalPath(path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var target = System.IO.File.Create(file))
            {
                body.CopyTo(target);
            }

            if (clientModified.HasValue)
            {
                System.IO.File.SetCreationTimeUtc(file, clientModified.Value.ToUniversalTime());
            }

            return Task.FromResult(ToMetadata(path, file));
        }

        private string LocalPath(string path)
        {
            var parts = (path ?? string.Empty).Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Any(p => p == ".."))
            {
                throw new ApiException<GetMetadataError>(new GetMetadataError(), "path/malformed_path/");
            }

            return Path.Combine(new[] { folder }.Concat(parts).ToArray());
        }

        private static FileMetadata ToMetadata(string path, string file)
        {
            var info = new FileInfo(file);
            return new FileMetadata
            {
                Name = info.Name,
                PathDisplay = path,
                ServerModified = info.LastWriteTimeUtc,
                ClientModified = info.CreationTimeUtc,
                Size = (ulong)info.Length
            };
        }

        private sealed class DownloadResponse : IDownloadResponse<FileMetadata>
        {
            private readonly byte[] content;

            public DownloadResponse(FileMetadata response, byte[] content)
            {
                Response = response;
                this.content = content;
            }

            public FileMetadata Response { get; }

            public Task<byte[]> GetContentAsByteArrayAsync() => Task.FromResult(content);

            public Task<string> GetContentAsStringAsync() => Task.FromResult(Encoding.UTF8.GetString(content));

            public void Dispose()
            {
            }
        }
    }
}
