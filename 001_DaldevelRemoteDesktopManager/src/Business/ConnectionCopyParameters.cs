/*
 * Groups five independent on/off options for copying a connection entry, each a plain boolean
 * property over its own private field, with no validation or side effects.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Nothing initializes the fields, so each option starts as false, the bool default, and a new
    /// instance has all five off.
    /// </summary>
    public class ConnectionCopyParameters
    {
        /// <summary>
        /// Each field is read and written only through its matching property below, so the property
        /// and field values are always the same.
        /// </summary>
        private bool _resetGroupName;
        private bool _resolveVariables;
        private bool _includeSubConnections;
        private bool _changeId;
        private bool _includePasswordHistory;

        public bool ResetGroupName
        {
            get
            {
                return _resetGroupName;
            }
            set
            {
                _resetGroupName = value;
            }
        }

        public bool ResolveVariables
        {
            get
            {
                return _resolveVariables;
            }
            set
            {
                _resolveVariables = value;
            }
        }

        public bool IncludeSubConnections
        {
            get
            {
                return _includeSubConnections;
            }
            set
            {
                _includeSubConnections = value;
            }
        }

        public bool ChangeID
        {
            get
            {
                return _changeId;
            }
            set
            {
                _changeId = value;
            }
        }

        public bool IncludePasswordHistory
        {
            get
            {
                return _includePasswordHistory;
            }
            set
            {
                _includePasswordHistory = value;
            }
        }

    }
}
