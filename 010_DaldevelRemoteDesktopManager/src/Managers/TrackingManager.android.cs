/*
 * Builds and opens web links on Android and sends a one-time install report. CreateUrl adds a
 * query string with a campaign and the tracking code to a link and keeps any '#' fragment at the
 * end. OpenUrl runs CreateUrl and then hands the result to Open, while OpenUrlNoTracking opens the
 * link unchanged. Both catch failures, log them and show an error. Open fires an Android view
 * intent from the current activity. TrackApplication loads a report URL at most once per process,
 * in a hidden WebView created on first use.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Fragment.App;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils.Android;
using Environment = System.Environment;
using Uri = Android.Net.Uri;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class TrackingManager
    {
        #region Properties

        /// <summary>
        /// Created on first access, bound to whatever activity is current at that moment, and
        /// reused for every later report.
        /// </summary>
        private static WebView TrackingWebView
        {
            get
            {
                if (trackingWebView == null)
                {
                    trackingWebView = new WebView(ApplicationUtils.CurrentActivity);
                    // With a WebViewClient set, the WebView loads navigations itself instead of
                    // passing them to an outside browser.
                    trackingWebView.SetWebViewClient(new WebViewClient());
                }

                return trackingWebView;
            }
        }

        #endregion
        #region Public Methods

        public static string CreateUrl(string url)
        {
            return CreateUrl(url, TrackingManager.CampaignDefault);
        }

        /// <summary>
        /// With "site/page#x" and campaign "c", this returns
        /// "site/page?rdm&amp;campaign=c&amp;lang=&amp;tid=&lt;code&gt;&amp;version=&amp;env=&amp;ver=#x";
        /// the null arguments format as empty text.
        /// </summary>
        public static string CreateUrl(string url, string campaign)
        {
            // A null campaign falls back to CampaignDefault.
            campaign = campaign ?? TrackingManager.CampaignDefault;

            string hash = string.Empty;

            // Only the text between the first '#' and any second '#' is kept as the fragment, so
            // "a#b#c" gives url "a" and hash "#b".
            if (url.Contains("#"))
            {
                var urls = url.Split(new[] {"#"}, StringSplitOptions.None);
                url = urls[0];
                hash = "#" + urls[1];
            }

            // The fragment goes after the query, because anything that follows '#' is not sent as
            // part of the query.
            return string.Format("{0}?rdm&campaign={1}&lang={2}&tid={3}&version={4}&env={5}&ver={6}{7}",
                url,
                campaign,
                null,
                ApplicationManager.Descriptor.TrackingCode,
                null,
                null,
                null,
                hash);
        }

        public static void OpenUrl(string url)
        {
            OpenUrl(url, null);
        }

        /// <summary>
        /// Null or empty input is ignored before any URL is built. Errors from Open are logged and
        /// shown with the tracked URL, not the one passed in.
        /// </summary>
        public static void OpenUrl(string url, string campaign)
        {
            if (String.IsNullOrEmpty(url))
            {
                return;
            }

            url = CreateUrl(url, campaign);
            try
            {
                Open(url);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex, true);

                UIService.ShowErrorMessage($"{MsgResources.UnableToOpenTheUrl}{url}", false);
            }
        }

        /// <summary>
        /// Same as OpenUrl, but the link is opened as given, with no campaign or tracking
        /// parameters added.
        /// </summary>
        public static void OpenUrlNoTracking(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return;
            }

            try
            {
                Open(url);
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex, true);

                UIService.ShowErrorMessage($"{MsgResources.UnableToOpenTheUrl}{url}", false);
            }

        }

        /// <summary>
        /// Does nothing when analytics are disabled in the options, or when a report has already
        /// been sent in this process.
        /// </summary>
        public static void TrackApplication()
        {
            if (OptionManager.Options.DisableAnalytics)
            {
                return;
            }

            if (is_application_tracked)
            {
                return;
            }

            // The flag is set before the load, so a report that throws is not tried again during
            // this process.
            is_application_tracked = true;

            String url;

            try
            {
                // Both branches pass TrackingWebSite as a third argument, but neither format
                // string has a {2} slot for it.
                if (!RegistrationManager.IsEnterpriseEdition)
                {
                    url = String.Format("http://install.tracking.example/report.aspx?" +
                                          "rdmversion={0}&" +
                                          "tid={1}",
                        ApplicationManager.Descriptor.LicenseProductVersion,
                        ApplicationManager.Descriptor.TrackingCode,
                        ApplicationManager.Descriptor.TrackingWebSite);
                }
                else
                {
                    url = String.Format("http://install.tracking.example/report.aspx?" +
                                     "{0}&" +
                                     "rdmversion={0}&" +
                                     "tid={1}",
                    ApplicationManager.Descriptor.LicenseProductVersion,
                    ApplicationManager.Descriptor.TrackingCode,
                    ApplicationManager.Descriptor.TrackingWebSite);
                }

                TrackingWebView.LoadUrl(url);
            }
            catch (Exception ex)
            {
                // Report failures are only logged at debug level and never shown to the user.
                LogManager.LogDebug(ex, false, true);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Opens the link with an ACTION_VIEW intent. If there is no current activity, it does
        /// nothing at all.
        /// </summary>
        private static void Open(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }

            if (!url.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase) &&
                !url.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase) &&
                !url.StartsWith("tel:", StringComparison.InvariantCultureIgnoreCase))
            {
                url = $"http://{url}";
            }

            var uri = Uri.Parse(url);

            var intent = new Intent(Intent.ActionView, uri);

            FragmentActivity activity = ApplicationUtils.CurrentActivity;

            if (activity != null)
            {
                // The intent starts only when some installed app can handle it. Otherwise a toast
                // names the text before the first '/', for example "http:" for a web link.
                if (intent.ResolveActivity(activity.PackageManager) != null)
                {
                    activity.StartActivity(intent);
                }
                else
                    UIUtils.ShowToast(activity, string.Format(MsgResources.NoApplicationAvailableForX, uri.ToString().Split('/')[0]), ToastLength.Long);
            }

        }

        #endregion

        #region Structures

        #region Campaign

        /// <summary>
        /// Campaign labels that callers pass as the campaign argument of CreateUrl or OpenUrl;
        /// CampaignDefault is also used whenever that argument is null.
        /// </summary>
        public static readonly string CampaignAbout;
        public static readonly string CampaignInfo;
        public static readonly string CampaignHelp;
        public static readonly string CampaignRegistration;
        public static readonly string CampaignSessionScriptToolManager;
        public static readonly string CampaignCheckUpdate;
        public static readonly string CampaignEnterpriseOnly;
        public static readonly string CampaignDefault;
        public static readonly string CampaignSessionAddOnManager;
        public static readonly string CampaignCloud;
        public static readonly string CampaignBRAROVAN;
        public static readonly string CampaignTaskbar;

        #endregion

        /// <summary>
        /// Set once by TrackApplication and never cleared, so the report runs at most once per
        /// process.
        /// </summary>
        private static bool is_application_tracked = false;
        private static WebView trackingWebView;

        #endregion
    }
}
