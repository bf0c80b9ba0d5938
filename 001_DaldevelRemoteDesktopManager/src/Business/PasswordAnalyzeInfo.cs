/*
 * Collects per-connection figures for a password report. These are the strength scores for the
 * host and VPN passwords, how often the host password occurs, and descriptive fields read straight
 * from the connection. The host password is either passed in or fetched lazily from the connection
 * service on first use, then cached. Strength scores are also cached after the first read. Update
 * swaps the connection but keeps every cached value, so figures computed before the swap stay in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PasswordAnalyzeInfo
    {
        /// <summary>
        /// Lazily filled caches; null means not computed yet.
        /// </summary>
        private int? _appearance;
        private SecureString _password;
        /// <summary>
        /// Once true, Password never queries the service again, even if the fetched password was
        /// null.
        /// </summary>
        private bool _converted;
        private int? _passwordStrength;
        private int? _passwordStrengthVpn;
        private SecureString _passwordVpn;
        private Connection _connection;
        private string _hostVPN;

        /// <summary>
        /// Keys are GetHashCode values of plain-text passwords, and values are occurrence counts.
        /// The three-argument constructor replaces this with the caller's dictionary.
        /// </summary>
        private readonly Dictionary<int, int> _passwordOccurence = new Dictionary<int, int>();

        public PasswordAnalyzeInfo(Connection connection)
        {
            this.Connection = connection;
        }

        public PasswordAnalyzeInfo(Connection connection, SecureString password, Dictionary<int, int> passOccurance) : this(connection)
        {
            // An empty password leaves _converted false, so Password fetches from the service
            // later. The caller's occurrence dictionary is then discarded.
            if (password.IsNullOrEmpty())
            {
                return;
            }

            _password = password;
            _converted = true;
            _passwordOccurence = passOccurance;
        }

        private SecureString Password
        {
            get
            {
                if (_converted)
                {
                    return _password;
                }

                // Fetched with false as the second argument, converted to a SecureString and
                // cached.
                _password = BusinessManager.ConnectionService.GetHostPassword(this.Connection, false).ToSecureString();
                _converted = true;
                return _password;
            }
        }

        /// <summary>
        /// Gives the count stored under the password's hash code, or null when the password is
        /// empty or the hash is absent. For example, a dictionary holding {h: 3}, where h is the
        /// password's hash, gives 3. A null result is written back as null, so it is recomputed on
        /// every read.
        /// </summary>
        public int? Appearance => _appearance ?? (_appearance = !Password.IsNullOrEmpty() && (_passwordOccurence.ContainsKey(Password.FromSecureString().GetHashCode())) ? _passwordOccurence[Password.FromSecureString().GetHashCode()] : new int?());

        public Connection Connection
        {
            get { return _connection; }
            private set { this._connection = value; }
        }

        /// <summary>
        /// Uses the first password-history entry. A null connection makes the comparison false, so
        /// the result is null, as it is for an empty history.
        /// </summary>
        public DateTime? Date => this.Connection?.MetaInformation.PasswordHistory.Length > 0 ? this.Connection.MetaInformation.PasswordHistory[0].ModifiedDateTime : new DateTime?();

        public string Description => this.Connection?.Description;

        public DateTime? ExpireDate => this.Connection?.MetaInformation.Expiration;

        public string Group => this.Connection?.Group;

        public string HostVpn
        {
            get { return _hostVPN; }
            set { this._hostVPN = value; }
        }

        public bool IsPasswordEmpty => Password.IsNullOrEmpty();

        public bool IsPasswordVpnEmpty => _passwordVpn.IsNullOrEmpty();

        public string Name => this.Connection?.NameFormatted;

        public string PasswordStrength => PasswordStrengthValue != null ? BusinessManager.SecurityService.GetPasswordQualityString(this.PasswordStrengthValue.Value) : null;

        /// <summary>
        /// Computed on the first read and cached from then on.
        /// </summary>
        public int? PasswordStrengthValue => _passwordStrength ?? (_passwordStrength = BusinessManager.SecurityService.EstimatePasswordWithGoogleMethod(Password.FromSecureString()));

        public string PasswordStrengthVpn => PasswordStrengthVpnValue != null ? BusinessManager.SecurityService.GetPasswordQualityString(this.PasswordStrengthVpnValue.Value) : null;

        /// <summary>
        /// Scores whatever _passwordVpn holds at the first read. Assigning SetVPNPasswordValue
        /// after that read does not change the cached score.
        /// </summary>
        public int? PasswordStrengthVpnValue => _passwordStrengthVpn ?? (_passwordStrengthVpn = BusinessManager.SecurityService.EstimatePasswordWithGoogleMethod(_passwordVpn.FromSecureString()));

        /// <summary>
        /// Write-only. It is the only way _passwordVpn gets a value.
        /// </summary>
        public SecureString SetVPNPasswordValue
        {
            set { this._passwordVpn = value; }
        }

        public string UserName => this.Connection?.HostUserNameValue;

        public void Update(Connection connection)
        {
            this.Connection = connection;
        }
    }
}
