using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Identifies an open session by the connection it was opened from. Two sessions compare equal
    /// when they share a ConnectionID, unless exactly one of them has a null ConnectionGroupMain.
    /// </summary>
    public class SessionID : IEquatable<SessionID>
    {
        string _connectionGroupMain;

        Guid _connectionID;

        /// <summary>
        /// Copies the ID and GroupMain of the connection at this moment. Later edits to the
        /// connection do not reach this instance.
        /// </summary>
        public SessionID(Connection connection)
            : this(connection.ID, connection.GroupMain)
        {
        }

        public SessionID(Guid connectionID, string connectionGroupMain)
        {
            ConnectionID = connectionID;
            ConnectionGroupMain = connectionGroupMain;
        }

        /// <summary>
        /// Leaves ConnectionID as Guid.Empty and ConnectionGroupMain as null. This is not equal to
        /// Empty, whose group is an empty string.
        /// </summary>
        public SessionID()
        {
        }

        /// <summary>
        /// Builds a new instance on every read, because the setters are public and a shared one
        /// could be changed by any caller.
        /// </summary>
        public static SessionID Empty => new SessionID(Guid.Empty, string.Empty);

        /// <summary>
        /// Contains the value of the GroupMain property from RDMSessionservice when the connection was opened
        /// this value is used to help knowing if this session is the same as a connection that was edited
        /// </summary>
        public string ConnectionGroupMain
        {
            get => _connectionGroupMain;
            set => _connectionGroupMain = value;
        }

        public Guid ConnectionID
        {
            get => _connectionID;
            set => _connectionID = value;
        }

        public static SessionID FromConnection(Connection connection)
        {
            return new SessionID(connection);
        }

        public bool Equals(SessionID other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Group values that differ only decide the result when one side is null. Two non-null
            // groups that differ still fall through to the ConnectionID check. For example, ("A",
            // id) equals ("B", id), but ("A", id) does not equal (null, id).
            if (!string.Equals(ConnectionGroupMain, other.ConnectionGroupMain))
            {
                if (ConnectionGroupMain == null || other.ConnectionGroupMain == null)
                {
                    return false;
                }
            }

            return ConnectionID.Equals(other.ConnectionID);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requiring the exact runtime type keeps a derived class from comparing equal to its
            // base in one direction only.
            return obj.GetType() == GetType() && Equals((SessionID)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Only whether the group is null takes part, because Equals ignores differing
                // non-null groups. The flag is multiplied before the XOR so it is not simply lost.
                return ((ConnectionGroupMain != null ? 1 : 0) * 49) ^ ConnectionID.GetHashCode();
            }
        }

        public static bool operator ==(SessionID x, SessionID y)
        {
            // Calls object.Equals(x, y), which handles null on either side before reaching the
            // overridden Equals. As a result, two null operands are equal and a single null
            // operand is not.
            return Equals(x, y);
        }

        public static bool operator !=(SessionID x, SessionID y)
        {
            return !Equals(x, y);
        }
    }
}
