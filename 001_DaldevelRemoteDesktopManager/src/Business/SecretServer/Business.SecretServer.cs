/*
 * Defines two data holders with no logic of their own: a summary of one stored secret and the
 * result of a token request. Every member is a plain get/set property over a private field, and
 * nothing is checked, converted or computed on the way in or out. SecretSummary makes each of its
 * value-type properties nullable, so a value that was never set reads as null rather than false, 0
 * or DateTime.MinValue. TokenResponse does not, so its ExpiresIn reads 0 until it is set. Arrays
 * are handed out as the same instance that was assigned, so changing them changes the stored
 * object.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    /// <summary>
    /// Starts with every property null. Callers should treat null as "not supplied" and not as
    /// false or zero, because a bool? that was never assigned is neither true nor false.
    /// </summary>
    public class SecretSummary
    {
        private bool? _active;
        public bool? Active
        {
            get { return _active; }
            set { _active = value; }
        }

        private bool? _autoChangeEnabled;
        public bool? AutoChangeEnabled
        {
            get { return _autoChangeEnabled; }
            set { _autoChangeEnabled = value; }
        }

        private bool? _checkedOut;
        public bool? CheckedOut
        {
            get { return _checkedOut; }
            set { _checkedOut = value; }
        }

        private bool? _checkOutEnabled;
        public bool? CheckOutEnabled
        {
            get { return _checkOutEnabled; }
            set { _checkOutEnabled = value; }
        }

        /// <summary>
        /// Stored as given. No time zone or DateTimeKind is enforced, so the meaning of the value
        /// depends on whoever sets it.
        /// </summary>
        private DateTime? _createDate;
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        /// <summary>
        /// No range is enforced, so negative values are accepted as they are.
        /// </summary>
        private int? _daysUntilExpiration;
        public int? DaysUntilExpiration
        {
            get { return _daysUntilExpiration; }
            set { _daysUntilExpiration = value; }
        }

        private bool? _doubleLockEnabled;
        public bool? DoubleLockEnabled
        {
            get { return _doubleLockEnabled; }
            set { _doubleLockEnabled = value; }
        }

        /// <summary>
        /// Each entry is an unnamed pair of strings read through Item1 and Item2. The array is null
        /// until it is assigned, and its elements can be replaced by a caller after it is set.
        /// </summary>
        private (string, string)[] _extendedFields;
        public (string, string)[] ExtendedFields
        {
            get { return _extendedFields; }
            set { _extendedFields = value; }
        }

        private int? _folderID;
        public int? FolderID
        {
            get { return _folderID; }
            set { _folderID = value; }
        }

        private bool? _hidePassword;
        public bool? HidePassword
        {
            get { return _hidePassword; }
            set { _hidePassword = value; }
        }

        /// <summary>
        /// Nullable like the other keys, so a summary that was never assigned an ID reads null and
        /// not 0.
        /// </summary>
        private int? _iD;
        public int? ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        private bool? _inheritsPermissions;
        public bool? InheritsPermissions
        {
            get { return _inheritsPermissions; }
            set { _inheritsPermissions = value; }
        }

        private bool? _isOutOfSync;
        public bool? IsOutOfSync
        {
            get { return _isOutOfSync; }
            set { _isOutOfSync = value; }
        }

        private bool? _isRestricted;
        public bool? IsRestricted
        {
            get { return _isRestricted; }
            set { _isRestricted = value; }
        }

        private DateTime? _lastAccessed;
        public DateTime? LastAccessed
        {
            get { return _lastAccessed; }
            set { _lastAccessed = value; }
        }

        /// <summary>
        /// A free-form string that is not parsed or checked against any fixed set of values.
        /// </summary>
        private string _lastHeartBeatStatus;
        public string LastHeartBeatStatus
        {
            get { return _lastHeartBeatStatus; }
            set { _lastHeartBeatStatus = value; }
        }

        private DateTime? _lastPasswordChangeAttempt;
        public DateTime? LastPasswordChangeAttempt
        {
            get { return _lastPasswordChangeAttempt; }
            set { _lastPasswordChangeAttempt = value; }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _outOfSyncReason;
        public string OutOfSyncReason
        {
            get { return _outOfSyncReason; }
            set { _outOfSyncReason = value; }
        }

        private bool? _requiresApproval;
        public bool? RequiresApproval
        {
            get { return _requiresApproval; }
            set { _requiresApproval = value; }
        }

        private bool? _requiresComment;
        public bool? RequiresComment
        {
            get { return _requiresComment; }
            set { _requiresComment = value; }
        }

        /// <summary>
        /// Returns the array that was assigned, so a caller that edits it changes this object's
        /// codes too.
        /// </summary>
        private string[] _responseCodes;
        public string[] ResponseCodes
        {
            get { return _responseCodes; }
            set { _responseCodes = value; }
        }

        private int? _secretTemplateID;
        public int? SecretTemplateID
        {
            get { return _secretTemplateID; }
            set { _secretTemplateID = value; }
        }

        private string _secretTemplateName;
        public string SecretTemplateName
        {
            get { return _secretTemplateName; }
            set { _secretTemplateName = value; }
        }

        private int? _siteID;
        public int? SiteID
        {
            get { return _siteID; }
            set { _siteID = value; }
        }
    }

    /// <summary>
    /// Carries the fields of a token reply. Only ExpiresIn is a non-nullable value type, so an
    /// unset reply has a null token and type but an expiry of 0.
    /// </summary>
    public class TokenResponse
    {
        /// <summary>
        /// No format check is made; an empty or null token is stored as given.
        /// </summary>
        private string _accessToken;
        /// <summary>
        /// Current security access token
        /// </summary>
	public string AccessToken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }

        /// <summary>
        /// The value is in seconds, so 1200 means 20 minutes. A value of 0 is both the default and
        /// a real possible value, so the two cannot be told apart.
        /// </summary>
        private int _expiresIn;
        /// <summary>
        /// Refresh timer in seconds
        /// </summary>
        public int ExpiresIn
        {
            get { return _expiresIn; }
            set { _expiresIn = value; }
        }

        /// <summary>
        /// Kept as a plain string and never compared with anything here.
        /// </summary>
        private string _tokenType;
        /// <summary>
        /// Type of security token.
        /// </summary>
        public string TokenType
        {
            get { return _tokenType; }
            set { _tokenType = value; }
        }
    }
}
