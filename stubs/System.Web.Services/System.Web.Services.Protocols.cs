// Stands in for the SOAP client base of System.Web.Services.Protocols that .NET no longer ships.
// SoapHttpClientProtocol speaks SOAP 1.1 (document/literal, wrapped or bare) over HTTP: it builds
// the request body from the proxy method that carries the SoapDocumentMethodAttribute, posts it to
// Url and reads the answer (or the fault) back with XmlSerializer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Serialization;

namespace System.Web.Services.Protocols
{
    /// <summary>
    /// Declares the SOAP method attribute, the fault exception and the async result type, and gives
    /// SoapHttpClientProtocol a client that finds the calling proxy method by name, writes a SOAP
    /// 1.1 document/literal request with XmlSerializer, posts it with a new HttpClient per call,
    /// and reads the result or fault back. Invoke, InvokeAsync and BeginInvoke/EndInvoke all run
    /// InvokeCore.
    /// </summary>
    public enum SoapParameterStyle
    {
        Default,
        Bare,
        Wrapped,
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SoapDocumentMethodAttribute : Attribute
    {
        public SoapDocumentMethodAttribute()
        {
        }

        public SoapDocumentMethodAttribute(string action)
        {
            Action = action;
        }

        public string Action { get; set; }

        public string RequestNamespace { get; set; }

        public string ResponseNamespace { get; set; }

        public string RequestElementName { get; set; }

        public string ResponseElementName { get; set; }

        /// <summary>
        /// Use is never read in this stub, so every call is serialized as literal; the framework
        /// class also supports SoapBindingUse.Encoded.
        /// </summary>
        public SoapBindingUse Use { get; set; }

        public SoapParameterStyle ParameterStyle { get; set; }

        /// <summary>
        /// OneWay is never read here, so a one-way method still waits for and parses a response
        /// envelope, unlike the framework client, which does not expect a result for such methods.
        /// </summary>
        public bool OneWay { get; set; }
    }

    /// <summary>
    /// Only the message and the code are kept. The framework SoapException has more constructors
    /// and also carries Actor and Detail.
    /// </summary>
    public class SoapException : SystemException
    {
        public SoapException(string message, XmlQualifiedName code) : base(message)
        {
            Code = code;
        }

        public XmlQualifiedName Code { get; }
    }

    public class InvokeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal InvokeCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.results = results;
        }

