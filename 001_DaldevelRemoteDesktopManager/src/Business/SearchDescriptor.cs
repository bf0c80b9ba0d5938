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
    }
}
