/*
 * Layers default implementations for versions 2 and 3 of the VPN add-on contract: BaseVPNAddOn3
 * derives from BaseVPNAddOn2, which derives from BaseVPNAddOn. Both report the version of the
 * assembly holding the runtime type. Setters return the parameters string unchanged and the
 * version 3 getters return null, so a subclass overrides only the credential and host handling it
 * supports.
 */
using System;

namespace RemoteDesktopManager.AddOn
{

    #region IVPNAddOn2

    public abstract class BaseVPNAddOn2
    : BaseVPNAddOn
    , IVPNAddOn2
    {
        #region Life cycle

        protected BaseVPNAddOn2()
            : base()
        {
        }

        #endregion

        #region IVPNAddOn Implementation (Version 1)

        public override string AddOnVersion
        {
            get
            {
                return GetType().Assembly.GetName().Version.ToString();
            }
        }

        #endregion


        #region IVPNAddOn2 Implementation (Version 2)

        /// <summary>
        /// Defaults to false, which matches the setters below that return the parameters unchanged.
        /// </summary>
        public virtual bool SupportCredentials
        {
            get
            {
                return false;
            }
        }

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

        #endregion

    }

    #endregion

    #region IVPNAddOn3

    public abstract class BaseVPNAddOn3
    : BaseVPNAddOn2
    , IVPNAddOn3
    {
        #region Life cycle

        protected BaseVPNAddOn3 ()
            : base()
        {
        }

        #endregion

        #region IVPNAddOn Implementation (Version 1)

        public override string AddOnVersion
        {
            get
            {
                return GetType().Assembly.GetName().Version.ToString();
            }
        }

        #endregion

        #region IVPNAddOn3 Implementation (Version 3)

        /// <summary>
        /// Null here means no value comes from the parameters; callers of any of these getters must
        /// handle null.
        /// </summary>
        public virtual string GetDomain(string parameters)
        {
            return null;
        }

        public virtual string GetHost(string parameters)
        {
            return null;
        }

        public virtual string GetPassword(string parameters)
        {
            return null;
        }

        public virtual string GetUserName(string parameters)
        {
            return null;
        }

        /// <summary>
        /// Returns the input, so unless this is overridden the host is ignored and the stored
        /// parameters stay the same.
        /// </summary>
        public virtual string SetHost(string parameters, string host)
        {
            return parameters;
        }

        #endregion

    }

    #endregion
}
