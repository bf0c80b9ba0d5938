/*
 * Provides abstract base classes for session and VPN add-ons, plus small parameter and result
 * holders. The base classes supply a neutral default for every interface member they do not leave
 * abstract, so a concrete add-on overrides only what it supports. The optional variants fill in
 * their images from an SVG name and a palette. The configuration class is saved as XML and keeps
 * its password only in encrypted form, through an encrypting property pair.
 */
using System;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;

namespace RemoteDesktopManager.AddOn
{
    /// <summary>
    /// Optional session add-on: both images are looked up by SvgName with the session palette, so a
    /// subclass usually only needs to override SvgName.
    /// </summary>
    public abstract class BaseSessionAddOnOptional : BaseSessionAddOn, IAddOnOptionalInfo
    {
        protected BaseSessionAddOnOptional()
        {
        }

        public override Image LargeImage => ImageResources.GetSvgLargeImage(SvgName, ImagePaletteType.Session);
        public override Image SmallImage => ImageResources.GetSvgSmallImage(SvgName, ImagePaletteType.Session);
        /// <summary>
        /// Matches only when name equals Name exactly; string == is ordinal and case-sensitive, so
        /// "ssh" does not match "SSH".
        /// </summary>
        public virtual bool IsApplicationInstallationPath(string name) => (Name == name);
    }

    /// <summary>
    /// VPN counterpart of the optional session base, using the VPN palette; it supplies the
    /// LargeImage and SmallImage that BaseVPNAddOn leaves abstract.
    /// </summary>
    public abstract class BaseVPNAddOnOptional : BaseVPNAddOn, IAddOnOptionalInfo
    {
        protected BaseVPNAddOnOptional()
        {
        }

        public override Image LargeImage => ImageResources.GetSvgLargeImage(SvgName, ImagePaletteType.VPN);
        public override Image SmallImage => ImageResources.GetSvgSmallImage(SvgName, ImagePaletteType.VPN);
        public virtual bool IsApplicationInstallationPath(string name) => (Name == name);
    }

    /// <summary>
    /// Plain holder; the parameterless constructor leaves both strings null, Timeout at 0 and Type
    /// at the enum's zero value.
    /// </summary>
    public class OpenVPNCredentialsParameters
    {
        private string _password;
        private int _timeout;
        private OpenVPNCredentialTypes _type;
        private string _userName;

        public OpenVPNCredentialsParameters()
        {
        }

        public OpenVPNCredentialsParameters(string userName, string password, int timeout, OpenVPNCredentialTypes type)
        {
            this.UserName = userName;
            this.Password = password;
            this.Timeout = timeout;
            this.Type = type;
        }

        public string Password
        {
            get => _password;
            set => _password = value;
        }

        public int Timeout
        {
            get => _timeout;
            set => _timeout = value;
        }

        public OpenVPNCredentialTypes Type
        {
            get => _type;
            set => _type = value;
        }

        public string UserName
        {
            get => _userName;
            set => _userName = value;
        }
    }

    /// <summary>
    /// Every non-abstract member here returns a do-nothing value: null, 0, false, an empty array,
    /// or the parameters string unchanged. Subclasses must supply AddOnDescription, AddOnID, Name
    /// and CreateEditor.
    /// </summary>
    public abstract class BaseSessionAddOn : ISessionAddOn4
    {
        /// <summary>
        /// Reads the version of the assembly of the runtime type, so a subclass in another assembly
        /// reports its own assembly's version.
        /// </summary>
        public virtual string AddOnVersion => GetType().Assembly.GetName().Version.ToString();

        public virtual SessionAddOnConnectionCategory ConnectionCategory => SessionAddOnConnectionCategory.Other;

        public abstract string AddOnDescription
        {
            get;
        }

        public abstract Guid AddOnID
        {
            get;
        }

        public virtual bool IsDeprecated => false;

        public virtual bool IsVirtualization => false;

        public virtual string[] Keywords => Array.Empty<string>();

        public virtual Image LargeImage => null;

        public abstract string Name
        {
            get;
        }

        public virtual Image SmallImage => null;

        /// <summary>
        /// These explicit IAddOn members forward to the virtual images, so overriding LargeImage or
        /// SmallImage also changes what IAddOn callers receive.
        /// </summary>
        Core.Graphics.IImage IAddOn.LargeImage => LargeImage;

