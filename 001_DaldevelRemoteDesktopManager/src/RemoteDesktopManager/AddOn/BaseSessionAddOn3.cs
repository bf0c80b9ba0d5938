/*
 * Provides default implementations for the version 3 session add-on contract on top of
 * BaseSessionAddOn2, so a concrete add-on overrides only what it supports. Each capability flag
 * defaults to false or Off, each list property returns a new empty array, and each credential
 * setter hands the parameters string back unchanged. The session-aware connect and frame methods
 * forward to the single-argument overloads of the base class and drop the session.
 */
using System;
using System.Collections.Generic;

namespace RemoteDesktopManager.AddOn
{
    #region ISessionAddOn3

    public abstract class BaseSessionAddOn3
    : BaseSessionAddOn2
    , ISessionAddOn3
    {
        #region Life cycle

        protected BaseSessionAddOn3()
            : base()
        {

        }

        #endregion

        #region ISessionAddOn Implementation (Version 1)

        /// <summary>
        /// Reads the version of the assembly that holds the runtime type, so a subclass in its own
        /// assembly reports its own version rather than this base's.
        /// </summary>
        public override string AddOnVersion
        {
            get
            {
                return GetType().Assembly.GetName().Version.ToString();
            }
        }

        #endregion


        #region ISessionAddOn2 Implementation (Version 2)

        public virtual bool SupportCredentialRepository
        {
            get
            {
                return false;
            }
        }

        #endregion


        #region ISessionAddOn3 Implementation (Version 3)

        public virtual bool CanClose (IEmbeddedSessionUserControl userControl)
        {
            return true;
        }


        /// <summary>
        /// Not virtual, so subclasses cannot change it; embedded log closing is always Off for
        /// add-ons built on this class.
        /// </summary>
        public ConnectionLogCloseMode SupportLogCloseEmbedded
        {
            get
            {
                return ConnectionLogCloseMode.Off;
            }
        }

        public virtual ConnectionLogCloseMode SupportLogCloseExternal
        {
            get
            {
                return ConnectionLogCloseMode.Off;
            }
        }

        public virtual KeyValuePair<string, string>[] GetParameterDetails(string parameters)
        {
            return new KeyValuePair<string, string>[0];
        }

        public virtual bool SupportCredentials
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Callers must use the returned string as the new parameters; the default ignores the
        /// domain, and the password and user name setters below behave the same way.
        /// </summary>
        public virtual string SetDomain(string parameters, string domain)
        {
            return parameters;
        }

        public virtual string SetPassword(string parameters, string password)
        {
            return parameters;
        }

        public virtual string SetUserName(string parameters, string userName)
        {
            return parameters;
        }

        public virtual bool SupportBatchEdit
        {
            get
            {
                return false;
            }
        }

        public virtual bool SupportReconnect
        {
            get
            {
                return false;
            }
        }

        public virtual string[] Keywords
        {
            get
            {
                return new string[0];
            }
        }

        #endregion
        #region ActionAddOn Implementation (Version 1.1)

        /// <summary>
        /// Wraps the process from the single-argument overload in a result with a new ResultID; the
        /// session argument is not used.
        /// </summary>
        public virtual ExternalConnectionAddOnResult ConnectExternal(string parameters, ISession2 session)
        {
            return new ExternalConnectionAddOnResult (ConnectExternal (parameters));
        }

        public virtual IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters, ISession2 session)
        {
            return CreateEmbeddedFrame(parameters);
        }

        #endregion

        public virtual IOpenedProcessAction[] OpenedProcessActions
        {
            get
            {
                return new IOpenedProcessAction[0];
            }
        }

        public virtual ISessionAction[] SessionActions
        {
            get
            {
                return new ISessionAction[0];
            }
        }


    }

    #endregion
}
