/*
 * Keeps a lazily created static in-memory list of HttpBrowserLinkerInfo entries matched by Id.
 * Entries are added, then fetched once: GetHttpBrowserLinkerInfo returns the first match and
 * removes every entry with that Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public static class HttpBrowserLinkerInfoManager
    {
        private static List<HttpBrowserLinkerInfo> m_tempHttpBrowserLinkers;

        private static List<HttpBrowserLinkerInfo> TempHttpBrowserLinkers
        {
            get => m_tempHttpBrowserLinkers;
            set => m_tempHttpBrowserLinkers = value;
        }

        /// <summary>
        /// Creates the backing list on first access, so callers never see null even before anything
        /// has been added.
        /// </summary>
        private static List<HttpBrowserLinkerInfo> HttpLinkerSafe
        {
            get
            {
                if (TempHttpBrowserLinkers == null)
                {
                    TempHttpBrowserLinkers = new List<HttpBrowserLinkerInfo>();
                }
                return TempHttpBrowserLinkers;
            }
        }

        public static void AddHttpBrowserLinkerInfo(HttpBrowserLinkerInfo httpBrowserLinkerInfo)
        {
            HttpLinkerSafe.Add(httpBrowserLinkerInfo);
        }

        public static void DeleteHttpBrowserLinkerInfo(Guid id)
        {
            // RemoveAll drops every entry with this Id, duplicates included; an unknown Id is a
            // no-op.
            HttpLinkerSafe.RemoveAll(a => a.Id == id);
        }

        public static HttpBrowserLinkerInfo GetHttpBrowserLinkerInfo(Guid id)
        {
            var toReturn =  HttpLinkerSafe.FirstOrDefault(a => a.Id == id);
            // Removal happens after the lookup, so a second call with the same Id returns null.
            DeleteHttpBrowserLinkerInfo(id);
            return toReturn;
        }
    }
}