        Core.Graphics.IImage IAddOn.SmallImage => SmallImage;

        public virtual bool SupportBatchEdit
        {
            get => false;
        }

        public virtual bool SupportCredentialRepository
        {
            get => false;
        }

        public virtual bool SupportCredentials
        {
            get => false;
        }

        public virtual bool SupportEmbedded
        {
            get => false;
        }

        /// <summary>
        /// By default the add-on claims external support but not embedded, yet ConnectExternal
        /// still returns null until a subclass overrides it.
        /// </summary>
        public virtual bool SupportExternal
        {
            get => true;
        }

        public virtual ConnectionLogCloseMode SupportLogCloseEmbedded => ConnectionLogCloseMode.Session;

        public virtual ConnectionLogCloseMode SupportLogCloseExternal => ConnectionLogCloseMode.None;

        public virtual bool SupportPreConnect
        {
            get => false;
        }

        public virtual bool SupportReconnect
        {
            get => false;
        }

        public virtual string SvgName => null;

        public virtual void AfterClose(string parameters)
        {
        }

        public virtual bool CanClose(IEmbeddedSessionUserControl userControl)
        {
            return true;
        }

        public virtual bool CanCloseWithKillProcess(string parameters)
        {
            return false;
        }

        public virtual System.Diagnostics.Process ConnectExternal(string parameters)
        {
            return null;
        }

        /// <summary>
        /// Wraps the single-argument overload, so a subclass that overrides only
        /// ConnectExternal(string) is still reached from the session-aware calls.
        /// </summary>
        public virtual ExternalConnectionAddOnResult ConnectExternal(string parameters, ISession session)
        {
            return new ExternalConnectionAddOnResult(ConnectExternal(parameters));
        }

        /// <summary>
        /// Falls back to the parameters-only overload; that overload returns null unless
        /// overridden.
        /// </summary>
        public virtual IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters, ISession session)
        {
            return CreateEmbeddedFrame(parameters);
        }

