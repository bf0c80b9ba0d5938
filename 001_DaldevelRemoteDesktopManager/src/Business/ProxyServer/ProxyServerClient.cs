/*
 * Sends JSON requests over HTTP to a proxy server and turns the JSON replies into typed objects.
 * Subclasses supply the base Uri and call Get or Post with a relative path. That path is joined
 * onto Uri, and a request is built with the client headers and any serialized body. The response
 * is then read and deserialized into T. ProxyServerConsts holds the shared constants and maps each
 * service interface to its default endpoint, which subclasses use to build their Uri.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.IO;
using System.Net;

namespace Daldevel.RemoteDesktopManager.Business.ProxyServer
{
    public abstract class ProxyServerClient
    {
        private readonly ClientApplicationInfo _clientInfo;

        /// <summary>
        /// Base address that every relative path is appended to. GetServiceUri reads it on each
        /// request, so a subclass must have it set in its constructor.
        /// </summary>
        public abstract Uri Uri { get; }

        /// <summary>
        /// Client info may be null, in which case no application headers are sent.
        /// </summary>
        protected ProxyServerClient(ClientApplicationInfo cliInfo)
        {
            _clientInfo = cliInfo;
        }

        protected T Get<T>(string apiUrl)
        {
            var request = CreateProxyServerHttpRequest(GetServiceUri(apiUrl), "GET");
            return ExecuteProxyServerRequest<T>(request);
        }

        /// <summary>
        /// The body is serialized and written while the request is being built, before any response
        /// is requested.
        /// </summary>
        protected T Post<T>(string apiUrl, object body)
        {
            var request = CreateProxyServerHttpRequest(GetServiceUri(apiUrl), "POST", body);
            return ExecuteProxyServerRequest<T>(request);
        }

        private static string ReadResponse(Stream stream)
        {
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Method, content type and headers are all set before GetRequestStream is called, because
        /// HttpWebRequest refuses header changes once writing to the request stream has started.
        /// </summary>
        private HttpWebRequest CreateProxyServerHttpRequest(string finalUrl, string method, object body = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(finalUrl);
            request.ContentType = "application/json";
            request.Accept = "application/json; charset=UTF-8";
            request.Method = method;
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // Five minutes, which is 300000 milliseconds.
            request.Timeout = (int)TimeSpan.FromMinutes(5).TotalMilliseconds;

            if (_clientInfo != null)
            {
                request.Headers.Add(ProxyServerConsts.HttpHeaders.ApplicationVersion, _clientInfo.Version);         
                request.Headers.Add(ProxyServerConsts.HttpHeaders.ApplicationName, _clientInfo.ApplicationName); 
                request.Headers.Add(ProxyServerConsts.HttpHeaders.Platform, _clientInfo.PlatformName); 
            }

            if (body != null)
            {
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    var json = SerializationManager.SaveObjectToString(body);
                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
            }

            return request;
        }

        /// <summary>
        /// Failures end in two ways. An exception from GetResponse is not caught here and reaches
        /// the caller. A missing stream, a status other than 200 OK, or a deserialization error is
        /// logged and returns default(T), which is null for reference types.
        /// </summary>
        private T ExecuteProxyServerRequest<T>(HttpWebRequest requestToExecute)
        {
            using (var response = (HttpWebResponse)requestToExecute.GetResponse())
            {
                var stream = response.GetResponseStream();

                if (stream == null || response.StatusCode != HttpStatusCode.OK)
                {
                    Kernel.LogService.LogSilentError("Cannot connect to ProxyServer: " + response.StatusCode);
                    return default(T);
                }

                var content = ReadResponse(stream);

                try
                {
                    return (T)SerializationManager.LoadObjectFromString(content, typeof(T));
                }
                catch (Exception ex)
                {
                    bool ignored = Kernel.LogService.LogSilentError(ex);
                }

                return default(T);
            }
        }

        private string GetServiceUri(string apiUrl)
        {
            string api = apiUrl.TrimEnd('/');

            if (!apiUrl.StartsWith("/"))
            {
                api = "/" + api;
            }

            return Uri + api;
        }
    }

    public static class ProxyServerConsts
    {
        public const int DefaultPort = 8999;
        public static readonly string CertificateDN = "O=Daldevel Inc., OU=Remote Desktop Manager, CN=Chylex";
        public static readonly string CertificateFriendlyName = "RDM Proxy Server Agent";
        public static readonly string CertificateIssuer = "Root Agency";
        public static readonly string DefaultInstallationFolder = @"C:\Program Files\Daldevel\Remote Desktop Manager";
        public static readonly string EventLogName = "Remote Desktop Manager";
        public static readonly string EventSource = "Remote Desktop Manager";
        public static readonly string EventSourceDebug = "Remote Desktop Manager Debug";
        public static readonly string ExecutableName = "RemoteDesktopManager.ProxyServer.exe";
        public static readonly string ServiceName = "Remote Desktop Manager";
        public static readonly string SetupDownloadUrl = "http://www.daldevel.net/agent/Sefika.exe";

        public static class HttpHeaders
        {
            public static readonly string ApplicationName = "X-Application-Name";
            public static readonly string ApplicationVersion = "X-Application-Version";
            public static readonly string Platform = "X-Platform";
        }

        /// <summary>
        /// Returns the endpoint registered for a service interface, or an empty string for null or
        /// for an unregistered type.
        /// </summary>
        public static string GetServiceEndpoint(Type type)
        {
            if (type != null)
            {
                if (_serviceEndpointMap.ContainsKey(type))
                {
                    return _serviceEndpointMap[type];
                }
            }
            return string.Empty;
        }

        private static readonly System.Collections.Generic.Dictionary<Type, string> _serviceEndpointMap =
           new System.Collections.Generic.Dictionary<Type, string>();
        /// <summary>
        /// Runs once, before any static member of the class is first used, so GetServiceEndpoint
        /// always sees both registered endpoints.
        /// </summary>
        static ProxyServerConsts()
        {
            _serviceEndpointMap.Add(typeof(IServerManagement), "http://localhost:8999/api/server");
            _serviceEndpointMap.Add(typeof(IRemoteManagement), "http://localhost:8999/api/remoting");
        }
    }
}
