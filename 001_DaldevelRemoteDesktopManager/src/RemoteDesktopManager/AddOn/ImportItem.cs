/*
 * Carries one candidate entry for a session import: its group, display name, host, entry type and
 * an opaque Tag object. The fields are plain backing stores with no validation, so any of them may
 * hold null.
 */
namespace RemoteDesktopManager.AddOn
{
    public class ImportItem
    {
        private string entryType;
        private string existList;
        private string group;
        private string host;
        private string name;
        private object tag;
        /// <summary>
        /// The constructor assigns through the properties. This is the only place EntryType is set,
        /// because its setter is private. When entryType is omitted it is an empty string.
        /// </summary>
        public ImportItem(string groupName, string name, string host, object tag, string entryType = "")
        {
            EntryType = entryType;
            Group = groupName;
            Host = host;
            Name = name;
            Tag = tag;
        }
        public string EntryType
        {
            get
            {
                return this.entryType;
            }
            private set
            {
                this.entryType = value;
            }
        }
        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns it.
        /// </summary>
        public string ExistList
        {
            get
            {
                return this.existList;
            }
            set
            {
                this.existList = value;
            }
        }
        public string Group
        {
            get
            {
                return this.group;
            }
            set
            {
                this.group = value;
            }
        }
        public string Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        /// <summary>
        /// Holds arbitrary data alongside the item; nothing in this class reads or interprets it.
        /// </summary>
        public object Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                this.tag = value;
            }
        }
    }
}