        public virtual IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters)
        {
            return null;
        }

        /// <summary>
        /// The ISessionAddOn3 entry points go through the virtual session-aware overloads, giving
        /// the chain ISessionAddOn3 call, then (parameters, session), then (parameters).
        /// </summary>
        ExternalConnectionAddOnResult ISessionAddOn3.ConnectExternal(string parameters, ISession2 session) => ConnectExternal(parameters, session);

        IEmbeddedSessionUserControl ISessionAddOn3.CreateEmbeddedFrame(string parameters, ISession2 session) => CreateEmbeddedFrame(parameters, session);

        public virtual IOpenedProcessAction[] OpenedProcessActions => Array.Empty<IOpenedProcessAction>();

        public virtual ISessionAction[] SessionActions => Array.Empty<ISessionAction>();

        public abstract ISessionEditorUserControl CreateEditor();

        public virtual int GetDefaultPort(string parameters)
        {
            return 0;
        }

        public virtual string GetDomain(string parameters)
        {
            return null;
        }

        public virtual string GetHost(string parameters)
        {
            return null;
        }

        public virtual System.Collections.Generic.KeyValuePair<string, string>[] GetParameterDetails(string parameters)
        {
            return System.Array.Empty<System.Collections.Generic.KeyValuePair<string, string>>();
        }

        public virtual string GetPassword(string parameters)
        {
            return null;
        }

        public virtual int GetPort(string parameters)
        {
            return 0;
        }

        /// <summary>
        /// Unlike the other array-returning members, this returns null rather than an empty array,
        /// so callers must check for null.
        /// </summary>
        public virtual System.Diagnostics.Process[] GetOpenedConnections()
        {
            return null;
        }

        public virtual string GetUserName(string parameters)
        {
            return null;
        }

        /// <summary>
        /// Each Set method returns a new parameters string instead of changing state, so callers
        /// must keep the return value. The default hands the input back untouched.
        /// </summary>
        public virtual string SetDomain(string parameters, string domain)
        {
            return parameters;
        }

        public virtual string SetHost(string parameters, string host)
        {
            return parameters;
        }

        public virtual string SetPassword(string parameters, string password)
        {
            return parameters;
        }

        public virtual string SetPort(string parameters, int port)
        {
            return parameters;
        }

        public virtual string SetUserName(string parameters, string userName)
        {
            return parameters;
        }
    }

    /// <summary>
    /// Unlike the session base, this class has no default images: LargeImage and SmallImage are
    /// abstract, along with Open and Close.
    /// </summary>
    public abstract class BaseVPNAddOn : IVPNAddOn
    {
        public virtual string AddOnVersion => GetType().Assembly.GetName().Version.ToString();

        public abstract string AddOnDescription
        {
            get;
        }

        public abstract Guid AddOnID
        {
            get;
        }

        public virtual bool IsDeprecated => false;

        public abstract Image LargeImage
        {
            get;
        }

        public abstract string Name
        {
            get;
        }

        public abstract Image SmallImage
        {
            get;
        }

        public virtual bool SupportCredentials
        {
            get => false;
        }

        public virtual string SvgName => null;

        public abstract bool Close(string vpnName, string properties);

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

        public abstract VPNOpenResult Open(string properties, string oneTimePassword);

        public virtual string SetDomain(string parameters, string domain)
        {
            return parameters;
        }

        public virtual string SetHost(string parameters, string host)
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
    }

    /// <summary>
    /// Outcome of a VPN open. The two-argument constructor leaves Process null, so callers should
    /// not assume a process exists.
    /// </summary>
    public class VPNOpenResult
    {
        private bool _isOpened;
        private System.Diagnostics.Process _process;
        private string _vpnName;

        public VPNOpenResult()
        {
        }

        public VPNOpenResult(bool isOpened, string vpnName)
        {
            this.IsOpened = isOpened;
            this.VPNName = vpnName;
        }

        public VPNOpenResult(bool isOpened, string vpnName, System.Diagnostics.Process process)
        {
            this.IsOpened = isOpened;
            this.Process = process;
            this.VPNName = vpnName;
        }

        public bool IsOpened
        {
            get => _isOpened;
            set => _isOpened = value;
        }

        public System.Diagnostics.Process Process
        {
            get => _process;
            set => _process = value;
        }

        public string VPNName
        {
            get => _vpnName;
            set => _vpnName = value;
        }
    }

    /// <summary>
    /// Connection settings kept as XML. The constructor repeats the initializer defaults and sets
    /// ProfileData to null.
    /// </summary>
    public class NoMachineConfiguration
    {
        public enum StartingMethodType
        {
            ProfileOnDisk = 0,
            ProfileInSession = 1
        }

        public NoMachineConfiguration()
        {
            this.Profile = string.Empty;
            this.StartingMethod = StartingMethodType.ProfileOnDisk;
            this.Username = string.Empty;
            // Goes through the Password setter, so SafePassword ends up holding whatever Encrypt
            // returns for an empty string.
            this.Password = string.Empty;
            this.ProfileData = null;
        }

        /// <summary>
        /// XmlIgnore keeps the plain password out of the XML; only SafePassword is written. Each
        /// read decrypts again, and nothing is cached.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string Password
        {
            get => AddOnServices.Decrypt(this.SafePassword, GetKey());
            set => this.SafePassword = AddOnServices.Encrypt(value, GetKey());
        }

        /// <summary>
        /// XmlSerializer leaves out members that equal their DefaultValue, so a configuration left
        /// at its defaults serializes to little more than the root element.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Profile { get; set; } = "";
        [System.ComponentModel.DefaultValueAttribute(null)]
        public byte[] ProfileData { get; set; }
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SafePassword { get; set; } = "";
        [System.ComponentModel.DefaultValueAttribute(StartingMethodType.ProfileOnDisk)]
        public StartingMethodType StartingMethod { get; set; } = StartingMethodType.ProfileOnDisk;
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Username { get; set; } = "";

        /// <summary>
        /// Rebuilds an instance from a string that ToXml produced; the encrypted password arrives
        /// through SafePassword.
        /// </summary>
        public static NoMachineConfiguration FromXml(string parameters)
        {
            return Daldevel.Utils.SerializationUtils.LoadObjectFromString<NoMachineConfiguration>(parameters, true);
        }

        public string ToXml()
        {
            return Daldevel.Utils.SerializationUtils.SaveObjectToString(this);
        }

        /// <summary>
        /// Encrypt and Decrypt both use this one key, so changing it would make every stored
        /// SafePassword undecryptable.
        /// </summary>
        private string GetKey()
        {
            return @"69zXb7K5U5lxPVYZQfqwX3y1HTX500Hj";
        }
    }
}
