/*
 * Abstract base for the VPN type descriptors. It holds the display name, images, SVG name and a
 * set of catalogue flags, and provides defaults that subclasses override to say how credentials,
 * host and dynamic port map onto a Connection. Identity comes from the abstract Application plus
 * ApplicationSubType, which feed TypeID, NameID, TypeValue and IsOfType. CreateOpener obtains a
 * VPNOpener from VPNOpenerFactory. IsOpened caches each connection's status for one second, so
 * calls within that window reuse the last result. Support status is computed lazily and cached.
 */
using System;
using System.Collections.Generic;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Business.VPNOpeners;
using Daldevel.RemoteDesktopManager.Controls;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Drawing;
using Daldevel.Platform;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public abstract class VPNTypeDescriptor : BaseDescriptor, IImageItem, IConnectionTypeDescriptor, ITypeDescriptor, IVPNTypeDescriptor, IComparable
    {
        protected VPNTypeDescriptor(string name, string svgName)
            : this(name, null, null, svgName)
        {
            
        }

        protected VPNTypeDescriptor(string name, Core.Graphics.IImage smallImage, Core.Graphics.IImage largeImage, string svgName)
        {
            this.Name = name;
            this.SetImages(smallImage, largeImage);
            this.SvgName = svgName;
        }

        public virtual string ApplicationSubType
        {
            get { return string.Empty; }
        }

        public VPNTypeCategory Category { get; set; }

        /// <summary>
        /// Returns the shared empty array from ArrayUtils, so no connection subtypes are exposed
        /// here even when ApplicationSubType is set.
        /// </summary>
        public string[] ConnectionSubTypeValues
        {
            get
            {
                return ArrayUtils.Empty;
            }
        }

        public string DisplayName
        {
            get { return this.Name; }
        }

        public virtual bool Existing
        {
            get { return false; }
        }

        /// <summary>
        /// Image and GetSmallImage both return DefaultSmallImage; GetLargeImage ignores its subtype
        /// argument and returns DefaultLargeImage.
        /// </summary>
        public Core.Graphics.IImage Image
        {
            get { return DefaultSmallImage; }
        }

        public override ImagePaletteType ImagePaletteType
        {
            get { return ImagePaletteType.VPN; }
        }

        /// <summary>
        /// Created lazily as an empty array on first read. Assigning null makes the next read yield
        /// a fresh empty array rather than null.
        /// </summary>
        private InstallationPathInfo[] _installationPathInfos;
        public virtual InstallationPathInfo[] InstallationPathInfos
        {
            get {
                if (this._installationPathInfos == null)
                {
                    this._installationPathInfos = new InstallationPathInfo[0];
                }

                return this._installationPathInfos; 
            }

            set {this._installationPathInfos = value; }
        }

        private bool isAddOn;
        public bool IsAddOn
        {
            get { return this.isAddOn; }
            set { this.isAddOn = value; }
        }

        private bool isDeprecated;
        public bool IsDeprecated
        {
            get { return isDeprecated; }
            protected set { isDeprecated = value; }
        }

        private bool isEmbeddedOnly;
        public bool IsEmbeddedOnly
        {
            get { return isEmbeddedOnly; }
            protected set { isEmbeddedOnly = value; }
        }

        private bool isExcludedFromFree;

        public bool IsExcludedFromFree
        {
            get { return isExcludedFromFree; }
            set { isExcludedFromFree = value; }
        }

        private bool isGeneral;
        public bool IsGeneral
        {
            get { return isGeneral; }
            set { isGeneral = value; }
        }

        private bool isIntegratedAddOn;
        public bool IsIntegratedAddOn
        {
            get { return isIntegratedAddOn; }
            set { this.isIntegratedAddOn = value; }
        }

        private bool isMisc;
        public bool IsMisc
        {
            get { return isMisc; }
            set { isMisc = value; }
        }

        private bool isOptionalAddOn;
        public bool IsOptionalAddOn
        {
            get { return isOptionalAddOn; }
            set { isOptionalAddOn = value; }
        }

        /// <summary>
        /// Stays null until the first IsSupported read, which asks SupportService once and keeps
        /// the answer for this instance; later changes in SupportService are not reflected.
        /// </summary>
        private bool? isSupported;
        public bool IsSupported
        {
            get
            {
                if (!this.isSupported.HasValue)
                {
                    this.isSupported = SupportService.IsSupported(this);
                }
                return this.isSupported.Value;
            }
        }

        public bool IsSystem
        {
            get { return false; }
        }

        private string[] _keywords;
        public string[] Keywords
        {
            get { return _keywords; }
            protected set { _keywords = value; }
        }

        public override string NameID
        {
            get { return NameIDManager.GetNameID(Application, SubType); }
        }

        public string SubType
        {
            get { return this.ApplicationSubType; }
        }

        public virtual bool SupportCredentials
        {
            get { return false; }
        }

        public virtual bool SupportDynamicPort
        {
            get { return false; }
        }

        public bool SupportHostRepository { get; protected set; }

        public virtual bool SupportOpenWithoutVPN
        {
            get { return true; }
        }

        public virtual bool SupportVPNClose
        {
            get { return true; }
        }

        public virtual bool SupportVPNOpen
        {
            get { return true; }
        }

        /// <summary>
        /// The Application enum name followed by the subtype: for example, JumpHost with subtype
        /// "X" gives "JumpHostX". With an empty or null subtype, only the enum name is used.
        /// </summary>
        public string TypeID { 
            get 
            { 
                return String.IsNullOrEmpty(this.ApplicationSubType) ? this.Application.ToString() : this.Application.ToString() + this.ApplicationSubType;
            }
        }

        public object TypeValue
        {
            get { return this.Application; }
        }

        public abstract VPNApplication Application { get; }

        /// <summary>
        /// A null type value maps to VPNApplication.Microsoft. Anything else is cast directly, so a
        /// value that cannot be unboxed to VPNApplication throws InvalidCastException.
        /// </summary>
        public static VPNApplication ToVPNApplication(object connectionTypeValue)
        {
            return connectionTypeValue == null ? VPNApplication.Microsoft : (VPNApplication)connectionTypeValue;
        }

        /// <summary>
        /// Orders by Name with an ordinal, case-sensitive comparison. Anything that is not a
        /// VPNTypeDescriptor, including null, sorts after this one because -1 is returned.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            VPNTypeDescriptor other = (obj as VPNTypeDescriptor);
            return other == null ? -1 : String.CompareOrdinal(this.Name, other.Name);
        }

        /// <summary>
        /// Delegates to VPNOpenerFactory with this descriptor; subclasses may override it to supply
        /// their own opener.
        /// </summary>
        public virtual VPNOpener CreateOpener()
        {
            return VPNOpenerFactory.OpenerForVPNTypeDescriptor(this);
        }

        public void CultureChanged()
        {
        }

        /// <summary>
        /// The base accessors return null and the virtual setters do nothing. SetPassword and
        /// SetUserName are abstract, so each concrete type must decide where those two values go.
        /// </summary>
        public virtual string GetDomain(Connection connection)
        {
            return null;
        }

        public virtual string GetHost(Connection connection)
        {
            return null;
        }

        public Core.Graphics.IImage GetLargeImage(string connectionSubType)
        {
            return DefaultLargeImage;
        }

        public virtual OpenedConnection[] GetOpenedConnections()
        {
            return new OpenedConnection[0];
        }

        public virtual string GetPassword(Connection connection)
        {
            return null;
        }

        public Core.Graphics.IImage GetSmallImage(string connectionSubType)
        {
            return DefaultSmallImage;
        }

            public string[] GetSubModes()
        {
            return ArrayUtils.Empty;
        }

        public virtual string GetUserName(Connection connection)
        {
            return null;
        }

        public virtual bool IsConnectionSupported(Connection connection)
        {
            return true;
        }

        /// <summary>
        /// Matches only when Application equals the given type and the subtypes agree
        /// case-insensitively, with null treated as empty. For example, subtype null against ""
        /// matches, and "abc" against "ABC" matches.
        /// </summary>
        public virtual bool IsOfType(VPNApplication connectionType, string connectionSubType)
        {
            if (this.Application == connectionType)
                return StringUtils.NullToEmpty(SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper();

            return false;
        }

        public bool IsOfType(object connectionType, string connectionSubType)
        {
            return this.IsOfType(ToVPNApplication(connectionType), connectionSubType);
        }

        /// <summary>
        /// One cached IsOpened result per connection, together with the time it was taken.
        /// </summary>
        private class OpenedState
        {
            internal bool Opened { get; set; }
            internal DateTime Time { get; set; }
        }

        /// <summary>
        /// Keyed by Connection instance. Within this class, entries are only ever added or updated.
        /// </summary>
        private readonly Dictionary<Connection, OpenedState> _previousOpenedStates = new Dictionary<Connection, OpenedState>();

        /// <summary>
        /// Returns the cached state when it is under 1000 ms old; otherwise it re-runs the
        /// protected IsOpened(VPNConnection) check and restamps the entry. For example, a call 400
        /// ms after the last check returns the old value, while one 1500 ms after re-checks. Any
        /// exception, such as a null connection key or a failing check, yields false.
        /// </summary>
        public virtual bool IsOpened(Connection connection)
        {
            try
            {
                if (!_previousOpenedStates.ContainsKey(connection))
                {
                    OpenedState state = new OpenedState() { Opened = IsOpened(connection.VPN), Time = DateTime.Now };
                    _previousOpenedStates.Add(connection, state);

                    return state.Opened;
                }
                else
                {
                    OpenedState state = _previousOpenedStates[connection];
                    bool previousOpened = state.Opened;

                    TimeSpan timeSpan = DateTime.Now - state.Time;

                    if (timeSpan.TotalMilliseconds < 1000)
                    {
                        return previousOpened;
                    }

                    state.Opened = IsOpened(connection.VPN);
                    state.Time = DateTime.Now;

                    return state.Opened;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// The base check reports not opened; this is where a subclass supplies live state, and
        /// IsOpened(Connection) wraps it with the one-second cache.
        /// </summary>
        protected virtual bool IsOpened(VPNConnection vpn)
        {
            return false;
        }

        public virtual void SetDomain(Connection connection, string domain)
        {}

        /// <summary>
        /// Does nothing here; pairs with SupportDynamicPort, which defaults to false.
        /// </summary>
        public virtual void SetDynamicPort(Connection vpn, int port)
        {}

        public virtual void SetHost(Connection connection, string host)
        {}

        public abstract void SetPassword(Connection connection, string password);

        public abstract void SetUserName(Connection connection, string userName);

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Ignores the connection and returns the descriptor's Name, the same text as ToString and
        /// DisplayName.
        /// </summary>
        public string TypeName(Connection connection)
        {
            return this.Name;
        }
    }
}
