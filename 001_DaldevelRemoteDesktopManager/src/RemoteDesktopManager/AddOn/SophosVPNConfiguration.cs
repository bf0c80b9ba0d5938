/*
 * Holds a complete VPN client profile: credentials, certificate and key contents carried inline as
 * byte arrays, proxy, retry, logging and two-factor settings, and a list of host endpoints. ToXml
 * writes the profile out as XML and FromXml hands XML text to
 * SerializationUtils.LoadObjectFromString. ToXml uses one XmlSerializer, created lazily and shared
 * by every instance. Attributes decide what reaches the XML: ignored members are never written,
 * and members whose value equals their DefaultValue are left out. The constructor sets the
 * starting values that several of those defaults match.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Utils;
namespace RemoteDesktopManager.AddOn {
	public class SophosVPNConfiguration
	{
		/// <summary>
		/// Cache for the serializer. It stays null until ConfigurationSerializer first runs and is
		/// then reused by every ToXml call.
		/// </summary>
		static XmlSerializer configurationSerializer;
		List<string> additionalParameters;
		bool allowFloat;
		string authPasswordEncrypted;
		string authRetry;
		bool authStoreCredentials;
		string authUserName;
		bool authUserPass;
		/// <summary>
		/// Stores the file's contents, not just its name, so the material is carried inside the
		/// profile. XmlSerializer writes byte arrays as base64 text.
		/// </summary>
		byte[] caFileData;
		string caFileName;
		byte[] certFileData;
		string certFileName;
		string cipher;
		bool clearLog;
		bool compLZO;
		string configFile;
		int configType;
		int connectRetry;
		int connectRetryMax;
		bool debug;
		string device;
		string deviceNode;
		bool explicitExitNotify;
		string googleAuthToken;
		bool hideConnectStatus;
		/// <summary>
		/// Endpoints of this profile. The constructor starts it as an empty list, so callers can
		/// add to it without a null check.
		/// </summary>
		List<SophosVPNConnection> hostConfigurations;
		string httpProxy;
		string httpProxyPort;
		bool httpProxyRetry;
		int httpProxyTimeout;
		byte[] keyFileData;
		string keyFileName;
		string keyPasswordEncrypted;
		bool keyStoreCredentials;
		bool killExistingSessions;
		int localPort;
		string loginWindowTitle;
		string loginWindowTitleKey;
		int mute;
		bool muteReplayWarnings;
		string name;
		bool noBind;
		bool nsCertType;
		string otpConnectionID;
		OpenVPNOTPSource otpSource;
		bool persistKey;
		bool persistTun;
		byte[] pkcs12FileData;
		string pkcs12FileName;
		string protocol;
		bool remoteRandom;
		string resolveRetry;
		int sendCredentialsTimeout;
		int showBalloonTips;
		string socksProxy;
		string socksProxyPort;
		bool socksProxyRetry;
		string tlsKey;
		byte[] tlsKeyFile;
		int tlsType;
		OpenVPNTwoFactorAuthenticatorType twoFactorAuthenticatorType;
		bool useAuthenticationFile;
		bool useClientMode;
		bool usePKCS12;
		int verb;
		int waitTime;
		/// <summary>
		/// ToXml never writes this value, so it lives only in memory for the object's lifetime.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public string GoogleAuthToken {
			get {
				return googleAuthToken;
			}
			set {
				googleAuthToken = value;
			}
		}
		/// <summary>
		/// XmlSerializer leaves out the element when the value is "". Because the constructor sets
		/// string.Empty, an untouched title produces no element.
		/// </summary>
		[DefaultValue("")]
		public string LoginWindowTitle {
			get {
				return loginWindowTitle;
			}
			set {
				loginWindowTitle = value;
			}
		}
		[DefaultValue("")]
		public string LoginWindowTitleKey {
			get {
				return loginWindowTitleKey;
			}
			set {
				loginWindowTitleKey = value;
			}
		}
		/// <summary>
		/// The element is omitted when the value is Manual. The constructor does not set this
		/// member, so a new object holds the enum's zero value.
		/// </summary>
		[DefaultValue(OpenVPNOTPSource.Manual)]
		public OpenVPNOTPSource OTPSource {
			get {
				return otpSource;
			}
			set {
				otpSource = value;
			}
		}
		[DefaultValue(OpenVPNTwoFactorAuthenticatorType.None)]
		public OpenVPNTwoFactorAuthenticatorType TwoFactorAuthenticatorType 
		{
			get {
				return twoFactorAuthenticatorType;
			}
			set {
				twoFactorAuthenticatorType = value;
			}
		}
		/// <summary>
		/// This default matches the constructor's true. With true nothing is written; setting it to
		/// false makes the element appear in the XML.
		/// </summary>
		[DefaultValue(true)]
		public bool UseClientMode {
			get {
				return useClientMode;
			}
			set {
				useClientMode = value;
			}
		}
		/// <summary>
		/// Starts at 30 in the constructor and is excluded from ToXml output, so a saved profile
		/// does not carry a changed value.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public int WaitTime {
			get {
				return waitTime;
			}
			set {
				waitTime = value;
			}
		}
		/// <summary>
		/// Builds the XmlSerializer on first access only. Constructing a serializer for a type is
		/// expensive, so later calls reuse the cached instance.
		/// </summary>
		static XmlSerializer ConfigurationSerializer { get { if (configurationSerializer == null)
			{
				configurationSerializer = new XmlSerializer(typeof(SophosVPNConfiguration));
			}
			return configurationSerializer; } }
		/// <summary>
		/// A public parameterless constructor is required for XmlSerializer to handle the type. The
		/// values set here line up with the DefaultValue attributes above. AdditionalParameters is
		/// not set here and stays null until assigned.
		/// </summary>
		public SophosVPNConfiguration()
		{
			GoogleAuthToken = string.Empty;
			UseClientMode = true;
			LoginWindowTitle = string.Empty;
			LoginWindowTitleKey = string.Empty;
			WaitTime = 30;
			HostConfigurations = new List<SophosVPNConnection>();
		}
		public List<string> AdditionalParameters {
			get {
				return additionalParameters;
			}
			set {
				additionalParameters = value;
			}
		}
		public bool AllowFloat {
			get {
				return allowFloat;
			}
			set {
				allowFloat = value;
			}
		}
		/// <summary>
		/// Holds the string exactly as given. Nothing in this class encrypts or decrypts it.
		/// </summary>
		public string AuthPasswordEncrypted {
			get {
				return authPasswordEncrypted;
			}
			set {
				authPasswordEncrypted = value;
			}
		}
		/// <summary>
		/// Kept as a free-form string. No set of allowed values is enforced here.
		/// </summary>
		public string AuthRetry {
			get {
				return authRetry;
			}
			set {
				authRetry = value;
			}
		}
		public bool AuthStoreCredentials {
			get {
				return authStoreCredentials;
			}
			set {
				authStoreCredentials = value;
			}
		}
		public string AuthUserName {
			get {
				return authUserName;
			}
			set {
				authUserName = value;
			}
		}
		public bool AuthUserPass {
			get {
				return authUserPass;
			}
			set {
				authUserPass = value;
			}
		}
		public byte[] CAFileData {
			get {
				return caFileData;
			}
			set {
				caFileData = value;
			}
		}
		public string CAFileName {
			get {
				return caFileName;
			}
			set {
				caFileName = value;
			}
		}
		public byte[] CertFileData {
			get {
				return certFileData;
			}
			set {
				certFileData = value;
			}
		}
		public string CertFileName {
			get {
				return certFileName;
			}
			set {
				certFileName = value;
			}
		}
		public string Cipher {
			get {
				return cipher;
			}
			set {
				cipher = value;
			}
		}
		public bool ClearLog {
			get {
				return clearLog;
			}
			set {
				clearLog = value;
			}
		}
		public bool CompLZO {
			get {
				return compLZO;
			}
			set {
				compLZO = value;
			}
		}
		public string ConfigFile {
			get {
				return configFile;
			}
			set {
				configFile = value;
			}
		}
		public int ConfigType {
			get {
				return configType;
			}
			set {
				configType = value;
			}
		}
		public int ConnectRetry {
			get {
				return connectRetry;
			}
			set {
				connectRetry = value;
			}
		}
		public int ConnectRetryMax {
			get {
				return connectRetryMax;
			}
			set {
				connectRetryMax = value;
			}
		}
		public bool Debug {
			get {
				return debug;
			}
			set {
				debug = value;
			}
		}
		public string Device {
			get {
				return device;
			}
			set {
				device = value;
			}
		}
		public string DeviceNode {
			get {
				return deviceNode;
			}
			set {
				deviceNode = value;
			}
		}
		public bool ExplicitExitNotify {
			get {
				return explicitExitNotify;
			}
			set {
				explicitExitNotify = value;
			}
		}
		public bool HideConnectStatus {
			get {
				return hideConnectStatus;
			}
			set {
				hideConnectStatus = value;
			}
		}
		/// <summary>
		/// The setter replaces the whole list and accepts null, which would undo the empty list the
		/// constructor provides.
		/// </summary>
		public List<SophosVPNConnection> HostConfigurations {
			get {
				return hostConfigurations;
			}
			set {
				hostConfigurations = value;
			}
		}
		public string HttpProxy {
			get {
				return httpProxy;
			}
			set {
				httpProxy = value;
			}
		}
		/// <summary>
		/// Held as a string, unlike the int ports on OpenVPNConnection, so no numeric check or
		/// range limit applies.
		/// </summary>
		public string HttpProxyPort {
			get {
				return httpProxyPort;
			}
			set {
				httpProxyPort = value;
			}
		}
		public bool HttpProxyRetry {
			get {
				return httpProxyRetry;
			}
			set {
				httpProxyRetry = value;
			}
		}
		public int HttpProxyTimeout {
			get {
				return httpProxyTimeout;
			}
			set {
				httpProxyTimeout = value;
			}
		}
		public byte[] KeyFileData {
			get {
				return keyFileData;
			}
			set {
				keyFileData = value;
			}
		}
		public string KeyFileName {
			get {
				return keyFileName;
			}
			set {
				keyFileName = value;
			}
		}
		/// <summary>
		/// Like AuthPasswordEncrypted, stored verbatim with no transformation in this class.
		/// </summary>
		public string KeyPasswordEncrypted {
			get {
				return keyPasswordEncrypted;
			}
			set {
				keyPasswordEncrypted = value;
			}
		}
		public bool KeyStoreCredentials {
			get {
				return keyStoreCredentials;
			}
			set {
				keyStoreCredentials = value;
			}
		}
		public bool KillExistingSessions {
			get {
				return killExistingSessions;
			}
			set {
				killExistingSessions = value;
			}
		}
		public int LocalPort {
			get {
				return localPort;
			}
			set {
				localPort = value;
			}
		}
		public int Mute {
			get {
				return mute;
			}
			set {
				mute = value;
			}
		}
		public bool MuteReplayWarnings {
			get {
				return muteReplayWarnings;
			}
			set {
				muteReplayWarnings = value;
			}
		}
		public string Name {
			get {
				return name;
			}
			set {
				name = value;
			}
		}
		public bool NoBind {
			get {
				return noBind;
			}
			set {
				noBind = value;
			}
		}
		public bool NSCertType {
			get {
				return nsCertType;
			}
			set {
				nsCertType = value;
			}
		}
		public string OTPConnectionID {
			get {
				return otpConnectionID;
			}
			set {
				otpConnectionID = value;
			}
		}
		public bool PersistKey {
			get {
				return persistKey;
			}
			set {
				persistKey = value;
			}
		}
		public bool PersistTun {
			get {
				return persistTun;
			}
			set {
				persistTun = value;
			}
		}
		/// <summary>
		/// Contents of the PKCS12 bundle, kept alongside its file name in the same way as the CA,
		/// certificate and key files.
		/// </summary>
		public byte[] PKCS12FileData {
			get {
				return pkcs12FileData;
			}
			set {
				pkcs12FileData = value;
			}
		}
		public string PKCS12FileName {
			get {
				return pkcs12FileName;
			}
			set {
				pkcs12FileName = value;
			}
		}
		public string Protocol {
			get {
				return protocol;
			}
			set {
				protocol = value;
			}
		}
		public bool RemoteRandom {
			get {
				return remoteRandom;
			}
			set {
				remoteRandom = value;
			}
		}
		public string ResolveRetry {
			get {
				return resolveRetry;
			}
			set {
				resolveRetry = value;
			}
		}
		public int SendCredentialsTimeout {
			get {
				return sendCredentialsTimeout;
			}
			set {
				sendCredentialsTimeout = value;
			}
		}
		public int ShowBalloonTips {
			get {
				return showBalloonTips;
			}
			set {
				showBalloonTips = value;
			}
		}
		public string SocksProxy {
			get {
				return socksProxy;
			}
			set {
				socksProxy = value;
			}
		}
		/// <summary>
		/// A string, like HttpProxyPort, so non-numeric text is kept as is.
		/// </summary>
		public string SocksProxyPort {
			get {
				return socksProxyPort;
			}
			set {
				socksProxyPort = value;
			}
		}
		public bool SocksProxyRetry {
			get {
				return socksProxyRetry;
			}
			set {
				socksProxyRetry = value;
			}
		}
		public string TLSKey {
			get {
				return tlsKey;
			}
			set {
				tlsKey = value;
			}
		}
		/// <summary>
		/// Raw bytes kept beside the TLSKey string. Both are serialized independently, and nothing
		/// here keeps them consistent with each other.
		/// </summary>
		public byte[] TLSKeyFile {
			get {
				return tlsKeyFile;
			}
			set {
				tlsKeyFile = value;
			}
		}
		public int TLSType {
			get {
				return tlsType;
			}
			set {
				tlsType = value;
			}
		}
		public bool UseAuthenticationFile {
			get {
				return useAuthenticationFile;
			}
			set {
				useAuthenticationFile = value;
			}
		}
		public bool UsePKCS12 {
			get {
				return usePKCS12;
			}
			set {
				usePKCS12 = value;
			}
		}
		public int Verb {
			get {
				return verb;
			}
			set {
				verb = value;
			}
		}
		/// <summary>
		/// Counterpart of ToXml. The parameters argument is the XML text of a profile, and the
		/// object is rebuilt by SerializationUtils rather than by the cached serializer.
		/// </summary>
		public static SophosVPNConfiguration FromXml(string parameters){
			return SerializationUtils.LoadObjectFromString<SophosVPNConfiguration>(parameters, true);
		}
		/// <summary>
		/// Serializes the profile into an in-memory stream and returns the bytes decoded as UTF-8.
		/// </summary>
		public string ToXml()
		{
			using (var stream = new MemoryStream())
			{
				try
				{
					ConfigurationSerializer.Serialize(stream, this);
					// The return expression is evaluated before the finally block runs, so ToArray
					// copies the serialized bytes before the stream is disposed.
					return Encoding.UTF8.GetString(stream.ToArray());
				}
				finally
				{
					if (stream != null)
					{
						stream.Dispose();
					}
				}
			}
		}
	}
}
