using System.ComponentModel;
using Daldevel.RemoteDesktopManager.CiscoAnyConnectVPN.AddOn;
using Daldevel.Utils;
using System.Xml.Serialization;

namespace RemoteDesktopManager.AddOn
{
    /// <summary>Represents the Cisco AnyConnect VPN configuration.</summary>
    public class CiscoAnyConnectVPNConfiguration
    {
        /// <summary>The Second password mode.</summary>
        public enum CiscoAnyConnectSecondPasswordMode
        {
            /// <summary>None.</summary>
            None,

            /// <summary>Push.</summary>
            Push,

            /// <summary>Sms.</summary>
            Sms,

            /// <summary>Phone.</summary>
            Phone,

            /// <summary>Custom text.</summary>
            Custom,

            /// <summary>Custom prompt.</summary>
            CustomPrompt
        }

        /// <summary>
        /// Sets where the certificate's second prompt is answered, relative to the credentials
        /// step.
        /// </summary>
        public enum CiscoAnyConnectCertificateSecondPromptMode
        {
            /// <summary>Do nothing.</summary>
            DoNothing,

            /// <summary>Before Credentials</summary>
            BeforeCredentials,

            /// <summary>After Credentials.</summary>
            AfterCredentials
        }

        /// <summary>
        /// Sets when the "connect anyway" signal is sent, relative to authentication. The same enum
        /// also types ConnectAnywayAuthenticationWindow.
        /// </summary>
        public enum CiscoAnyConnectConnectAnywayAuthenticationMode
        {
            /// <summary>Send connect anyway signal before AnyConnect authentication is done.</summary>
            BeforeAuthentication,

            /// <summary>Send connect anyway signal after AnyConnect authentication is done.</summary>
            AfterAuthentication,

            /// <summary>Send connect anyway signal both before and after AnyConnect authentication is done.</summary>
            Both,

            /// <summary>Don't send connect anyway signal.</summary>
            None
        }

        /// <summary>
        /// Sets where the PIN is sent, relative to the credentials step. Used only through
        /// SendPinMode.
        /// </summary>
        public enum CiscoAnyConnectSendPinMode
        {
            BeforeCredentials,
            AfterCredentials
        }

        /// <summary>Initializes a new instance of the <see cref="CiscoAnyConnectVPNConfiguration"/> class.</summary>
        public CiscoAnyConnectVPNConfiguration()
        {
            // Each value set here matches its property's DefaultValue. The serializer leaves out
            // values equal to the attribute, so if a pair drifts apart, a missing element reads
            // back as the constructor value, not the attribute value.
            Host = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
            Domain = string.Empty;
            Group = string.Empty;

            GroupNumber = 0;
            SecondPasswordDeviceNumber = 0;
            ConnectionTimeout = 5;
            WaitDelay = 15;
            ConnectAnywayBeforeAuthentication = true;
            AfterSecondPasswordWaitTime = 15;
            AfterPinWaitTime = 0;
            WaitPriorCredential = 2;

            CredentialsWindowIndex = 2;
            HostWindowIndex = 1;

            CertificateSecondPromptMode = CiscoAnyConnectCertificateSecondPromptMode.BeforeCredentials;
            ConnectAnywayAuthenticationMode = CiscoAnyConnectConnectAnywayAuthenticationMode.BeforeAuthentication;
            // ConnectAnywayAuthenticationWindow starts at None, while
            // ConnectAnywayAuthenticationMode starts at BeforeAuthentication. The two properties
            // are independent.
            ConnectAnywayAuthenticationWindow = CiscoAnyConnectConnectAnywayAuthenticationMode.None;
            ConnectAnywayWindowIndex = 2;

        }

        /// <summary>Gets or sets After pin wait time.</summary>
        [DefaultValue(0)]
        public int AfterPinWaitTime { get; set; }

        /// <summary>Gets or sets send pin filter mode.</summary>
        [DefaultValue(CiscoAnyConnectSendPinMode.BeforeCredentials)]
        public CiscoAnyConnectSendPinMode SendPinMode { get; set; }

        /// <summary>Gets or sets the after second password wait time.</summary>
        [DefaultValue(15)] public int AfterSecondPasswordWaitTime { get; set; }

        /// <summary>
        /// Gets or sets Second Prompt mode for certificate.
        /// </summary>
        [DefaultValue(CiscoAnyConnectCertificateSecondPromptMode.BeforeCredentials)]
        public CiscoAnyConnectCertificateSecondPromptMode CertificateSecondPromptMode { get; set; }

        /// <summary>
        /// Gets or sets Connect anyway authentication mode.
        /// </summary>
        [DefaultValue(CiscoAnyConnectConnectAnywayAuthenticationMode.BeforeAuthentication)]
        public CiscoAnyConnectConnectAnywayAuthenticationMode ConnectAnywayAuthenticationMode { get; set; }

        /// <summary>
        /// Uses the same enum as ConnectAnywayAuthenticationMode, but its default is None.
        /// </summary>
        [DefaultValue(CiscoAnyConnectConnectAnywayAuthenticationMode.None)]
        public CiscoAnyConnectConnectAnywayAuthenticationMode ConnectAnywayAuthenticationWindow { get; set; }

