// Stand-in for the WebDAV client of Daldevel.Protocols (see Protocols.cs): PROPFIND, GET and PUT
// over HttpClient with basic authentication. A server certificate that doesn't validate is shown
// to the SslCertificateVerify handler, which may accept it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Daldevel.Protocols
{
    public class WebDavClient : ProtocolClient
    {
        private static readonly XNamespace Dav = "DAV:";
        private HttpClient http;

        public bool UseSsl { get; set; }

        /// <summary>The folder on the server the session starts in.</summary>
        public string ResourcePath { get; set; } = "/";

        public event SslCertificateVerifyHandler SslCertificateVerify;

        protected override CompletionCode Open(out string homeDir)
        {
            homeDir = ResourcePath;

            var handler = new HttpClientHandler();
            handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
            {
                if (errors == SslPolicyErrors.None)
                    return true;
                if (SslCertificateVerify == null)
                    return false;
                var code = errors.HasFlag(SslPolicyErrors.RemoteCertificateNameMismatch) ? SslCertificateVerifyCode.NameMismatch : SslCertificateVerifyCode.Untrusted;
                return SslCertificateVerify(this, code, certificate) == SslCertificateVerifyResponse.Accept;
            };

            int port = Port == 0 ? (UseSsl ? 443 : 80) : Port;
            http = new HttpClient(handler)
            {
                BaseAddress = new Uri($"{(UseSsl ? "https" : "http")}://{Host}:{port}"),
                Timeout = TimeSpan.FromSeconds(20)
            };

            if (!string.IsNullOrEmpty(User))
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + RevealPassword())));

            using (var response = PropFind(ResourcePath, 0))
            {
                if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                    return CompletionCode.InvalidPassword;
                if (response.StatusCode == HttpStatusCode.NotFound)
                    return CompletionCode.FileNotFound;
                if (!response.IsSuccessStatusCode)
                    return CompletionCode.ConnectionFailed;
            }

            return CompletionCode.Success;
        }

        protected override void Close()
        {
            http?.Dispose();
            http = null;
        }

        protected override void Write(string remotePath, byte[] data, CancellationToken token)
        {
            using (var response = http.PutAsync(Escape(remotePath), new ByteArrayContent(data), token).GetAwaiter().GetResult())
                Check(response, remotePath);
        }

        protected override byte[] Read(string remotePath, CancellationToken token)
        {
            using (var response = http.GetAsync(Escape(remotePath), token).GetAwaiter().GetResult())
            {
                Check(response, remotePath);
                return response.Content.ReadAsByteArrayAsync(token).GetAwaiter().GetResult();
            }
        }

        protected override IList<RemoteItem> ListFolder(string remoteFolder, CancellationToken token)
        {
            string folder = remoteFolder.EndsWith("/") ? remoteFolder : remoteFolder + "/";
            using (var response = PropFind(folder, 1))
            {
                Check(response, folder);
                string self = Uri.UnescapeDataString(new Uri(http.BaseAddress, Escape(folder)).AbsolutePath).TrimEnd('/');
                return Parse(response)
                    .Where(item => item.Path.TrimEnd('/') != self)
                    .Select(item => item.Item)
                    .ToList();
            }
        }

        protected override DateTime? ModifiedTime(string remotePath)
        {
            using (var response = PropFind(remotePath, 0))
            {
                if (!response.IsSuccessStatusCode)
                    return null;
                return Parse(response).Select(item => item.Item.Modified).FirstOrDefault();
            }
        }

        protected override CompletionCode CodeOf(Exception ex)
        {
            if (ex is HttpRequestException http && http.StatusCode.HasValue)
            {
                switch (http.StatusCode.Value)
                {
                    case HttpStatusCode.NotFound:
                        return CompletionCode.FileNotFound;
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                        return CompletionCode.InvalidPassword;
                    case HttpStatusCode.MethodNotAllowed:
                    case HttpStatusCode.Conflict:
                        return CompletionCode.FilenameNotAllowed;
                }
            }
            return base.CodeOf(ex);
        }

        private HttpResponseMessage PropFind(string path, int depth)
        {
            var request = new HttpRequestMessage(new HttpMethod("PROPFIND"), Escape(path));
            request.Headers.Add("Depth", depth.ToString(CultureInfo.InvariantCulture));
            request.Content = new StringContent("<?xml version=\"1.0\"?><propfind xmlns=\"DAV:\"><prop><getcontentlength/><getlastmodified/><resourcetype/></prop></propfind>", Encoding.UTF8, "application/xml");
            return http.SendAsync(request).GetAwaiter().GetResult();
        }

        private static IEnumerable<(string Path, RemoteItem Item)> Parse(HttpResponseMessage response)
        {
            var document = XDocument.Parse(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            foreach (var element in document.Descendants(Dav + "response"))
            {
                string href = Uri.UnescapeDataString((string)element.Element(Dav + "href") ?? string.Empty);
                string path = href.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(href).AbsolutePath : href;
                var prop = element.Descendants(Dav + "prop").FirstOrDefault();
                string length = (string)prop?.Element(Dav + "getcontentlength");
                string modified = (string)prop?.Element(Dav + "getlastmodified");

                yield return (path, new RemoteItem
                {
                    Name = path.TrimEnd('/').Split('/').Last(),
                    Size = long.TryParse(length, out long size) ? size : 0,
                    IsDirectory = prop?.Element(Dav + "resourcetype")?.Element(Dav + "collection") != null,
                    Modified = DateTime.TryParse(modified, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out DateTime date) ? date : (DateTime?)null
                });
            }
        }

        private static string Escape(string path)
        {
            return string.Join("/", (path ?? "/").Replace('\\', '/').Split('/').Select(Uri.EscapeDataString));
        }

        private static void Check(HttpResponseMessage response, string path)
        {
            if (response.StatusCode == HttpStatusCode.NotFound)
                throw new System.IO.FileNotFoundException(path);
            response.EnsureSuccessStatusCode();
        }
    }
}
