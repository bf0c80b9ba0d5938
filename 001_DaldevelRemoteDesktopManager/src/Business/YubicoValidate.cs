using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Provides server side validation for Yubico OTP passwords.
    /// </summary>
    public sealed class YubicoValidate
    {
        /// <summary>
        /// Attempts to make a request to one of the provided Yubico validation
        /// service urls and have a request for validation succeed.
        /// </summary>
        /// <remarks>
        /// This method currently waits for the first, successful response, or
        /// for all of the requests to come back with no valid response. Due
        /// to this limitation, it might be wise to finagle the list of urls
        /// so that you can preferably try the nearest, physically, first.
        /// </remarks>
        /// <param name="urls">A collection of validation service URLs.</param>
        /// <param name="userAgent">The user agent to use on the request.</param>
        /// <returns>A valid Yubico response.</returns>
        /// <see cref="Http://code.google.com/p/yubico-dotnet-client/wiki/ValidationProtocolV20"/>
        public static IYubicoResponse Validate(IEnumerable<string> urls, string userAgent)
        {
            List<Task<IYubicoResponse>> requests = new List<Task<IYubicoResponse>>();
            CancellationTokenSource cts = new CancellationTokenSource();
            foreach (string url in urls)
            {
                // Copy the loop variable so each task's lambda captures its own URL, not the one
                // shared variable.
                string u = url;
                // The token only stops tasks that have not begun running; a request already in
                // flight still runs to the end.
                Task<IYubicoResponse> t = new Task<IYubicoResponse>(() => Validate(u, userAgent), cts.Token);
                t.ContinueWith(f =>
                                   {
                                   }, TaskContinuationOptions.OnlyOnRanToCompletion);
                requests.Add(t);
                t.Start();
            }

            while (requests.Count != 0)
            {
                // WaitAny's index matches requests because the array is rebuilt from the list, in
                // order, on every pass.
                int x = Task.WaitAny(requests.Cast<Task>().ToArray());
                Task<IYubicoResponse> t = requests[x];
                requests.Remove(t);
                // A faulted task counts as no answer; checking Exception also observes the fault so
                // the remaining services are still tried.
                if (t.Exception == null && t.Result != null)
                {
                    // First usable answer wins; cancel whatever has not started yet.
                    cts.Cancel();
                    return t.Result;
                }
            }
            // Reached when urls is empty or every service gave no usable answer.
            return null;
        }

        /// <summary>
        /// Returns null when this service should be skipped in favour of the others.
        /// </summary>
        private static IYubicoResponse Validate(string url, string userAgent)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // With no agent given, build one from the runtime and OS versions.
            if (userAgent == null)
            {
                request.UserAgent = string.Format(
                    A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(850843),
                    A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(897335),
                    A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(897380),
                    Environment.Version.ToString(),
                    Environment.OSVersion.VersionString);
            }
            else
            {
                request.UserAgent = userAgent;
            }

            // 15000 ms, so one unreachable service delays its answer by at most about 15 seconds.
            request.Timeout = 15000;

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException)
            {
                // Timeouts, connection errors and non-success HTTP statuses all surface as
                // WebException.
                return null;
            }

            using (Stream responseStream = response.GetResponseStream())
                if (responseStream != null)
                    using (StreamReader reader = new StreamReader(responseStream))
                    {
                        IYubicoResponse r;
                        try
                        {
                            r = new YubicoResponse(reader.ReadToEnd(), url);
                        }
                        catch (ArgumentException)
                        {
                            // A body that cannot be parsed counts as no answer.
                            return null;
                        }

                        // NOTE: Continue trying if the service tells us that
                        //       we are mistaken about it repeating the request.
                        if (r.Status == YubicoResponseStatus.ReplayedRequest)
                            return null;
                        return r;
                    }

            // Reached only when the response has no body stream.
            throw new YubicoValidationException();
        }
    }
}
