/*
 * Pairs the bytes of a response body with the HttpWebResponse that delivered them. The
 * parameterless constructor leaves both null for filling through the setters; the other sets both
 * at once.
 */
using Daldevel.RemoteDesktopManager.Business;
using System.Net;
using System.Web;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WebBrowserStreamBytesResult
    {
        private byte[] _byteArray;
        private HttpWebResponse _httpResponse;
        public WebBrowserStreamBytesResult()
        {
        }

        public WebBrowserStreamBytesResult(byte[] byteArray, HttpWebResponse httpResponse)
        {
            ByteArray = byteArray;
            HttpResponse = httpResponse;
        }

        public byte[] ByteArray
        {
            get => _byteArray;
            set => _byteArray = value;
        }

        public HttpWebResponse HttpResponse
        {
            get => _httpResponse;
            set => _httpResponse = value;
        }
    }
}
