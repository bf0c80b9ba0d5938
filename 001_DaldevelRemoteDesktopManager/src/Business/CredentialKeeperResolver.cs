/*
 * Resolves a connection's username, password, one-time-password info and, optionally, a private
 * key from a Keeper vault record. Execute first gets Keeper login input from one of three sources:
 * the SSO enterprise domain, the user's own account settings, or the credential entry itself,
 * which may prompt. It then opens the vault through KeeperManager.GetAccounts. From there it
 * either matches the stored account Uid or shows a record picker. Resolved values go into the base
 * class properties, and a private key may also be pushed into the owner connection's protocol
 * settings. InjectDynamicValue can overwrite the stored account id beforehand so that Execute
 * takes the direct-match path.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.SSWebService;
using KeeperSecurity.Vault;
using KeeperSecurity.Configuration;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialKeeperResolver : CredentialResolver
    {
        public CredentialKeeperResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        /// <summary>
        /// Returns true only after a vault record has been copied into the resolver's properties.
        /// Every other outcome returns false, except UserCancelConnectionException, which
        /// propagates to the caller. Login input is always gathered first, because both vault
        /// branches below need the username and password.
        /// </summary>
        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            var success = true;
            var username = string.Empty;
            var password = string.Empty;

            try
            {
                // This is checked before base.Execute, so NotResolve mode does no work at all and
                // reports failure.
                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                {
                    return false;
                }

                // The base result is ignored, and resolution continues whatever it returns.
                base.Execute(credConnection, owner, destination);

                var credentialConnection = credConnection.Credentials;
                var useAlternatePassword = credentialConnection.KeeperUseAlternatePassword;

                // SSO login passes the enterprise domain in the username slot and an empty
                // password on to KeeperManager.GetAccounts.
                if (credentialConnection.KeeperLoginType == KeeperLoginType.SSO)
                {
                    username = credentialConnection.KeeperEnterpriseDomain;
                    password = string.Empty;
                }
                else if (credentialConnection.KeeperUseMyAccountSettings)
                {
                    // The settings dialog is offered only when both stored values are empty; if
                    // just one of them is set, the values are used as they are. Outside Resolve
                    // mode no dialog may be shown, so the method gives up instead.
                    if (string.IsNullOrEmpty(DataSourceService.UserSettings.KeeperUsername) && string.IsNullOrEmpty(DataSourceService.UserSettings.KeeperPassword))
                    {
                        if (CredentialResolveMode != CredentialResolveMode.Resolve)
                        {
                            return false;
                        }

                        if (!UIService.ShowKeeperMyAccountSettings())
                        {
                            return false;
                        }
                    }

                    // These are read after the dialog so that values it saved are picked up.
                    username = DataSourceService.UserSettings.KeeperUsername;
                    password = DataSourceService.UserSettings.KeeperPassword;
                }
                else
                {
                    username = credentialConnection.KeeperUsername;
                    password = credentialConnection.KeeperPassword;

                    // The prompted password replaces the stored one, and a null or empty answer
                    // ends resolution with false.
                    if (credentialConnection.KeeperAlwaysPromptForPassword)
                    {
                        if (CredentialResolveMode != CredentialResolveMode.Resolve)
                        {
                            return false;
                        }

                        password = UIService.ShowLoginPassword(BusinessResources.CredentialResolverConnectionType_KeeperEnterprise);

                        if (string.IsNullOrEmpty(password))
                        {
                            return false;
                        }
                    }
                }

                // Without the list prompt, the stored KeeperAccountId picks the record directly,
                // so no further UI is needed.
                if (!credentialConnection.KeeperAlwaysPromptWithList)
                {
                    VaultOnline vault;
                    IKeeperRecord[] records;

                    // Any failure while opening the vault or listing records becomes
                    // UserCancelConnectionException. The outer handler rethrows it instead of
                    // logging it and showing the generic error.
                    try
                    {
                        (vault, records) = KeeperManager.GetAccounts(credentialConnection.KeeperLoginType, username, password, useAlternatePassword, credConnection);
                    }
                    catch (Exception)
                    {
                        throw new UserCancelConnectionException();
                    }

                    // A null vault or record array is handled the same way as a thrown failure.
                    if (vault == null || records == null)
                    {
                        throw new UserCancelConnectionException();
                    }

                    // Matches by exact Uid, and if several records share one, the first wins. No
                    // match returns false without any message.
                    var record = records.FirstOrDefault(candidate => candidate.Uid == credentialConnection.KeeperAccountId);
                    if (record == null)
                    {
                        return false;
                    }

                    UserName = record.Login;
                    Password = record.Password;
                    OTPInfo = record.OTPInfo;

                    // Only the Default private key type takes the key from the vault record; other
                    // types leave DataPrivateKey untouched here.
                    if (credentialConnection.KeeperPrivateKeyType == KeeperPrivateKeyType.Default)
                    {
                        DataPrivateKey = record.GetPrivateKey(credentialConnection);

                        var privateKeyHost = ConnectionTypeManager.Find(owner);

                        // The key is handed to the owner only when its connection type is found
                        // and supports private keys; DataPrivateKey stays set either way.
                        if (privateKeyHost != null && privateKeyHost.SupportPrivateKey)
                        {
                            // Each protocol keeps its own settings object, so the key is written
                            // to the one matching the owner's type. Types not listed receive
                            // nothing.
                            switch (owner.ConnectionType)
                            {
                                case ConnectionType.SSHKey:
                                case ConnectionType.SSHShell:
                                case ConnectionType.SSHTunnel:
                                    owner.Terminal.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.PuttyTel:
                                    owner.Putty.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.FTP:
                                case ConnectionType.SFTPFileTransferProtocol:
                                    owner.Ftp.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.SupRemoteSCP:
                                    owner.Scp.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.WebDav:
                                    owner.WebDav.SetPrivateKey(DataPrivateKey);
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    VaultOnline vault;
                    IKeeperRecord[] records;

                    try
                    {
                        (vault, records) = KeeperManager.GetAccounts(credentialConnection.KeeperLoginType, username, password, useAlternatePassword, credConnection);
                    }
                    catch (Exception)
                    {
                        throw new UserCancelConnectionException();
                    }

                    if (vault == null || records == null)
                    {
                        throw new UserCancelConnectionException();
                    }

                    // The vault is already opened before this check, so outside Resolve mode the
                    // records are fetched and then dropped, since the picker cannot be shown.
                    if (CredentialResolveMode != CredentialResolveMode.Resolve)
                    {
                        return false;
                    }

                    var selectedEntryFrom = UIService.ShowSelectKeeperEntry(vault, records, credentialConnection.KeeperLoginType, username, password, useAlternatePassword, credConnection);

                    // A cancelled picker or an empty selection returns false rather than throwing
                    // a cancel exception.
                    if (selectedEntryFrom.Canceled || selectedEntryFrom.SelectedEntry == null)
                    {
                        return false;
                    }
                    
                    UserName = selectedEntryFrom.SelectedEntry.Login;
                    Password = selectedEntryFrom.SelectedEntry.Password;
                    OTPInfo = selectedEntryFrom.SelectedEntry.OTPInfo;

                    // This applies the same private key handling as the direct-match branch, this
                    // time to the chosen entry.
                    if (credentialConnection.KeeperPrivateKeyType == KeeperPrivateKeyType.Default)
                    {
                        DataPrivateKey = selectedEntryFrom.SelectedEntry.GetPrivateKey(credentialConnection);

                        var privateKeyHost = ConnectionTypeManager.Find(owner);

                        if (privateKeyHost != null && privateKeyHost.SupportPrivateKey)
                        {
                            switch (owner.ConnectionType)
                            {
                                case ConnectionType.SSHKey:
                                case ConnectionType.SSHShell:
                                case ConnectionType.SSHTunnel:
                                    owner.Terminal.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.PuttyTel:
                                    owner.Putty.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.FTP:
                                case ConnectionType.SFTPFileTransferProtocol:
                                    owner.Ftp.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.SupRemoteSCP:
                                    owner.Scp.SetPrivateKey(DataPrivateKey);
                                    break;
                                case ConnectionType.WebDav:
                                    owner.WebDav.SetPrivateKey(DataPrivateKey);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (UserCancelConnectionException)
            {
                // Cancellation passes through untouched so that callers can abort the connection
                // instead of seeing an error dialog.
                throw;
            }
            catch (Exception exception)
            {
                // Any other error is logged, reported with a generic message, and turned into a
                // false result.
                LogManager.LogDebug(exception);
                UIService.ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Tells callers whether Execute may need user interaction for this entry.
        /// </summary>
        public override bool HasPromptForCredentials(Connection connection)
        {

            // A non-empty dynamic value on the connection reports no prompt, whatever the prompt
            // flags say.
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }

            // The flags are read from the credentialsConnection field, not from the connection
            // argument; either a password prompt or the record picker counts as a prompt.
            if (credentialsConnection.KeeperAlwaysPromptForPassword)
            {
                return true;
            }

            if (credentialsConnection.KeeperAlwaysPromptWithList)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Puts a dynamic value in place of the stored Keeper account id, so that Execute finds
        /// that record by Uid without a picker.
        /// </summary>
        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // This is fetched before the null checks below, so it runs even when owner or
            // credentialConnection is null.
            var credentialDynamicValue = GetCredentialDynamicValue(owner, destination);

            if (owner == null || credentialConnection == null)
                return;

            // A null, empty or whitespace value leaves the entry unchanged.
            if (string.IsNullOrWhiteSpace(credentialDynamicValue))
                return;

            credentialConnection.KeeperAccountId = credentialDynamicValue;
            // Turning the list off makes Execute match KeeperAccountId directly instead of showing
            // the picker.
            credentialConnection.KeeperAlwaysPromptWithList = false;
        }
    }
}
