/*
 * Gives each family of entry types one base class. A subclass supplies its name, its descriptors
 * and a lookup by type and subtype. It inherits host getters and setters that hand the Connection
 * straight to ConnectionTypeManager and return its result. Every accessor is virtual, so a family
 * can replace a single one, such as GetHostPort, while the rest keep the shared behaviour.
 */
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Base of the services over one family of entry types. Each family gives its descriptors and
    /// finds one by type; the host accessors read and write an entry's host fields through
    /// ConnectionTypeManager unless the family overrides them with its own manager.
    /// </summary>
    public abstract class BaseConnectionTypeService<TConnectionType, TDescriptor> : IBaseConnectionTypeService<TConnectionType, TDescriptor>
        where TDescriptor : class
    {
        /// <summary>
        /// At run time the returned array must really be a TDescriptor[], or an array of a subtype,
        /// because the explicit interface property casts this very array through object. An
        /// IConnectionTypeDescriptor[] holding suitable items would still throw
        /// InvalidCastException there. A null array passes that cast as null.
        /// </summary>
        public abstract IConnectionTypeDescriptor[] Descriptors { get; }

        /// <summary>
        /// The family's managers hold arrays of the family's own descriptor type, so this cast
        /// gives that same array.
        /// </summary>
        TDescriptor[] IBaseConnectionTypeService<TConnectionType, TDescriptor>.Descriptors => (TDescriptor[])(object)Descriptors;

        /// <summary>
        /// Abstract, so each family gives its own fixed name.
        /// </summary>
        public abstract string ServiceName { get; }

        /// <summary>
        /// TDescriptor is constrained to a reference type, so an implementation can answer null
        /// when the type and subtype match no descriptor.
        /// </summary>
        public abstract TDescriptor Find(TConnectionType connectionType, string connectionSubType);

        public virtual string GetHost(Connection connection) => ConnectionTypeManager.GetHost(connection);

        /// <summary>
        /// resolving defaults to true here and in the password and user name getters, and it
        /// reaches the manager unchanged.
        /// </summary>
        public virtual string GetHostDomain(Connection connection, bool resolving = true) => ConnectionTypeManager.GetHostDomain(connection, resolving);

        public virtual string GetHostExtended(Connection connection) => ConnectionTypeManager.GetHostExtended(connection);

        public virtual string GetHostFull(Connection connection) => ConnectionTypeManager.GetHostFull(connection);

        public virtual bool GetHostHasPromptForCredentials(Connection connection) => ConnectionTypeManager.GetHostHasPromptForCredentials(connection);

        /// <summary>
        /// With no second argument, the manager receives resolving as true.
        /// </summary>
        public virtual string GetHostPassword(Connection connection, bool resolving = true) => ConnectionTypeManager.GetHostPassword(connection, resolving);

        /// <summary>
        /// The port comes back as the manager's int, with no checks added here.
        /// </summary>
        public virtual int GetHostPort(Connection connection) => ConnectionTypeManager.GetHostPort(connection);

        public virtual string GetHostUserName(Connection connection, bool resolving = true) => ConnectionTypeManager.GetHostUserName(connection, resolving);

        public virtual string GetHostWithPort(Connection connection) => ConnectionTypeManager.GetHostWithPort(connection);

        public virtual string GetTypeName(Connection connection) => ConnectionTypeManager.GetTypeName(connection);

        public virtual void SetHost(Connection connection, string host) => ConnectionTypeManager.SetHost(connection, host);

        public virtual void SetHostDomain(Connection connection, string domain) => ConnectionTypeManager.SetHostDomain(connection, domain);

        public virtual void SetHostFull(Connection connection, string host) => ConnectionTypeManager.SetHostFull(connection, host);

        /// <summary>
        /// Both SetHostPassword overloads, for a plain string and a SecureString, return the
        /// manager's bool as is. Overriding one of them leaves the other on the base behaviour.
        /// </summary>
        public virtual bool SetHostPassword(Connection connection, string password) => ConnectionTypeManager.SetHostPassword(connection, password);

        public virtual bool SetHostPassword(Connection connection, SecureString password) => ConnectionTypeManager.SetHostPassword(connection, password);

        public virtual void SetHostPort(Connection connection, int port) => ConnectionTypeManager.SetHostPort(connection, port);

        public virtual void SetHostUserName(Connection connection, string userName) => ConnectionTypeManager.SetHostUserName(connection, userName);

        /// <summary>
        /// This pairs with GetHostWithPort. Overriding one of the pair does not change the other.
        /// </summary>
        public virtual void SetHostWithPort(Connection connection, string host) => ConnectionTypeManager.SetHostWithPort(connection, host);
    }
}
