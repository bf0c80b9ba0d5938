/*
 * Resolves a connection's user name, password, domain and OTP data from a KeePass database on
 * Android. Execute first gathers the database settings, either from the user's account settings or
 * from the credentials connection, and opens the vault, using a cached password or a prompt when
 * the connection always asks. It then chooses one entry: by the stored uuid, through a selection
 * dialog, or by filtering entry titles. GetKeePassAccount reopens the database from those
 * settings, and FindKeePassAccount reads the entry and expands {REF:...} and {TIMEOTP}
 * placeholders through ReplaceSpecialPlaceHolder. Returning false lets resolving go on to the
 * listing process, while UserCancelConnectionException stops the connection.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using PasswordManagerAccess.Kdbx;
using AndroidUri = Android.Net.Uri;

namespace Daldevel.RemoteDesktopManager.Business
{ 
    public class CredentialKeePassResolver : CredentialResolver
    {
        /// <summary>
        /// Target selectors for GetSpecialPlaceHolder. ReplaceSpecialPlaceHolder passes 0 for
        /// {REF:U@I:...} and 1 for {REF:P@I:...}. Target 2 reads the entry's "Title" field, and any
        /// other value falls through to the user name branch.
        /// </summary>
        private const int PasswordTarget = 1;
        private const int UserNameTarget = 0;

        /// <summary>
        /// Set to Internal by the constructor and not changed anywhere below. It gates the
        /// account-settings branch and the always-ask password path, and it is copied into
        /// KeePassSettings.Mode, which FindKeePassAccount and GetSpecialPlaceHolder check.
        /// </summary>
        private KeePassMode keePassMode;

        /// <summary>
        /// The base resolver starts in Resolve mode. Execute then returns false early only when
        /// that mode has been changed to NotResolve.
        /// </summary>
        public CredentialKeePassResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
            keePassMode = KeePassMode.Internal;
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            try
            {
                // A resolver switched to NotResolve does no work at all: no vault is opened and no
                // dialog is shown.
                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                {
                    return false;
                }

                base.Execute(credConnection, owner, destination);

                var credentialsConnection = credConnection.Credentials;
                Vault vault = null;

                // SETTINGS VALIDATION

                string databaseFile;
                string keyfile;
                string password;
                bool openFromUrl;
                string serverUsername;
                string serverPassword;

                // The user's own account settings take priority only when this connection opts
                // into them and policy does not disable them. Otherwise every value comes from the
                // credentials connection.
                if (keePassMode == KeePassMode.Internal
                    && credentialsConnection.KeePassUseMyAccountSettings
                    && !PolicyManager.Policy.DisableMyAccountSettings)
                {
                    // With no database file in the user settings, the settings dialog is shown.
                    // Any result other than OK cancels the connection. After OK the filename is
                    // read again, so the values entered in the dialog are used.
                    if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.KeePassFilename)
                    && Kernel.UIService.ShowKeePassMyAccountSettings() != DialogResult.OK)
                    {
                        throw new UserCancelConnectionException();
                    }

                    databaseFile = VariableManager.ExpandVariables(Kernel.DataSourceService.UserSettings.KeePassFilename);
                    keyfile = VariableManager.ExpandVariables(Kernel.DataSourceService.UserSettings.KeePassKeyfile);
                    password = Kernel.DataSourceService.UserSettings.KeePassPassword;
                    openFromUrl = Kernel.DataSourceService.UserSettings.KeePassOpenFromUrl;
                    serverUsername = Kernel.DataSourceService.UserSettings.KeePassServerUsername;
                    serverPassword = Kernel.DataSourceService.UserSettings.KeePassServerPassword;
                }
                else
                {
                    databaseFile = VariableManager.ExpandVariables(credentialsConnection.KeepassDatabase);
                    keyfile = VariableManager.ExpandVariables(credentialsConnection.KeepassKeyfile);
                    password = credentialsConnection.KeePassPassword;
                    openFromUrl = credentialsConnection.KeepassOpenFromUrl;
                    serverUsername = credentialsConnection.KeepassServerUsername;
                    serverPassword = credentialsConnection.KeepassServerPassword;

                    // For connections that always ask, a password cached under this connection's
                    // ID is tried first. Only when that fails to open a vault is the user
                    // prompted.
                    if (keePassMode == KeePassMode.Internal && credentialsConnection.KeePassAlwaysAskPassword)
                    {
                        // Ask the cross cache handler 
                        if (KeePassManager.PasswordCache.ContainsKey(credConnection.ID))
                        {
                            // The cache holds encrypted bytes. They are decrypted with a key made
                            // from the UTF-8 bytes of a fixed string, then decoded as UTF-8. Any
                            // failure to open the vault with that password is swallowed, which
                            // leaves vault null and leads to the prompt.
                            password = System.Text.Encoding.UTF8.GetString(Daldevel.Cryptography.Managed.DecryptWithKey(KeePassManager.PasswordCache[credConnection.ID], System.Text.Encoding.UTF8.GetBytes("CrossCache")));
                            try
                            {
                                if (openFromUrl)
                                {
                                    vault = KeePassManager.OpenVaultFromUrl(databaseFile, password, keyfile, serverUsername, serverPassword);
                                }
                                else
                                {
                                    vault = Vault.Open(databaseFile, password, keyfile);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // For some reason it failed to open the vault, ask for password
                        if (vault == null)
                        {
                            var enteredPassword = Kernel.UIService.ShowLoginPassword(BusinessResources.CredentialResolverConnectionType_KeePass, ImageResources.DashboardKeepassLarge, null);

                            // The prompt has already been shown by this point. A resolver that is
                            // not in Resolve mode discards the entered password and reports no
                            // credentials.
                            if (CredentialResolveMode != CredentialResolveMode.Resolve)
                            {
                                return false;
                            }

                            if (string.IsNullOrEmpty(enteredPassword))
                            {
                                throw new UserCancelConnectionException();
                            }
                            password = enteredPassword;
                        }
                    }
                }

                // This check uses the connection's own KeePassMode, not the field, so a vault
                // already opened from the cached password is reused rather than opened again.
                if (credentialsConnection.KeePassMode == KeePassMode.Internal)
                {
                    if (vault == null)
                    {
                        try
                        {
                            // Files in Android shared storage are read as content-URI streams.
                            // Other paths go through KeePassManager, either as a download or as
                            // file bytes.
                            if (ScopedStorageHelper.IsLocatedInSharedStorage(databaseFile) && !openFromUrl)
                            {
                                var databaseUri = AndroidUri.Parse(databaseFile);
                                var keyfileUri = string.IsNullOrEmpty(keyfile) ? null : AndroidUri.Parse(keyfile);

                                // The database, and the keyfile when one is set, must exist in shared storage.
                                if (!ScopedStorageHelper.ExternalOrInternalFileExits(databaseFile, false) ||
                                    (keyfileUri != null && !ScopedStorageHelper.ExternalOrInternalFileExits(keyfile, false)))
                                {
                                    return false;
                                }

                                vault = Vault.Open(ScopedStorageHelper.GetStreamFromUri(databaseUri),
                                    password,
                                    keyfileUri == null ? null : ScopedStorageHelper.GetStreamFromUri(keyfileUri));
                            }
                            else
                            {
                                // Any exception while opening, such as a wrong password or an
                                // unreadable file, is swallowed. The null check below then turns
                                // it into a false result.
                                vault = openFromUrl ? KeePassManager.OpenVaultFromUrl(databaseFile, password, keyfile, serverUsername, serverPassword) : Vault.Open(KeePassManager.GetAndroidFileBytes(databaseFile), password, KeePassManager.GetAndroidFileBytes(keyfile));
                            }
                        }
                        catch (Exception)
                        {
                        }

                        if (vault == null)
                        {
                            return false;
                        }
                    }
                }

                // The existence check runs unless the setting is explicitly No. A database opened
                // from a URL is treated as existing, so only local files can fail it.
                if (ApplicationSettings.Instance.KeePassFileChecking != TriStateBoolean.No)
                {
                    if (!string.IsNullOrEmpty(databaseFile))
                    {
                        var exist = true;

                        if (!openFromUrl)
                        {
                            exist = ScopedStorageHelper.ExternalOrInternalFileExits(databaseFile, false);
                        }

                        if (!exist)
                        {
                            // in interactive mode display a warning & retrieve credentials in list
                            ShowErrorMessage(MsgResources.UnableToFindKeePassDatabase);
                            // The Skip setting makes a missing database fall back to the
                            // credential listing by returning false. Any other setting cancels the
                            // connection. The same rule is repeated after each failed selection
                            // below.
                            if (ApplicationSettings.Instance.KeePassListPromptBehavior == KeePassListPromptBehavior.Skip)
                            {
                                // Continue to listing process
                                return false;
                            }
                            else
                            {
                                throw new UserCancelConnectionException();
                            }
                        }
                    }
                }

                if (credentialsConnection.KeePassMode == KeePassMode.Plugin)
                {
                    Kernel.UIService.ShowErrorMessage(
                        MsgResources.KeePassPluginUnavailableOnMacOs, false);
                    throw new UserCancelConnectionException();
                }

                // The stored uuid is used as-is unless the AlwaysPrompt dialog or the title filter
                // below replaces it.
                string uuid = credentialsConnection.KeepassUuid;

                KeePassSettings keepassSettings = new KeePassSettings
                {
                    Mode = this.keePassMode,
                    Database = databaseFile,
                    Password = password,
                    Keyfile = keyfile,
                    ServerUsername = serverUsername,
                    ServerPassword = serverPassword,
                    OpenFromUrl = openFromUrl,

                    AllowCustomCredentials = ApplicationSettings.Instance.KeePassUseCustomCredentials // allow the user to enter or search for custom credential in the dialog
                };

                // AlwaysPrompt shows the KeePass entry picker before any filtering.
                // InjectDynamicValue switches the method to Credential, which skips this picker.
                if (credentialsConnection.KeePassMethod == KeePassMethod.AlwaysPrompt)
                {
                    var keePassCredentialResult = KeePassManager.SelectKeePassCredential(keepassSettings);

                    if (keePassCredentialResult == null)
                    {
                        if (ApplicationSettings.Instance.KeePassListPromptBehavior == KeePassListPromptBehavior.Skip)
                        {
                            return false; // Continue to listing process
                        }
                        else
                        {
                            throw new UserCancelConnectionException();
                        }
                    }

                    // Custom credentials typed into the dialog are returned directly. The vault
                    // lookup, placeholder expansion and OTP data are all bypassed.
                    if (keePassCredentialResult.IsCustomCredentials)
                    {
                        UserName = keePassCredentialResult.CustomCredentials.UserName;
                        Domain = keePassCredentialResult.CustomCredentials.Domain;
                        Password = keePassCredentialResult.CustomCredentials.Password;
                        return true;
                    }

                    uuid = keePassCredentialResult.KeePassAccount?.ID;

                    if (uuid == null)
                    {
                        if (ApplicationSettings.Instance.KeePassListPromptBehavior == KeePassListPromptBehavior.Skip)
                        {
                            return false; // Continue to listing process
                        }
                        else
                        {
                            throw new UserCancelConnectionException();
                        }
                    }
                }

                // filtering before running KeePass dialog
                if (!string.IsNullOrEmpty(credentialsConnection.KeepassFilter))
                {
                    // Every "AND" in the filter is rewritten to "&&" on the credentials object
                    // itself, so the change outlives this call.
                    credentialsConnection.KeepassFilter = credentialsConnection.KeepassFilter.Replace("AND", "&&");

                    var accounts = KeePassManager.GetEntriesDirect(keepassSettings);

                    var accountListFiltered = new List<KeePassAccount>();

                    foreach (var account in accounts)
                    {
                        string keePassAccountName;
                        // Entry names carry their group path. For example, "Servers/Prod/web01" is
                        // compared as "web01".
                        var split = account.Name.Split('/'); // Need to target the entry title only: group(s)/folder(s)/title
                        keePassAccountName = split.Last();

                        KeePassNameFilteringMode nameFilteringMode;
                        DefaultBoolean caseSensitive;

                        nameFilteringMode = credentialsConnection.KeePassNameFilteringMode;
                        caseSensitive = credentialsConnection.KeePassNameFilteringCaseSensitive;

                        // Connection-level Default and Unknown fall back to the application
                        // settings. If the result is still neither Contains/ExactMatch nor
                        // True/False, the entry matches nothing and is never added.
                        if (nameFilteringMode == KeePassNameFilteringMode.Default)
                        {
                            nameFilteringMode = ApplicationSettings.Instance.KeePassNameFilteringMode;
                        }

                        if (caseSensitive == DefaultBoolean.Unknown)
                        {
                            caseSensitive = ApplicationSettings.Instance.KeePassNameFilteringCaseSensitive;
                        }

                        if (nameFilteringMode == KeePassNameFilteringMode.Contains)
                        {
                            if (caseSensitive == DefaultBoolean.True)
                            {
                                // The filter is expanded again for each entry. A filter "web"
                                // matches the titles "web01" and "myweb" in Contains mode, but
                                // neither in ExactMatch mode.
                                if (keePassAccountName.Contains(VariableManager.ExpandVariables(credentialsConnection.KeepassFilter)))
                                {
                                    accountListFiltered.Add(account);
                                }
                            }
                            else if (caseSensitive == DefaultBoolean.False)
                            {
                                // Lower-casing happens after variable expansion, so text that
                                // variables expand into is compared without case as well.
                                if (keePassAccountName.ToLower().Contains(VariableManager.ExpandVariables(credentialsConnection.KeepassFilter).ToLower()))
                                {
                                    accountListFiltered.Add(account);
                                }
                            }
                        }
                        else if (nameFilteringMode == KeePassNameFilteringMode.ExactMatch)
                        {
                            if (caseSensitive == DefaultBoolean.True)
                            {
                                if (keePassAccountName == VariableManager.ExpandVariables(credentialsConnection.KeepassFilter))
                                {
                                    accountListFiltered.Add(account);
                                }
                            }
                            else if (caseSensitive == DefaultBoolean.False)
                            {
                                if (keePassAccountName.ToLower() == VariableManager.ExpandVariables(credentialsConnection.KeepassFilter).ToLower())
                                {
                                    accountListFiltered.Add(account);
                                }
                            }
                        }
                    }

                    // Evaluate the filter (from above) to either open the dialog or directly pick the mathcing entry
                    if (accountListFiltered.Count <= 0)
                    {
                        // in interactive mode display a warning & retrieve credentials in list
                        ShowErrorMessage(MsgResources.CannotFindAnyMatchingCredentials);

                        if (ApplicationSettings.Instance.KeePassListPromptBehavior == KeePassListPromptBehavior.Skip)
                        {
                            // Continue to listing process
                            return false;
                        }
                        else
                        {
                            throw new UserCancelConnectionException();
                        }
                    }
                    else if (accountListFiltered.Count == 1)
                    {
                        uuid = accountListFiltered[0].ID;
                    }
                    else if (accountListFiltered.Count >= 2)
                    {
                        // The picker receives both the filter text and the prefiltered list, so it
                        // shows only the matched entries.
                        keepassSettings.Filter = credentialsConnection.KeepassFilter;
                        keepassSettings.FilteredAccountList = accountListFiltered.ToArray();

                        var keePassCredentialResult = KeePassManager.SelectKeePassCredential(keepassSettings);

                        if (keePassCredentialResult == null)
                        {
                            if (ApplicationSettings.Instance.KeePassListPromptBehavior == KeePassListPromptBehavior.Skip)
                            {
                                return false; // Continue to listing process
                            }
                            else
                            {
                                throw new UserCancelConnectionException();
                            }
                        }

                        if (keePassCredentialResult.IsCustomCredentials)
                        {
                            UserName = keePassCredentialResult.CustomCredentials.UserName;
                            Domain = keePassCredentialResult.CustomCredentials.Domain;
                            Password = keePassCredentialResult.CustomCredentials.Password;
                            return true;
                        }

                        uuid = keePassCredentialResult.KeePassAccount?.ID;

                        if (uuid == null)
                        {
                            if (ApplicationSettings.Instance.KeePassListPromptBehavior == KeePassListPromptBehavior.Skip)
                            {
                                return false; // Continue to listing process
                            }
                            else
                            {
                                throw new UserCancelConnectionException();
                            }
                        }
                    }
                }

                // update credential
                var keepassConnection = GetKeePassAccount(keepassSettings, uuid, vault);

                // GetKeePassAccount returns null when the database setting is empty, a
                // shared-storage file is missing, the vault has no accounts, or the mode is not
                // Internal. Each of these is reported as an entry that cannot be found.
                if (keepassConnection == null)
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.UnableToFindTheKeePassEntry);
                    if (ApplicationSettings.Instance.KeePassListPromptBehavior == KeePassListPromptBehavior.Skip)
                    {
                        return false; // Continue to listing process
                    }
                    else
                    {
                        throw new UserCancelConnectionException();
                    }
                }

                this.UserName = keepassConnection.Username;
                // The entry's password is held as a SecureString in KeePassAccount and is
                // converted back to a plain string for the resolver.
                this.Password = StringUtils.FromSecureString(keepassConnection.Password);
                this.Domain = keepassConnection.Domain;
                this.OTPInfo = keepassConnection.OTPInfo;

                return true;
            }
            catch (Exception ex)
            {
                // Only user cancellation escapes Execute. Every other exception, including
                // failures in GetKeePassAccount, becomes false so that the listing can continue.
                if (ex is UserCancelConnectionException)
                {
                    throw;
                }

                return false;
            }
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            // A dynamic value supplies the entry uuid through InjectDynamicValue, so no prompt is
            // expected.
            if (!string.IsNullOrEmpty(connection.CredentialDynamicValue))
            {
                return false;
            }

            // This relies on the numeric order of KeePassMethod: any method that sorts after
            // Credential counts as prompting.
            return credentialsConnection.KeePassMethod > KeePassMethod.Credential;
        }

        public override void InjectDynamicValue(CredentialsConnection credentialConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // The dynamic value is computed before the null checks, so GetCredentialDynamicValue
            // receives owner even when owner is null.
            string dynamicValue = CredentialResolver.GetCredentialDynamicValue(owner, destination);

            if (owner == null ||
                credentialConnection == null)
            {
                return;
            }

            string uuid = dynamicValue;

            if (String.IsNullOrEmpty(uuid))
            {
                return;
            }

            // Setting the uuid, turning off the prompt and forcing Credential together make
            // Execute go straight to a lookup by this uuid, skipping the AlwaysPrompt picker.
            credentialConnection.KeepassUuid = uuid;

            credentialConnection.PromptForCredential = false;

            // uuid is the only thing we're getting from dynamic value
            credentialConnection.KeePassMethod = KeePassMethod.Credential;
        }

        /// <summary>
        /// Looks up one entry by uuid, compared ignoring case in the current culture, and returns
        /// its user name, password or Title. It returns an empty string, never null, for
        /// non-Internal mode, an empty database setting, a missing vault or entry, or an empty
        /// value.
        /// </summary>
        private static string GetSpecialPlaceHolder(KeePassSettings keepassSettings, string accountInfo, int target, Vault vault = null)
        {
            //{REF:U@I:uuid} -> User name from entry with specified uuid
            //{REF:P@I:uuid} -> Password from entry with specified uuid

            if (keepassSettings.Mode != KeePassMode.Internal)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(keepassSettings.Database))
            {
                return string.Empty;
            }

            if (vault == null || vault.Accounts == null)
            {
                return string.Empty;
            }

            string placeHolderValue = string.Empty;

            if (target == PasswordTarget)
            {
                var account = vault.Accounts.FirstOrDefault(vaultAccount =>
                    string.Equals(vaultAccount.Id, accountInfo, StringComparison.CurrentCultureIgnoreCase));

                string password;
                if (account == null)
                {
                    password = null;
                }
                else
                {
                    password = account.Password;
                }

                placeHolderValue = password;
            }
            else if (target == 2)
            {
                var account = vault.Accounts.FirstOrDefault(vaultAccount =>
                    string.Equals(vaultAccount.Id, accountInfo, StringComparison.CurrentCultureIgnoreCase));

                IReadOnlyDictionary<string, string> fields;
                if (account == null)
                {
                    fields = null;
                }
                else
                {
                    fields = account.Fields;
                }

                if (fields != null)
                {
                    fields.TryGetValue("Title", out placeHolderValue);
                }
            }
            else
            {
                var account = vault.Accounts.FirstOrDefault(vaultAccount =>
                    string.Equals(vaultAccount.Id, accountInfo, StringComparison.CurrentCultureIgnoreCase));

                string username;
                if (account == null)
                {
                    username = null;
                }
                else
                {
                    username = account.Username;
                }

                placeHolderValue = username;
            }

            if (string.IsNullOrEmpty(placeHolderValue))
            {
                return string.Empty;
            }

            return placeHolderValue;
        }

        private static string ReplaceSpecialPlaceHolder(KeePassSettings keepassSettings, string content, CredentialResolveMode dialogMode = CredentialResolveMode.Resolve, Vault vault = null, OTPInfo otpInfo = null)
        {
            try
            {
                if (content == null)
                {
                    return string.Empty;
                }

                if (content.Contains("{TIMEOTP}"))
                {
                    // The OTP code replaces every {TIMEOTP} only when generation succeeds.
                    // Otherwise the literal placeholder stays in the text.
                    OtpResult otpResult = OtpHelper.Generate(otpInfo);

                    if (otpResult != null)
                    {
                        if (otpResult.Status == OTPResultStatus.Success)
                        {
                            content = content.Replace("{TIMEOTP}", otpResult.Code);
                        }
                    }
                }

                // Content without references returns here, after any OTP replacement.
                if (!content.Contains("{REF:"))
                {
                    return content;
                }

                var refMatches = new List<string>();
                var work = content;

                // Collects each distinct reference token from a working copy. The token runs from
                // "{REF:" to the next "}", and every occurrence of it is then removed from the
                // copy, so duplicates are collected once. A reference with no closing brace ends
                // the scan, and that text is left as it is.
                while (work.Contains("{REF:"))
                {
                    var index = work.IndexOf("{REF:", StringComparison.InvariantCultureIgnoreCase);
                    string copyRefMatch;
                    {
                        var endIndex = work.IndexOf("}", index, StringComparison.InvariantCultureIgnoreCase);
                        if (endIndex < 0)
                        {
                            break;
                        }
                        copyRefMatch = work.Substring(index, endIndex - index + 1);                 
                    }

                    refMatches.Add(copyRefMatch);
                    work = work.Replace(copyRefMatch, String.Empty); // advance without this entry
                }

                var previousContent = content;

                foreach (var refParsed in refMatches)
                {
                    if (refParsed.Contains("{REF:A@I:"))
                    {
                        // Error dialogs appear only in Resolve mode. The empty result is returned
                        // in every mode.
                        if (dialogMode == CredentialResolveMode.Resolve)
                        {
                            Kernel.UIService.ShowErrorMessage(MsgResources.OnlyUUIDFieldReferenceIsSupported);
                        }
                        return string.Empty;
                    }
                    int target;
                    if (refParsed.Contains("{REF:U@I:"))
                    {
                        target = UserNameTarget;
                    }
                    else if (refParsed.Contains("{REF:P@I:"))
                    {
                        target = PasswordTarget;
                    }
                    else
                    {
                        if (dialogMode == CredentialResolveMode.Resolve)
                        {
                            Kernel.UIService.ShowErrorMessage(MsgResources.OnlyUserNameAndPasswordFieldReferenceAreSupported);
                        }
                        return string.Empty;
                    }

                    // Skips the nine characters of the prefix, for example "{REF:P@I:", and takes
                    // the next 32 characters as the uuid. A token shorter than that throws
                    // ArgumentOutOfRangeException, which is not caught here.
                    var uuid = refParsed.Substring(refParsed.IndexOf("{REF:", StringComparison.InvariantCultureIgnoreCase) + 9, 32);
                    var result = GetSpecialPlaceHolder(keepassSettings, uuid, target, vault);

                    // A reference that resolves to nothing stays in the text unchanged.
                    if (!string.IsNullOrEmpty(result))
                    {
                        content = content.Replace(refParsed, result);
                    }
                }

                // A resolved value may itself contain references, so another pass runs. It only
                // runs when this pass changed something, so unresolvable references end the
                // recursion instead of repeating it.
                if (content.Contains("{REF:") && content != previousContent)
                {
                    return ReplaceSpecialPlaceHolder(keepassSettings, content, dialogMode, vault, otpInfo);
                }
                else
                {
                    return content;
                }
            }
            catch (System.Runtime.Remoting.RemotingException) // happens upon early termination
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// The vault argument is overwritten, so the database is always reopened from the settings.
        /// Shared-storage files that are not opened from a URL are read as streams. Every other
        /// database goes through KeePassManager.OpenVaultFromUrl with all of the stored
        /// credentials.
        /// </summary>
        private KeePassAccount GetKeePassAccount(KeePassSettings keepassSettings, string accountUuid,
            Vault vault)
        {

            if (string.IsNullOrEmpty(keepassSettings.Database))
            {
                return null;
            }

            bool uri = ScopedStorageHelper.IsLocatedInSharedStorage(keepassSettings.Database);

            var openFromUrl = keepassSettings.OpenFromUrl;

            if (uri && !openFromUrl)
            {
                var databaseUri = AndroidUri.Parse(keepassSettings.Database);
                var keyfileUri = string.IsNullOrEmpty(keepassSettings.Keyfile) ? null : AndroidUri.Parse(keepassSettings.Keyfile);

                // A missing database, or a missing keyfile when one is set, yields null before any
                // open is attempted.
                if (!ScopedStorageHelper.ExternalOrInternalFileExits(keepassSettings.Database, false))  return null;
                if (keyfileUri != null && !ScopedStorageHelper.ExternalOrInternalFileExits(keepassSettings.Keyfile, false))  return null;

                vault = Vault.Open(ScopedStorageHelper.GetStreamFromUri(databaseUri),keepassSettings.Password, keyfileUri == null ? null : ScopedStorageHelper.GetStreamFromUri(keyfileUri));
            }
            else
            {
                vault = KeePassManager.OpenVaultFromUrl(keepassSettings.Database, keepassSettings.Password, keepassSettings.Keyfile, keepassSettings.ServerUsername, keepassSettings.ServerPassword);
            }

            if (vault == null ||
                vault.Accounts == null)
            {
                return null;
            }

            return FindKeePassAccount(keepassSettings, accountUuid, vault);
        }

        /// <summary>
        /// Builds a KeePassAccount from the Internal-mode vault and returns null for any other mode
        /// or an empty vault. An unknown uuid still yields a non-null account with empty user name,
        /// password and domain, because ReplaceSpecialPlaceHolder turns null into an empty string.
        /// </summary>
        private KeePassAccount FindKeePassAccount(KeePassSettings keepassSettings, string accountUuid,
            Vault vault = null)
        {
            try
            {
                if (keepassSettings.Mode == KeePassMode.Internal)
                {
                    if (vault == null ||
                        vault.Accounts == null)
                    {
                        return null;
                    }

                    string otpString = string.Empty;
                    var selectedAccount = vault.Accounts.FirstOrDefault(_ => string.Equals(_.Id, accountUuid, StringComparison.CurrentCultureIgnoreCase));
                    IReadOnlyDictionary<string, string> accountFields;
                    if (selectedAccount == null)
                    {
                        accountFields = null;
                    }
                    else
                    {
                        accountFields = selectedAccount.Fields;
                    }

                    if (accountFields != null)
                    {
                        // The entry's Title field is read into otpString and later becomes the
                        // account's Domain, after placeholder expansion.
                        accountFields.TryGetValue("Title", out otpString);
                    }

                    OTPInfo otpInfo = null;

                    if (accountFields != null)
                    {
                        // The entry's OTP field, when present, is parsed once. The result is
                        // passed to every placeholder expansion so that {TIMEOTP} in the user
                        // name, password or Title can be filled.
                        if (accountFields.TryGetValue(KnownFields.OTP, out string OTPString))
                        {
                            otpInfo = OtpHelper.ParseOTPString(OTPString);
                        }
                    }

                    // Each field goes through ReplaceSpecialPlaceHolder with the resolver's mode,
                    // so reference errors show dialogs only while resolving. A failing reference
                    // empties that field alone.
                    var connection = new KeePassAccount()
                    {
                        Username = ReplaceSpecialPlaceHolder(keepassSettings, vault.Accounts.FirstOrDefault(_ => string.Equals(_.Id, accountUuid, StringComparison.CurrentCultureIgnoreCase))?.Username, this.CredentialResolveMode, vault, otpInfo),
                        Password = StringUtils.ToSecureString(ReplaceSpecialPlaceHolder(keepassSettings, vault.Accounts.FirstOrDefault(_ => string.Equals(_.Id, accountUuid, StringComparison.CurrentCultureIgnoreCase))?.Password, this.CredentialResolveMode, vault, otpInfo)),
                        Domain = ReplaceSpecialPlaceHolder(keepassSettings, otpString, this.CredentialResolveMode, vault, otpInfo),
                        OTPInfo = otpInfo
                    };

                    return connection;
                }
            }
            catch (System.Runtime.Remoting.RemotingException) { } // happens upon early termination

            return null;
        }
    }

}
