using System;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// A single-use hand-over to the browser extension, kept by HttpBrowserLinkerInfoManager under
    /// its id until it is read.
    /// </summary>
    public class HttpBrowserLinkerInfo
    {
        public Guid Id { get; set; }
    }
}
