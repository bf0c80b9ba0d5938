/*
 * Holds the result of a conditional HTTP request: its status code, last-modified time and raw
 * response bytes. Body decodes those bytes as UTF-8 on first read and caches the text, so setting
 * ByteArray later does not change Body.
 */
using System;
using System.Net;
using System.Text;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ModifiedSinceResponse
    {
        /// <summary>
        /// This is the cached decoded text, which stays null until Body is first read.
        /// </summary>
        private string body;
        private bool bodyDecoded;
        private byte[] byteArray;
        private DateTime lastModified;
        private HttpStatusCode statusCode;

        public string Body
        {
            get
            {
                // Decoding runs at most once; bodyDecoded is set before decoding, so after a failure Body
                // stays null and is not retried.
                if (!this.bodyDecoded)
                {
                    try
                    {
                        this.bodyDecoded = true;
                        // A null ByteArray makes GetString throw ArgumentNullException. That is
                        // logged below and leaves Body null for good.
                        this.body = System.Text.Encoding.UTF8.GetString(ByteArray);
                    }
                    catch
                    {
                        LogManager.LogError("Unable to get modified since response body");
                    }
                }
                return this.body;
            }
        }

        public byte[] ByteArray
        {
            get{return this.byteArray;} set{this.byteArray = value;}
        }

        public DateTime LastModified
        {
            get{return this.lastModified;} set{this.lastModified = value;}
        }

        public HttpStatusCode StatusCode
        {
            get{return this.statusCode;} set{this.statusCode = value;}
        }
    }
}
