/*
 * Fetches server information from a web service over HTTP and turns the XML reply into a
 * WebServerInfo. The constructor stores the base address without trailing slashes. GetServerInfo
 * appends the serverinfo path and builds a GET through CreateWebRequest, which sets an XML content
 * type and the process's default credentials. GetResponseString then reads the body as text. A
 * missing stream, a non-OK status or non-XML text yields null, while any thrown exception yields
 * an object flagged as failed that carries the exception.
 */
using System;
using System.IO;
using System.Net;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class RDMSClient
    {
        private const string DefaultContentType = "text/xml";

        private readonly string _baseAddress;

        public RDMSClient(string baseAddress)
        {
            // Strips every trailing slash so the address joins with exactly one slash; for example
            // "host/api//" becomes "host/api", and the request goes to "host/api/serverinfo".
            baseAddress = baseAddress.TrimEnd('/');
            _baseAddress = baseAddress;
        }

        public WebServerInfo GetServerInfo()
        {
            WebServerInfo serverInfo;

            var webRequest = CreateWebRequest(string.Format("{0}/{1}", _baseAddress, "serverinfo"), "GET");

            try
            {
                using (var response = (HttpWebResponse)webRequest.GetResponse())
                {
                    var responseStream = response.GetResponseStream();

                    if (responseStream == null)
                    {
                        serverInfo = null;
                    }
                    else
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            var rawResponseString = GetResponseString(responseStream);

                            if (SerializationUtils.IsXml(rawResponseString))
                            {
                                serverInfo =
                                    SerializationUtils.LoadObjectFromString<WebServerInfo>(rawResponseString, false);
                            }
                            else
                            {
                                serverInfo = null;
                            }
                        }
                        else
                        {
                            serverInfo = null;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                serverInfo = new WebServerInfo { Failed = true, Exception = e};
            }

            return serverInfo;
        }

        private static string GetResponseString(Stream responseStream)
        {
            if (responseStream == null)
            {
                return null;
            }

            using (var streamReader = new StreamReader(responseStream))
            {
                return streamReader.ReadToEnd();
            }
        }

        private HttpWebRequest CreateWebRequest(string apiEndpoint, string method)
        {
            var webRequest = (HttpWebRequest)WebRequest.Create(apiEndpoint);

            webRequest.ContentType = DefaultContentType;
            webRequest.Method = method;
            webRequest.Credentials = CredentialCache.DefaultCredentials;

            return webRequest;
        }
    }
}
