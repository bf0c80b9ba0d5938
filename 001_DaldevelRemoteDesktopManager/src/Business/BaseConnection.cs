/*
 * Base class for connection settings, made of virtual hooks that subclasses override to clear,
 * override or set credentials. DoSetCredentials dispatches to the setter hooks. Every hook here
 * does nothing or returns false, so a subclass that overrides none of them ignores credential
 * changes.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Attributes;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [AngularModelGenerator]
    public class BaseConnection
    {
        public BaseConnection()
        {
        }

        /// <summary>
        /// XmlIgnore keeps this identifier out of XML output, so deserialization leaves it at
        /// Guid.Empty.
        /// </summary>
        [XmlIgnore]
        public Guid Cid { get; set; }

        /// <summary>
        /// Works through the virtual ClearPassword, so a subclass's password clearing runs here
        /// too; an override of this method keeps that only if it calls base.
        /// </summary>
        public virtual void ClearCredential()
        {
            ClearPassword();
        }

        public virtual void ClearPassword()
        {
        }

        protected internal virtual void DoApplyOverride(Connection owner, BaseConnectionOverride connectionOverride, bool applyCredentials)
        {
        }

        protected internal virtual void DisposeContent()
        {
        }

        /// <summary>
        /// Calls each setter hook only for a non-null argument, in the order user name, domain,
        /// password. All three run independently, and the result is true if any hook accepted its
        /// value. With all three arguments null, no hook is called and the result is false.
        /// </summary>
        protected internal bool DoSetCredentials(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName, string password, string domain)
        {
            bool userNameSet = false;

            if (userName != null)
            {
                userNameSet = DoSetUserName(owner, connectionTypeValue, subConnectionType, userName);
            }

            bool domainSet = false;

            if (domain != null)
            {
                domainSet = DoSetDomain(owner, connectionTypeValue, subConnectionType, domain);
            }

            bool passwordSet = false;

            if (password != null)
            {
                passwordSet = DoSetPassword(owner, connectionTypeValue, subConnectionType, password);
            }

            return userNameSet || domainSet || passwordSet;
        }

        protected internal virtual bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionTypeValue, string domain)
        {
            return false;
        }

        protected internal virtual bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            return false;
        }

        protected internal virtual bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionTypeValue, string userName)
        {
            return false;
        }
    }
}
