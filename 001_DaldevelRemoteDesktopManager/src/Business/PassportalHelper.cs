/*
 * Holds small helpers for Passportal web paths and folder data. CombineWebPath joins a base path
 * and a relative path with a single slash, using CleanUri to strip leading "/" and "~/" from the
 * relative part. IsClientEmpty checks whether any folder belongs to a client id. CanGetClient only
 * writes a debug log line and returns true.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Managers;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class PassPortalHelper
    {
        const string identifier = "PassPortalHelper: {0}";

        public static bool CanGetClient(string endPoint, string token, string userId, string clientId)
        {
            LogManager.LogDebug(string.Format(identifier, Properties.BusinessResources.PassportalUnknowError), DebugLevel.Debug);
            return true;
        }

        public static string CombineWebPath(string path1, string path2)
        {
            // A null base becomes empty, so null joined with "a" yields "/a".
            path1 = path1 == null ? string.Empty : path1;
            // path2 must not be null, since CleanUri calls StartsWith on it.
            path2 = CleanUri(path2);

            return path1.EndsWith("/") ? path1 + path2 : path1 + "/" + path2;
        }

        static readonly List<PassPortalCredential> workingCredentialsCache = new List<PassPortalCredential>();
        public static bool IsClientEmpty(string id, PassPortalFolder[] folders)
        {
            foreach (var folder in folders)
            {
                if (folder.ClientId == id)
                {
                    return false;
                }
            }

            return true;
        }

        private static string CleanUri(string uri)
        {
            // Prefixes are stripped repeatedly: "~//x" loses the "~" and then each "/", giving
            // "x". A "~" with no slash after it is kept.
            if (uri.StartsWith("/"))
            {
                return CleanUri(uri.Substring(1));
            }
            else if (uri.StartsWith("~/"))
            {
                return CleanUri(uri.Substring(1));
            }
            else
            {
                return uri;
            }
        }
    }
}
