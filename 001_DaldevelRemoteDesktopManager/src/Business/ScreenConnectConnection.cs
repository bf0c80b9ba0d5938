/*
 * Connection entry for a remote-support session tool, holding host, session selection, invitation
 * and prompting options over BaseConnection. Only the encrypted SafePassword is serialized, and
 * Password converts it through BusinessManager.EncryptionService on every access. The constructor
 * sets most properties to the same values as their DefaultValue attributes. That way a new entry
 * and one loaded from XML with those elements omitted agree. ClearCredential blanks UserName and
 * ClearPassword blanks the password, each after its base version.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class ScreenConnectConnection : BaseConnection
    {
        [DefaultValueAttribute( ScreenConnectAction.AlwaysAsk )]
        public ScreenConnectAction Action { get; set; }

        [DefaultValueAttribute( false )]
        public bool AlwaysAskForPassword { get; set; }

        [DefaultValueAttribute( false )]
        public bool AlwaysAskForSession { get; set; }

        [DefaultValueAttribute( false )]
        public bool AutoCreateSession { get; set; }

        /// <summary>
        /// Inside this class the simple name ConnectionType refers to this property, not to the
        /// namespace's ConnectionType enum. Code here that needs the enum must use its fully
        /// qualified name.
        /// </summary>
        [DefaultValueAttribute( ScreenConnectConnectionType.Host )]
        public ScreenConnectConnectionType ConnectionType { get; set; }

        [DefaultValueAttribute( "" )]
        public string GroupFilter { get; set; }

        [DefaultValueAttribute( "" )]
        public string Host { get; set; }

        [DefaultValueAttribute( "" )]
        public string InvitationEmail { get; set; }

        /// <summary>
        /// XmlIgnore keeps the plain value out of the file; only SafePassword is stored.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return BusinessManager.EncryptionService.DecryptBasic(SafePassword, "$Re%@3$zeE9cAeLvDedvEEpuO21N6^o0_"); }
            set { SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, "$Re%@3$zeE9cAeLvDedvEEpuO21N6^o0_"); }
        }

        [DefaultValueAttribute( "" )]
        public string SafePassword { get; set; }

        [DefaultValueAttribute( "" )]
        public string SecureCode { get; set; }

        [DefaultValueAttribute( ScreenConnectSessionGroup.UserSessions )]
        public ScreenConnectSessionGroup SessionGroup { get; set; }

        [DefaultValueAttribute( "" )]
        public string SessionMachineName { get; set; }

        [DefaultValueAttribute( false )]
        public bool SessionNameAsFilter { get; set; }

        [DefaultValueAttribute( ScreenConnectSessionType.Code )]
        public ScreenConnectSessionType SessionType { get; set; }

        [DefaultValueAttribute( false )]
        public bool TrustThisDevice { get; set; }

        [DefaultValueAttribute( false )]
        public bool UseOneTimePassword { get; set; }

        [DefaultValueAttribute( ScreenConnectUserDisplayName.Default )]
        public ScreenConnectUserDisplayName UserDisplayName { get; set; }

        [DefaultValueAttribute( "" )]
        public string UserName { get; set; }

        [DefaultValueAttribute( ScreenConnectVersion.Default )]
        public ScreenConnectVersion Version { get; set; }

        /// <summary>
        /// Values mirror the DefaultValue attributes above. If one side changes without the other,
        /// entries that omitted the element on save would load with a different value.
        /// </summary>
        public ScreenConnectConnection()
        {
            InvitationEmail = string.Empty;
            SessionMachineName = string.Empty;
            Host = string.Empty;
            // Goes through the encrypting setter, so SafePassword starts as whatever EncryptBasic
            // returns for an empty string.
            Password = string.Empty;
            UserName = string.Empty;
            ConnectionType = ScreenConnectConnectionType.Host;
            SecureCode = string.Empty;
            SessionGroup = ScreenConnectSessionGroup.UserSessions;
            SessionType = ScreenConnectSessionType.Code;
            AutoCreateSession = false;
            AlwaysAskForSession = false;
            AlwaysAskForPassword = false;
            SessionNameAsFilter = false;
            GroupFilter = string.Empty;
            Action = ScreenConnectAction.AlwaysAsk;
            UserDisplayName = ScreenConnectUserDisplayName.Default;
        }

        public override void ClearCredential()
        {
            base.ClearCredential();
            // Only UserName is cleared here; Host, SecureCode and the session fields stay.
            UserName = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            Password = string.Empty;
        }


        public ScreenConnectConnection Clone()
        {
            return MemberwiseClone() as ScreenConnectConnection;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != Daldevel.RemoteDesktopManager.ConnectionType.TeamViewer || (password == null)) return false;
            Password = password;
            return true;
        }
    }
}
