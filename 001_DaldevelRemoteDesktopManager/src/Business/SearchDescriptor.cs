namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Base search filter; it includes nothing unless a subclass overrides IsIncluded.
    /// </summary>
    public class SearchDescriptor
    {
        private SearchItemType mSearchItemType;

        public SearchItemType SearchItemType
        {
            get { return mSearchItemType; }
            set { mSearchItemType = value; }
        }

        public virtual bool IsIncluded(SearchItemData data, Connection connection)
        {
            return false;
        }

        /// <summary>
        /// Whether the date falls within the range; a missing bound leaves that side open, and a
        /// missing date is outside any range that has a bound.
        /// </summary>
        protected static bool Between(System.DateTime? date, System.DateTime? begin, System.DateTime? end)
        {
            if (begin == null && end == null)
            {
                return true;
            }

            return date != null && (begin == null || date >= begin) && (end == null || date <= end);
        }
    }
}
