/*
 * Holds one folder record as eight string values, each exposed through a property that reads and
 * writes its own private field with no checks or conversion.
 */
namespace TeamPassManagement
{
    public class TeamPassFolder
    {
        /// <summary>
        /// Every field stays null until its setter runs, because nothing else assigns them.
        /// </summary>
        private string strAccessType;
        private string strID;
        private string strLevel;
        /// <summary>
        /// Nothing here checks that this value matches another folder's ID.
        /// </summary>
        private string strParentID;
        private string strPath;
        private string strPersonalFolder;
        private string strRenewalPeriod;
        private string strTitle;

        public string AccessType
        {
            get { return strAccessType; }
            set { strAccessType = value; }
        }

        public string ID
        {
            get { return strID; }
            set { strID = value; }
        }

        public string Level
        {
            get { return strLevel; }
            set { strLevel = value; }
        }

        public string ParentID
        {
            get { return strParentID; }
            set { strParentID = value; }
        }

        public string Path
        {
            get { return strPath; }
            set { strPath = value; }
        }

        /// <summary>
        /// Kept as text rather than a bool, so callers interpret the value themselves.
        /// </summary>
        public string PersonalFolder
        {
            get { return strPersonalFolder; }
            set { strPersonalFolder = value; }
        }

        /// <summary>
        /// Setting this does no numeric parsing or range check.
        /// </summary>
        public string RenewalPeriod
        {
            get { return strRenewalPeriod; }
            set { strRenewalPeriod = value; }
        }

        public string Title
        {
            get { return strTitle; }
            set { strTitle = value; }
        }
    }
}
