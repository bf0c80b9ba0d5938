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
    }
}