        /// <summary>
        /// True by default. The constructor sets it to match, so only false is written out.
        /// </summary>
        [DefaultValue(true)]
        public bool ConnectAnywayBeforeAuthentication { get; set; }

        [DefaultValue(false)]
        public bool ConnectAnywayConfirmation { get; set; }

        /// <summary>
        /// Gets or sets connect anyway dialog window index.
        /// </summary>
        [DefaultValue(2)]
        public int ConnectAnywayWindowIndex { get; set; }

        /// <summary>
        /// Defaults to 5, which the constructor also sets.
        /// </summary>
        [DefaultValue(5)]
        public int ConnectionTimeout { get; set; }

        /// <summary>
        /// Gets or sets the window Index for credential dialog box.
        /// </summary>
        [DefaultValue(2)]
        public int CredentialsWindowIndex { get; set; }

        [DefaultValue(false)]
        public bool DigitalCertificateAnswer { get; set; }

        [DefaultValue(false)]
        public bool DigitalCertificateAnswerYes { get; set; }

        /// <summary>Gets or sets domain.</summary>
        [DefaultValue("")]
        public string Domain { get; set; }

        /// <summary>Gets or sets group.</summary>
        [DefaultValue("")]
        public string Group { get; set; }

        /// <summary>
        /// Used along with SpecifyGroupNumber. Defaults to 0.
        /// </summary>
        [DefaultValue(0)] public int GroupNumber { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        /// <summary>
        /// Window indexes default to host 1 and credentials 2, set both here and in the
        /// constructor.
        /// </summary>
        [DefaultValue(1)]
        public int HostWindowIndex { get; set; }

        /// <summary>Gets or sets value indicating if the vpn cli process should be killed.</summary>
        [DefaultValue(false)]
        public bool KillVpnCliProcess { get; set; }

        /// <summary>Gets or sets value indicating if the vpn ui process should be killed.</summary>
        [DefaultValue(false)]
        public bool KillVpnUiProcess { get; set; }

        /// <summary>Gets or sets a value indicating whether legacy kill method.</summary>
        [DefaultValue(false)]
        public bool LegacyKillMethod { get; set; }

        /// <summary>Gets or sets password.</summary>
        [XmlIgnore]
        public string Password
        {
            get => AddOnServices.Decrypt(SafePassword, Constants);
            set => SafePassword = AddOnServices.Encrypt(value, Constants);
        }

        /// <summary>Gets or sets pin.</summary>
        [XmlIgnore]
        public string Pin
        {
            // Stored the same way as Password: only SafePin is serialized, encrypted with the same
            // key.
            get => AddOnServices.Decrypt(SafePin, Constants);
            set => SafePin = AddOnServices.Encrypt(value, Constants);
        }

        /// <summary>Gets or sets Safe password.</summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }

        /// <summary>Gets or sets the safe pin.</summary>
        [DefaultValue("")]
        public string SafePin { get; set; }

        /// <summary>Gets or sets the second password device number.</summary>
        [DefaultValue(0)]
        public int SecondPasswordDeviceNumber { get; set; }

        /// <summary>Gets or sets the second password mode.</summary>
        [DefaultValue(CiscoAnyConnectSecondPasswordMode.None)]
        public CiscoAnyConnectSecondPasswordMode SecondPasswordMode { get; set; }

        /// <summary>Gets or sets a value indicating whether the pin should be sent.</summary>
        [DefaultValue(false)]
        public bool SendPin { get; set; }

        /// <summary>Gets or sets specify group number.</summary>
        [DefaultValue(false)]
        public bool SpecifyGroupNumber { get; set; }

        /// <summary>
        /// Has no DefaultValue, so it is written to XML even when false.
        /// </summary>
        public bool UseOldCommandLineLayout { get; set; }

        /// <summary>Gets or sets user name.</summary>
        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>Gets or sets wait time after connect.</summary>
        [DefaultValue(15)] public int WaitDelay { get; set; }

        /// <summary>
        /// Defaults to 2, which the constructor also sets.
        /// </summary>
        [DefaultValue(2)]
        public int WaitPriorCredential { get; set; }

        /// <summary>Get an instance of <see cref="CiscoAnyConnectVPNConfiguration"/> from parameters.</summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>The <see cref="CiscoAnyConnectVPNConfiguration"/>.</returns>
        public static CiscoAnyConnectVPNConfiguration FromXml(string parameters)
        {
            return SerializationUtils.LoadObjectFromString<CiscoAnyConnectVPNConfiguration>(parameters);
        }

        /// <summary>Convert this instance into an XML string.</summary>
        /// <returns>An <see cref="System.String"/> that represents this instance.</returns>
        public string ToXml()
        {
            return SerializationUtils.SaveObjectToString(this);
        }

        /// <summary>
        /// The same key protects both SafePassword and SafePin. Changing it makes both stored
        /// values unreadable.
        /// </summary>
        private string Constants => "CISCO_ANYCONNECT_ENCRYPTION_KEY_PLACEHOLDER";
    }
}
