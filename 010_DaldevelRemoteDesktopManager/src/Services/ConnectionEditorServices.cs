/*
 * Carries the settings a connection editor is opened with, and the flag it reports back.
 * ConnectionEditorParameters is a plain property bag: each property reads and writes one backing
 * field, and the constructor sets the starting values. A caller creates it, changes only what
 * differs from those values, and passes it on. ConnectionEditorResult holds a single Edited flag
 * for the outcome.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ConnectionEditorParameters : IConnectionEditorParameters
    {
        private string _actionTag;
        private bool _canChangeType;
        private Connection _connection;
        private ConnectionEditMode _connectionEditMode;
        private ConnectionOverrideMode _connectionOverrideMode;
        private string _fragmentListenerTag;
        private bool _isModal;
        private bool _isMyDefaultCredentialsMode;
        private bool _isMyDefaultPrivateKeyMode;
        private bool _isMyDefaultPrivilegedAccountMode;
        private bool _isNew;
        private bool _showGeneralTab;
        private bool _showSidebar;

        /// <summary>
        /// Starts with the sidebar and General tab shown, every other flag false, both tags null
        /// and both mode enums at their zero value. Connection is never assigned here, so it stays
        /// null until the caller sets it. Values go through the property setters, which only store
        /// into the fields, so the order of these lines does not matter.
        /// </summary>
        public ConnectionEditorParameters()
        {
            ActionTag = null;
            // 1 != 0 evaluates to true and 0 != 0 to false, so ShowSidebar starts true and IsModal
            // starts false.
            ShowSidebar = 1 != 0;
            IsModal = 0 != 0;
            ShowGeneralTab = 1 != 0;
            FragmentListenerTag = null;
            // default(...) yields the enum member with underlying value 0, whatever its name.
            ConnectionEditMode = default(ConnectionEditMode);
            ConnectionOverrideMode = default(ConnectionOverrideMode);
            IsNew = 0 != 0;
            IsMyDefaultCredentialsMode = 0 != 0;
            IsMyDefaultPrivateKeyMode = 0 != 0;
            IsMyDefaultPrivilegedAccountMode = 0 != 0;
            CanChangeType = 0 != 0;
        }

        public string ActionTag
        {
            get { return _actionTag; }
            set { _actionTag = value; }
        }

        public bool CanChangeType
        {
            get { return _canChangeType; }
            set { _canChangeType = value; }
        }

        public Connection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        public ConnectionEditMode ConnectionEditMode
        {
            get { return _connectionEditMode; }
            set { _connectionEditMode = value; }
        }

        public ConnectionOverrideMode ConnectionOverrideMode
        {
            get { return _connectionOverrideMode; }
            set { _connectionOverrideMode = value; }
        }

        public string FragmentListenerTag
        {
            get { return _fragmentListenerTag; }
            set { _fragmentListenerTag = value; }
        }

        public bool IsModal
        {
            get { return _isModal; }
            set { _isModal = value; }
        }

        public bool IsMyDefaultCredentialsMode
        {
            get { return _isMyDefaultCredentialsMode; }
            set { _isMyDefaultCredentialsMode = value; }
        }

        public bool IsMyDefaultPrivateKeyMode
        {
            get { return _isMyDefaultPrivateKeyMode; }
            set { _isMyDefaultPrivateKeyMode = value; }
        }

        public bool IsMyDefaultPrivilegedAccountMode
        {
            get { return _isMyDefaultPrivilegedAccountMode; }
            set { _isMyDefaultPrivilegedAccountMode = value; }
        }

        public bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        public bool ShowGeneralTab
        {
            get { return _showGeneralTab; }
            set { _showGeneralTab = value; }
        }

        public bool ShowSidebar
        {
            get { return _showSidebar; }
            set { _showSidebar = value; }
        }
    }

    /// <summary>
    /// Reports whether the editor changed anything; Edited stays false until someone sets it.
    /// </summary>
    public class ConnectionEditorResult : IConnectionEditorResult
    {
        private bool _edited;

        public bool Edited
        {
            get { return _edited; }
            set { _edited = value; }
        }
    }
}
