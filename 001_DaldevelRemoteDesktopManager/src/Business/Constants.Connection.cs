namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class Constants
    {
        /// <summary>
        /// The sortable date and time pattern ("s": 2020-01-31T13:45:00) that an entry's dates are
        /// written in.
        /// </summary>
        public const string DEFAULT_DATE_TIME_SORTABLE_FORMAT = "s";

        /// <summary>
        /// The number of sync timer ticks after which the synchronizers run again.
        /// </summary>
        public const int SYNCSCHEMATICKCONST = 60;
    }
}