        public object[] Results => results;
    }

    /// <summary>
    /// Unlike the framework class, this stub has no SoapVersion property, so every request is a
    /// SOAP 1.1 envelope.
    /// </summary>
    public class SoapHttpClientProtocol : Component
    {
        private const string SoapEnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly Dictionary<object, CancellationTokenSource> pendingCalls = new Dictionary<object, CancellationTokenSource>();

        public string Url { get; set; }

        public bool UseDefaultCredentials { get; set; }

        public ICredentials Credentials { get; set; }

        public bool PreAuthenticate { get; set; }

        public CookieContainer CookieContainer { get; set; }

        public IWebProxy Proxy { get; set; }

        public string UserAgent { get; set; }

        /// <summary>Milliseconds; -1 waits for ever.</summary>
        public int Timeout { get; set; } = 100000;

        public bool AllowAutoRedirect { get; set; }

        protected object[] Invoke(string methodName, object[] parameters)
        {
            return InvokeCore(methodName, parameters, CancellationToken.None).GetAwaiter().GetResult();
        }

        protected void InvokeAsync(string methodName, object[] parameters, SendOrPostCallback callback, object userState)
        {
            var context = SynchronizationContext.Current;
            var cancel = new CancellationTokenSource();
            if (userState != null)
            {
                lock (pendingCalls)
                {
                    pendingCalls[userState] = cancel;
                }
            }

            Task.Run(async () =>
            {
                object[] results = null;
                Exception error = null;
                try
                {
                    results = await InvokeCore(methodName, parameters, cancel.Token).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    error = e;
                }

                if (userState != null)
                {
                    lock (pendingCalls)
                    {
                        pendingCalls.Remove(userState);
                    }
                }

                var args = new InvokeCompletedEventArgs(error == null ? results : null, error, cancel.IsCancellationRequested, userState);
                if (callback == null)
                {
                    return;
                }
                if (context != null)
                {
                    context.Post(callback, args);
                }
                else
                {
                    callback(args);
                }
            });
        }

        protected IAsyncResult BeginInvoke(string methodName, object[] parameters, AsyncCallback callback, object asyncState)
        {
            var task = InvokeCore(methodName, parameters, CancellationToken.None);
            var source = new TaskCompletionSource<object[]>(asyncState);
            task.ContinueWith(t =>
            {
                if (t.IsFaulted)
                    source.TrySetException(t.Exception.InnerExceptions);
                else if (t.IsCanceled)
                    source.TrySetCanceled();
                else
                    source.TrySetResult(t.Result);
                callback?.Invoke(source.Task);
            }, TaskScheduler.Default);
            return source.Task;
        }

        protected object[] EndInvoke(IAsyncResult asyncResult)
        {
            return ((Task<object[]>)asyncResult).GetAwaiter().GetResult();
        }

        public void CancelAsync(object userState)
        {
            CancellationTokenSource cancel;
            lock (pendingCalls)
            {
                pendingCalls.TryGetValue(userState, out cancel);
            }
            cancel?.Cancel();
        }

        private MethodInfo FindMethod(string methodName)
        {
            foreach (var method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (method.GetCustomAttribute<SoapDocumentMethodAttribute>() == null)
                    continue;
                if (method.Name == methodName)
                    return method;
            }
            throw new ArgumentException("No SOAP method " + methodName + " on " + GetType().FullName, nameof(methodName));
        }

        private static XmlSerializer CreateSerializer(string elementName, string ns, XmlReflectionMember[] members, bool wrapped)
        {
            var importer = new XmlReflectionImporter(ns);
            var mapping = importer.ImportMembersMapping(elementName, ns, members, wrapped);
            return XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
        }

        private async Task<object[]> InvokeCore(string methodName, object[] parameters, CancellationToken cancellationToken)
        {
            var method = FindMethod(methodName);
            var soap = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
            var wrapped = soap.ParameterStyle != SoapParameterStyle.Bare;
            var inputs = method.GetParameters().Where(p => !p.IsOut).ToArray();

            var requestMembers = inputs.Select(p => new XmlReflectionMember
            {
                MemberName = p.Name,
                MemberType = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType,
                XmlAttributes = new XmlAttributes(p),
            }).ToArray();
            var requestSerializer = CreateSerializer(soap.RequestElementName ?? methodName, soap.RequestNamespace, requestMembers, wrapped);

            string body;
            using (var text = new StringWriter())
            {
                using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = false, Encoding = Encoding.UTF8 }))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("soap", "Envelope", SoapEnvelopeNamespace);
                    writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                    writer.WriteStartElement("Body", SoapEnvelopeNamespace);
                    requestSerializer.Serialize(writer, parameters);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                body = text.ToString();
            }

            var handler = new HttpClientHandler
            {
                UseDefaultCredentials = UseDefaultCredentials,
                PreAuthenticate = PreAuthenticate,
                AllowAutoRedirect = AllowAutoRedirect,
            };
            if (!UseDefaultCredentials && Credentials != null)
                handler.Credentials = Credentials;
            if (CookieContainer != null)
                handler.CookieContainer = CookieContainer;
            if (Proxy != null)
                handler.Proxy = Proxy;

            using (var client = new HttpClient(handler))
            {
                client.Timeout = Timeout < 0 ? System.Threading.Timeout.InfiniteTimeSpan : TimeSpan.FromMilliseconds(Timeout);
                var request = new HttpRequestMessage(HttpMethod.Post, Url)
                {
                    Content = new StringContent(body, Encoding.UTF8, "text/xml"),
                };
                request.Headers.TryAddWithoutValidation("SOAPAction", "\"" + soap.Action + "\"");
                if (!string.IsNullOrEmpty(UserAgent))
                    request.Headers.TryAddWithoutValidation("User-Agent", UserAgent);

                using (var response = await client.SendAsync(request, cancellationToken).ConfigureAwait(false))
                {
                    var answer = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var mediaType = response.Content.Headers.ContentType?.MediaType ?? "";
                    var isXml = mediaType.Contains("xml");

                    if (!response.IsSuccessStatusCode && !(response.StatusCode == HttpStatusCode.InternalServerError && isXml))
                    {
                        throw new WebException("The request failed with HTTP status " + (int)response.StatusCode + ": " + response.ReasonPhrase + ".",
                            WebExceptionStatus.ProtocolError);
                    }
                    if (!isXml)
                    {
                        throw new InvalidOperationException("Client found response content type of '" + mediaType + "', but expected 'text/xml'.");
                    }

                    return ReadResponse(method, soap, wrapped, answer);
                }
            }
        }

        private static object[] ReadResponse(MethodInfo method, SoapDocumentMethodAttribute soap, bool wrapped, string answer)
        {
            using (var reader = XmlReader.Create(new StringReader(answer)))
            {
                reader.MoveToContent();
                reader.ReadStartElement("Envelope", SoapEnvelopeNamespace);
                reader.MoveToContent();
                while (!(reader.NodeType == XmlNodeType.Element && reader.LocalName == "Body" && reader.NamespaceURI == SoapEnvelopeNamespace))
                {
                    reader.Skip();
                    reader.MoveToContent();
                }
                reader.ReadStartElement("Body", SoapEnvelopeNamespace);
                reader.MoveToContent();

                if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Fault" && reader.NamespaceURI == SoapEnvelopeNamespace)
                {
                    var fault = System.Xml.Linq.XElement.Load(reader.ReadSubtree());
                    var faultString = fault.Elements().FirstOrDefault(e => e.Name.LocalName == "faultstring")?.Value;
                    var faultCode = fault.Elements().FirstOrDefault(e => e.Name.LocalName == "faultcode")?.Value;
                    // The faultcode text goes into the name as written, prefix included, so
                    // "soap:Server" becomes name "soap:Server" in the envelope namespace. The
                    // framework resolves the prefix and gives the name "Server" in the namespace
                    // that prefix is bound to.
                    throw new SoapException(faultString ?? "SOAP fault", new XmlQualifiedName(faultCode ?? "Server", SoapEnvelopeNamespace));
                }

                var outputs = new List<XmlReflectionMember>();
                if (method.ReturnType != typeof(void))
                {
                    outputs.Add(new XmlReflectionMember
                    {
                        MemberName = method.Name + "Result",
                        MemberType = method.ReturnType,
                        XmlAttributes = new XmlAttributes(method.ReturnTypeCustomAttributes),
                    });
                }
                foreach (var p in method.GetParameters().Where(p => p.ParameterType.IsByRef))
                {
                    outputs.Add(new XmlReflectionMember
                    {
                        MemberName = p.Name,
                        MemberType = p.ParameterType.GetElementType(),
                        XmlAttributes = new XmlAttributes(p),
                    });
                }

                var responseSerializer = CreateSerializer(soap.ResponseElementName ?? method.Name + "Response", soap.ResponseNamespace, outputs.ToArray(), wrapped);
                return (object[])responseSerializer.Deserialize(reader);
            }
        }
    }
}
