/*
 * Models a remote machine record. The constructor sets every field and parses the raw user-agent
 * string into a UserAgent, which supplies OS and Version. All setters are private, so an instance
 * never changes after construction. Two machines count as equal when their Ids match, whatever
 * their other fields hold.
 */
using System;
namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    public class Machine {

        private string _displayName;
        private bool _connected;
        private string _denId;
        private Guid _groupId;
        private Guid _id;
        private DateTime _lastSeenUtc;
        private string _name;
        private UserAgent _userAgent;

        public Machine(Guid id, string name, string displayName, string userAgent, string denId, Guid groupId, bool connected, DateTime lastSeenUtc)
        {
            this.Id = id;
            this.DisplayName = displayName;
            // Parsing goes through Regex.Match, which throws on a null string. A string that does
            // not match leaves OS and Version null.
            this.UserAgent = new UserAgent(userAgent);
            this.DenId = denId;
            this.GroupId = groupId;
            this.Connected = connected;
            this.LastSeenUtc = lastSeenUtc;
            this.Name = name;
        }

        public bool Connected
        {
            get { return _connected; }
            private set { this._connected = value; }
        }

        public string DenId
        {
            get { return _denId; }
            private set { this._denId = value; }
        }

        public string DisplayName
        {
            // Only a null display name falls back to Name; an empty string is returned as is.
            get => this._displayName ?? this.Name;
            private set { this._displayName = value; }
        }

        public Guid GroupId
        {
            get { return _groupId; }
            private set { this._groupId = value; }
        }

        public Guid Id
        {
            get { return _id; }
            private set { this._id = value; }
        }

        /// <summary>
        /// ToLocalTime treats a value of Kind Unspecified as UTC, and it returns a value of Kind
        /// Local unchanged.
        /// </summary>
        public DateTime LastSeen => this.LastSeenUtc.ToLocalTime();

        public DateTime LastSeenUtc
        {
            get { return _lastSeenUtc; }
            private set { this._lastSeenUtc = value; }
        }

        public string Name
        {
            get { return _name; }
            private set { this._name = value; }
        }

        /// <summary>
        /// This is null when the user-agent string did not match the expected pattern.
        /// </summary>
        public string OS => this.UserAgent?.OSVersion;

        public UserAgent UserAgent
        {
            get { return _userAgent; }
            private set { this._userAgent = value; }
        }

        public string Version => this.UserAgent?.WaykVersion;

        public override bool Equals(object obj) => this.Equals(obj as Machine);

        /// <summary>
        /// A null argument, including a non-Machine passed through the object overload, gives
        /// false.
        /// </summary>
        public bool Equals(Machine machine)
        {
            if (machine == null) return false;
            return machine.Id == this.Id;
        }

        /// <summary>
        /// Hash follows the Id, so two equal machines hash the same in sets and
        /// dictionaries.
        /// </summary>
        public override int GetHashCode() => this.Id.GetHashCode();
    }
}
