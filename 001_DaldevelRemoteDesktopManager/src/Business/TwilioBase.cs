/*
 * An abstract base holding a RestException and a Uri. The Uri is marked XmlIgnore, so
 * XmlSerializer skips it, while RestException is written.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public abstract class TwilioBase
    {
        #region Properties
        private RestException restException;
		public RestException RestException
        {
            get { return restException; }
            set { restException = value; }
        }

        private System.Uri uri;
		[XmlIgnore]
		public System.Uri Uri
        {
            get { return uri; }
            set { uri = value; }
        }
        #endregion
    }
}
