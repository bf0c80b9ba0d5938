/*
 * Moves one-time-password settings kept on a web, data entry or VPN entry into the entry's common
 * OTP settings, then resets the old fields so the OTP data lives in one place. Migrate picks a
 * branch from the OTP source mode and the connection type. It copies the values into
 * connection.OTP, sets the combine mode to show both, and then calls one of the reset helpers. The
 * web and data entry paths share one order of checks: credential ID, then private vault search
 * string, then inline key. The VPN path reads and rewrites the add-on XML, and the boolean result
 * tells the caller whether the entry was changed.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers.Migrate
{
    /// <summary>
    /// Each branch that returns true leaves the entry in a state that no branch matches again, so a
    /// second run on the same entry returns false.
    /// </summary>
    public class MigrateEntryOTPSettingsAction : MigrateConnectionAction
    {
        /// <summary>
        /// Returns true only when settings were moved; every path that returns true has written
        /// connection.OTP before clearing the source fields.
        /// </summary>
        override public bool Migrate(Business.Connection connection)
        {
            // Only entries whose OTP source mode is Connection are examined; any other mode
            // returns false at once without touching the entry.
            switch (connection.OTP.SourceMode)
            {
                case CredentialSourceMode.Connection:
                    switch (connection.ConnectionType)
                    {
                        case ConnectionType.WebBrowser:
                            // The three checks run in fixed order, so a credential ID wins over a
                            // search string, which wins over an inline key; an entry holding both
                            // an ID and a key takes the vault reference, and the reset then blanks
                            // the key without copying it.
                            if (!String.IsNullOrEmpty(connection.Web.OTPCredentialId))
                            {
                                // The vault kind follows the entry: a private entry points at the
                                // personal vault, any other at the shared one.
                                connection.OTP.SourceMode = connection.IsPrivate ? CredentialSourceMode.ConnectionPersonnalCredentialVault : CredentialSourceMode.ConnectionSharedCredentialVault;
                                connection.OTP.ConnectionID = connection.Web.OTPCredentialId;
                                connection.OTP.CombineMode = OTPCombineMode.ShowBoth;

                                this.ActionWebOTPKey(connection.Web);
                                return true;
                            }
                            if (!String.IsNullOrEmpty(connection.Web.OTPPrivateVaultSearchString))
                            {
                                // The mode is set to the value it already has, so after the reset
                                // clears the web fields the entry keeps source Connection with no
                                // web OTP data left, and a later run falls through to false.
                                connection.OTP.SourceMode = CredentialSourceMode.Connection;
                                connection.OTP.PrivateVaultSearchString = connection.Web.OTPPrivateVaultSearchString;
                                this.ActionWebOTPKey(connection.Web);
                                connection.OTP.CombineMode = OTPCombineMode.ShowBoth;
                                return true;
                            }
                            if (!String.IsNullOrEmpty(connection.Web.OTPKey))
                            {
                                // Mode None means the key and its parameters are held in
                                // connection.OTP itself, so the key and all five of its parameters
                                // are copied.
                                connection.OTP.SourceMode = CredentialSourceMode.None;

                                connection.OTP.QRCodeAccountName = connection.Web.OTPAccount;
                                connection.OTP.QRCodeApplicationName = connection.Web.OTPApplication;
                                connection.OTP.CodeSize = connection.Web.OTPCodeSize;
                                connection.OTP.HashAlgorithm = connection.Web.OTPHashAlgorithm;
                                connection.OTP.TimeStep = connection.Web.OTPTimeStep;
                                connection.OTP.Key = connection.Web.OTPKey;
                                connection.OTP.CombineMode = OTPCombineMode.ShowBoth;
                                // The old fields are cleared only once their values are copied.
                                this.ActionWebOTPKey(connection.Web);
                                return true;
                            }
                            // No web OTP field was set: nothing is changed and the method ends
                            // with false.
                            break;
                        case ConnectionType.DataEntry:
                        {
                            // The double negative reads as "some listed type is Web"; All is true
                            // on an empty list, so an entry with no types is skipped.
                            if (!connection.DataEntry.ConnectionTypes.All(type => type.DataEntryConnectionType != DataEntryConnectionType.Web))
                            {
                                // Same order and targets as the web browser branch, reading the
                                // WebOTP-prefixed fields of the data entry instead.
                                if (!String.IsNullOrEmpty(connection.DataEntry.WebOTPCredentialId))
                                {
                                    connection.OTP.SourceMode = connection.IsPrivate ? CredentialSourceMode.ConnectionPersonnalCredentialVault : CredentialSourceMode.ConnectionSharedCredentialVault;
                                    connection.OTP.ConnectionID = connection.DataEntry.WebOTPCredentialId;
                                    connection.OTP.CombineMode = OTPCombineMode.ShowBoth;

                                    this.ActionWebOTPKey(connection.DataEntry);
                                    return true;
                                }
                                if (!String.IsNullOrEmpty(connection.DataEntry.WebOTPPrivateVaultSearchString))
                                {
                                    connection.OTP.SourceMode = CredentialSourceMode.Connection;
                                    connection.OTP.PrivateVaultSearchString = connection.DataEntry.WebOTPPrivateVaultSearchString;
                                    this.ActionWebOTPKey(connection.DataEntry);
                                    connection.OTP.CombineMode = OTPCombineMode.ShowBoth;
                                    return true;
                                }
                                if (!String.IsNullOrEmpty(connection.DataEntry.WebOTPKey))
                                {
                                    connection.OTP.SourceMode = CredentialSourceMode.None;

                                    connection.OTP.QRCodeAccountName = connection.DataEntry.WebOTPAccount;
                                    connection.OTP.QRCodeApplicationName = connection.DataEntry.WebOTPApplication;
                                    connection.OTP.CodeSize = connection.DataEntry.WebOTPCodeSize;
                                    connection.OTP.HashAlgorithm = connection.DataEntry.WebOTPHashAlgorithm;
                                    connection.OTP.TimeStep = connection.DataEntry.WebOTPTimeStep;
                                    connection.OTP.Key = connection.DataEntry.WebOTPKey;
                                    connection.OTP.CombineMode = OTPCombineMode.ShowBoth;
                                    this.ActionWebOTPKey(connection.DataEntry);
                                    return true;
                                }
                            }
                            break;
                        }
                        case ConnectionType.VPN:
                            {
                                // The null-conditional chain lets an entry with no VPN or add-on
                                // data reach the empty check instead of throwing.
                                var vpnProperties = connection.VPN?.AddOn?.Properties;
                                if (!String.IsNullOrEmpty(vpnProperties))
                                {
                                    // Variables are replaced before the XML is inspected, so the
                                    // marker checks and the parsing below see the resolved text.
                                    string preparedSettings = VariableManager.ReplaceVariables(connection.VPN?.AddOn?.Properties, connection, 0, true);

                                    // The add-on kind is told apart by an element marker in the
                                    // text: the Sophos marker is checked first, then the OpenVPN
                                    // one, and XML with neither marker is left as it is.
                                    if (preparedSettings.Contains("<SgConnectProfile"))
                                    {
                                        var properties = global::RemoteDesktopManager.AddOn.SophosVPNConfiguration.FromXml(preparedSettings);

                                        // Only a setup that asks for an OTP at login and stores
                                        // the user name and password is moved; any other
                                        // combination leaves the entry unchanged and ends with
                                        // false.
                                        if (properties.TwoFactorAuthenticatorType == OpenVPNTwoFactorAuthenticatorType.OTPDefinedAtLogin
                                            && properties.AuthUserPass
                                            && properties.AuthStoreCredentials)
                                        {
                                            // A memory-device source keeps the Connection mode and
                                            // carries over the linked entry ID; every other source
                                            // maps to the private vault.
                                            if (properties.OTPSource == OpenVPNOTPSource.MemoryDevice)
                                            {
                                                connection.OTP.SourceMode = CredentialSourceMode.Connection;
                                                connection.OTP.ConnectionID = properties.OTPConnectionID;
                                            }
                                            else
                                            {
                                                connection.OTP.SourceMode = CredentialSourceMode.PrivateVault;
                                            }

                                            connection.OTP.CombineMode = OTPCombineMode.ShowBoth;
                                            // The ID was copied above, so the reset may now blank
                                            // it in the add-on settings.
                                            this.ActionVPNSOphosOTP(connection, properties);
                                            return true;
                                        }
                                    }
                                    else if (preparedSettings.Contains("<RemoteDesktopManager.AddOn.OpenVPNConfiguration"))
                                    {
                                        // Same rules as the Sophos branch, applied to the OpenVPN
                                        // settings type.
                                        var properties = global::RemoteDesktopManager.AddOn.OpenVPNConfiguration.FromXml(preparedSettings);


                                        if (properties.TwoFactorAuthenticatorType == OpenVPNTwoFactorAuthenticatorType.OTPDefinedAtLogin
                                             && properties.AuthUserPass
                                             && properties.AuthStoreCredentials)
                                        {
                                            if (properties.OTPSource == OpenVPNOTPSource.MemoryDevice)
                                            {
                                                connection.OTP.SourceMode = CredentialSourceMode.Connection;
                                                connection.OTP.ConnectionID = properties.OTPConnectionID;
                                            }
                                            else
                                            {
                                                connection.OTP.SourceMode = CredentialSourceMode.PrivateVault;
                                            }

                                            connection.OTP.CombineMode = OTPCombineMode.ShowBoth;
                                            this.ActionVPNOpenVpnOTP(connection, properties);
                                            return true;
                                        }
                                    }
                                }

                                break;
                            }
                        default:
                            break;
                    }
                    break;
                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Sets the web OTP fields back to empty strings and to defaults of six digits, SHA1 and a
        /// 30-second step, so none of the checks in Migrate match them again.
        /// </summary>
        private void ActionWebOTPKey(WebConnection webConnection)
        {
            webConnection.OTPPrivateVaultSearchString = string.Empty;
            webConnection.OTPCredentialId = string.Empty;
            webConnection.OTPKey = string.Empty;
            webConnection.OTPApplication = string.Empty;
            webConnection.OTPAccount = string.Empty;
            webConnection.OTPCodeSize = OTPCodeSize.Six;
            webConnection.OTPHashAlgorithm = OTPHashAlgorithm.SHA1;
            webConnection.OTPTimeStep = 30;
        }

        /// <summary>
        /// Data entry counterpart of the web reset, clearing the WebOTP-prefixed fields to the same
        /// defaults.
        /// </summary>
        private void ActionWebOTPKey(DataEntryConnection dataEntry)
        {
            dataEntry.WebOTPPrivateVaultSearchString = string.Empty;
            dataEntry.WebOTPCredentialId = string.Empty;
            dataEntry.WebOTPKey = string.Empty;
            dataEntry.WebOTPApplication = string.Empty;
            dataEntry.WebOTPAccount = string.Empty;
            dataEntry.WebOTPCodeSize = OTPCodeSize.Six;
            dataEntry.WebOTPHashAlgorithm = OTPHashAlgorithm.SHA1;
            dataEntry.WebOTPTimeStep = 30;
        }

        /// <summary>
        /// Turns two-factor off in the parsed settings, blanks the OTP link and sets the source to
        /// memory device, then writes the serialised object over the entry's add-on XML; the
        /// DoNotUse value is what keeps a later run from passing the login check again.
        /// </summary>
        private void ActionVPNSOphosOTP(Business.Connection connection, global::RemoteDesktopManager.AddOn.SophosVPNConfiguration properties)
        {
            properties.TwoFactorAuthenticatorType = OpenVPNTwoFactorAuthenticatorType.DoNotUse;
            properties.OTPConnectionID = String.Empty;
            properties.OTPSource = OpenVPNOTPSource.MemoryDevice;
            connection.VPN.AddOn.Properties = properties.ToXml();
        }

        /// <summary>
        /// Same reset for the OpenVPN settings, written back through ToXml over the add-on
        /// properties.
        /// </summary>
        private void ActionVPNOpenVpnOTP(Business.Connection connection, global::RemoteDesktopManager.AddOn.OpenVPNConfiguration properties)
        {
            properties.TwoFactorAuthenticatorType = OpenVPNTwoFactorAuthenticatorType.DoNotUse;
            properties.OTPConnectionID = String.Empty;
            properties.OTPSource = OpenVPNOTPSource.MemoryDevice;
            connection.VPN.AddOn.Properties = properties.ToXml();
        }
    }
}
