/*
 * Nested data for affiliate analytics. A top-level object holds month and year figures for clicks,
 * conversion and earnings, plus unclaimed earnings. It also holds a report with a summary and a
 * list of per-URL entries, each listing dated hit counts. The constructors create the report,
 * summary and lists up front, so a new object can be filled in without null checks, while numeric
 * values start at zero.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
	[AngularModelGenerator]
    public class CloudAffiliateAnalytics
    {
        public CloudAffiliateAnalytics()
        {
			Report = new CloudAffiliateAnalyticsReport();
        }
        /// <summary>
        /// The constructor fills this, but the public setter can still replace it with null.
        /// </summary>
        public CloudAffiliateAnalyticsReport Report { get; set; }
		public int ClickMonth { get; set; }
		public int ClickYear { get; set; }
		public decimal ConversionMonth { get; set; }
		public decimal ConversionYear { get; set; }
		public decimal EarningsMonth { get; set; }
		public decimal EarningsYear { get; set; }
		public decimal UnClaimedEarnings { get; set; }
    }

	[AngularModelGenerator]
    public class CloudAffiliateAnalyticsReport
    {
        public CloudAffiliateAnalyticsReport()
        {
			Urls = new List<CloudAffiliateAnalyticsReportByUrl>();
			Summary = new CloudAffiliateAnalyticsReportSummary();
        }
		
		public List<CloudAffiliateAnalyticsReportByUrl> Urls { get; set; }
		public CloudAffiliateAnalyticsReportSummary Summary { get; set; }
    }

	[AngularModelGenerator]
    public class CloudAffiliateAnalyticsReportByUrl
    {
        /// <summary>
        /// Requires a URL, so there is no parameterless constructor. The URL is stored as given and
        /// Hits starts as an empty list.
        /// </summary>
        public CloudAffiliateAnalyticsReportByUrl(string url)
        {
            Url = url;
			Hits = new List<CloudAffiliateAnalyticsReportUrlHit>();
        }
		public string Url { get; set; }
		public List<CloudAffiliateAnalyticsReportUrlHit> Hits { get; set; }
    }

	[AngularModelGenerator]
    public class CloudAffiliateAnalyticsReportSummary
    {
        public CloudAffiliateAnalyticsReportSummary()
        { }

        public int Clicks { get; set; }
		public decimal Conversion { get; set; }
		public decimal Earnings { get; set; }
    }

	[AngularModelGenerator]
    public class CloudAffiliateAnalyticsReportUrlHit
    {
        public CloudAffiliateAnalyticsReportUrlHit()
        {
        }
        
        public int Count { get; set; }
		/// <summary>
		/// Each hit pairs a count with a date; nothing here keeps dates unique or ordered within a
		/// Hits list.
		/// </summary>
		public DateTime Date { get; set; }
    }    
}
