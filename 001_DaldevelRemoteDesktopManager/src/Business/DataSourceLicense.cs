using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// A licence serial registered in a data source's settings, with the product it is for and
    /// the day it ends as recorded with it.
    /// </summary>
    [Serializable]
    public class DataSourceLicense
    {
        /// <summary>
        /// Whether the license has been checked, and how many seats it counts.
        /// </summary>
        public bool Checked { get; set; }

        public int Counting { get; set; }

        public DataSourceLicense()
        {
        }

        public DataSourceLicense(string serial)
        {
            Serial = serial;
        }

        public string Serial { get; set; }

        public string ProductName { get; set; }

        public DateTime? EndDate { get; set; }

        public Guid ID { get; set; }

        /// <summary>
        /// The licence has ended (its end day is past).
        /// </summary>
        public bool IsExpired => EndDate.HasValue && EndDate.Value < DateTime.Now;

        /// <summary>
        /// The licence ends within the next 60 days.
        /// </summary>
        public bool ExpiringSoon => EndDate.HasValue && !IsExpired && EndDate.Value <= DateTime.Now.AddDays(ExpiringSoonDays);

        private const int ExpiringSoonDays = 60;
    }
}
