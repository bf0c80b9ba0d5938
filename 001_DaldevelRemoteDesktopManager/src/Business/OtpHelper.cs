/*
 * Turns OTP settings from connections, credential entries, web connections and otpauth URIs into
 * TOTP codes. The Connection overload of Generate gets settings from GetOTPInfo, may prompt the
 * user for a typed code, and otherwise passes them to the OTPInfo overload. That overload resolves
 * sensitive keys through the current data source and calls the string overload, which decodes the
 * key and computes the code. When an entry's OTP source is set to inherit, the GetInherited
 * methods walk its groups from the last array element to the first and take the first explicit
 * setting. Failures are reported as an OtpResult status rather than a code.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Base32;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using OtpSharp;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class OtpHelper
    {
        /// <summary>
        /// Upper-case symbols of the standard Base32 alphabet. ValidateBase32 upper-cases its input
        /// before looking each character up here, so lower-case keys pass too.
        /// </summary>
        private const string Base32Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        /// <summary>
        /// Trailing padding character. ValidateBase32 strips it before the alphabet check, so a
        /// padded key such as "ABCD====" still validates.
        /// </summary>
        private const char Base32Padding = '=';

        /// <summary>
        /// Shows the login-password dialog titled for a one-time password and returns what the user
        /// typed. Generate treats a null or empty result as cancellation.
        /// </summary>
        private static string PromptOneTimePassword()
        {
            return UIService.ShowLoginPassword(UIResources.gbOneTimePassword, null, null);
        }

        /// <summary>
        /// Opens the shared credential picker with the given entries in the data-source slot and
        /// the private-vault slot left null. Callers treat a null return as Cancelled.
        /// </summary>
        private static Connection SelectDataSourceOTPCredential(Connection[] credentials)
        {
            return UIService.SelectCredential(credentials, null, null, false, false, true, true, false, false);
        }

        /// <summary>
        /// Opens the same picker, but with the entries in the private-vault slot and the
        /// data-source slot left null.
        /// </summary>
        private static Connection SelectPrivateVaultOTPCredential(Connection[] credentials)
        {
            return UIService.SelectCredential(null, credentials, null, true, true, true, true, true, false);
        }

        #region Public methods

        /// <summary>
        /// Maps the enum to a digit count. Only Eight gives 8; Six and any other value give 6.
        /// </summary>
        public static int FromOTPCodeSize(OTPCodeSize codeSize)
        {
            switch (codeSize)
            {
                case OTPCodeSize.Eight:
                    return 8;
                default:
                    return 6;
            }
        }

        /// <summary>
        /// Maps the enum to an algorithm name, with values other than SHA256 and SHA512 falling
        /// back to "SHA1". ToOTPHashAlgorithm reverses it: SHA512 gives "SHA512", which maps back
        /// to SHA512.
        /// </summary>
        public static string FromOTPHashAlgorithm(OTPHashAlgorithm hashAlgorithm)
        {
            switch (hashAlgorithm)
            {
                case OTPHashAlgorithm.SHA256:
                    return "SHA256";
                case OTPHashAlgorithm.SHA512:
                    return "SHA512";
                default:
                    return "SHA1";
            }
        }

        /// <summary>
        /// Null info yields CodeCouldNotBeGenerated with code "N/A". A stored code, for example one
        /// copied from a resolved session credential, is returned as is, with the same info object
        /// and RemainingSeconds left unset.
        /// </summary>
        public static OtpResult Generate(OTPInfo otpInfo, Connection connection = null)
        {
            if (otpInfo == null)
                return Unknown(OTPResultStatus.CodeCouldNotBeGenerated);
            if (!string.IsNullOrEmpty(otpInfo.Code))
            {
                return new OtpResult
                {
                    Code = otpInfo.Code,
                    Status = OTPResultStatus.Success,
                    OTPInfo = otpInfo
                };
            }

            // When the current data source requires it, the resolved key is written back into the
            // caller's OTPInfo, so the passed object holds the resolved key afterwards.
            if (DataSourceService.GetCurrentDataSource().MustResolveSensitiveProperties)
                otpInfo.Key = DataSourceService.GetCurrentDataSource().ResolveSensitive(otpInfo.Key);

            // Account and application names are passed along so the result's OTPInfo can describe
            // the entry. The connection lets the string overload replace variables in those names.
            return Generate(otpInfo.Key, otpInfo.TimeStep, otpInfo.HashAlgorithm, otpInfo.CodeSize,
                otpInfo.QRCodeAccountName, otpInfo.QRCodeApplicationName, connection);
        }

        /// <summary>
        /// Checks run in a fixed order: a failing status from GetOTPInfo, then a missing info, then
        /// a prompt, then a stored code, and only after all of these is a code computed.
        /// requiresSessionSpecific is passed to GetOTPInfo unchanged.
        /// </summary>
        public static OtpResult Generate(Connection connection, bool promptIfNeeded = true, bool requiresSessionSpecific = false)
        {
            OTPResultStatus? otpResultStatus;
            // GetOTPInfo reports through a nullable out status. A null status or Success both let
            // processing continue, so a null info with no status ends as ExecutionFailed below.
            OTPInfo otpInfo = GetOTPInfo(connection, out otpResultStatus, requiresSessionSpecific);
            if (otpResultStatus.HasValue)
            {
                if (otpResultStatus.Value != OTPResultStatus.Success)
                {
                    return Unknown(otpResultStatus.Value);
                }
            }

            if (otpInfo == null)
                return Unknown(OTPResultStatus.ExecutionFailed);

            // Prompt-mode info carries no key. With promptIfNeeded false, this block is skipped
            // and the flow continues to the stored-code check and then to key-based generation.
            if (otpInfo.NeedsPrompt && promptIfNeeded)
            {
                string password = PromptOneTimePassword();
                if (string.IsNullOrEmpty(password))
                    return Unknown(OTPResultStatus.Cancelled);

                // A typed code has no known expiry, so RemainingSeconds is 0 and no OTPInfo is
                // attached.
                return new OtpResult
                {
                    Code = password,
                    RemainingSeconds = 0,
                    Status = OTPResultStatus.Success
                };
            }

            // Unlike the OTPInfo overload, this path returns a new OTPInfo holding only the code.
            // The key and naming details of the source are not copied into the result.
            if (!string.IsNullOrEmpty(otpInfo.Code))
            {
                return new OtpResult
                {
                    Code = otpInfo.Code,
                    Status = OTPResultStatus.Success,
                    OTPInfo = new OTPInfo { Code = otpInfo.Code }
                };
            }

            return Generate(otpInfo, connection);
        }

        /// <summary>
        /// Variables in the names are replaced only when a connection is given. The result's
        /// OTPInfo is filled before any check, so failure results also carry the inputs, including
        /// the replaced names.
        /// </summary>
        public static OtpResult Generate(string key, int step, OTPHashAlgorithm hashMode, OTPCodeSize codeSize,
            string accountName, string applicationName, Connection connection = null)
        {
            if (connection != null)
            {
                accountName = VariableManager.ReplaceVariables(accountName, false, true, connection, 0, false, false);
                applicationName = VariableManager.ReplaceVariables(applicationName, false, true, connection, 0, false, false);
            }

            OtpResult result = new OtpResult
            {
                OTPInfo = new OTPInfo
                {
                    Key = key,
                    TimeStep = step,
                    HashAlgorithm = hashMode,
                    CodeSize = codeSize,
                    QRCodeAccountName = accountName,
                    QRCodeApplicationName = applicationName
                }
            };

            // For a null or empty key no decoding is tried. The result is KeyInvalid with code
            // "N/A" and 0 seconds left.
            if (string.IsNullOrEmpty(key))
            {
                result.Code = "N/A";
                result.Status = OTPResultStatus.KeyInvalid;
                result.RemainingSeconds = 0;
                return result;
            }

            try
            {
                // Sha1 is the starting value, so an enum value outside the three cases below still
                // yields SHA-1.
                OtpHashMode otpHashMode = OtpHashMode.Sha1;
                switch (hashMode)
                {
                    case OTPHashAlgorithm.SHA1:
                        otpHashMode = OtpHashMode.Sha1;
                        break;
                    case OTPHashAlgorithm.SHA256:
                        otpHashMode = OtpHashMode.Sha256;
                        break;
                    case OTPHashAlgorithm.SHA512:
                        otpHashMode = OtpHashMode.Sha512;
                        break;
                }

                // Same rule as FromOTPCodeSize: 8 digits only for Eight, otherwise 6.
                int digits = 6;
                switch (codeSize)
                {
                    case OTPCodeSize.Eight:
                        digits = 8;
                        break;
                }

                Totp totp = null;
                // Base32 is tried first, so a key that fits both encodings is decoded as Base32.
                // For example, "ABCD" uses only Base32 symbols and is also four valid Base64
                // characters. A key that fails both checks, such as one containing "!", leaves
                // totp null.
                if (ValidateBase32(key))
                {
                    totp = new Totp(Base32Encoder.Decode(key), step, otpHashMode, digits, null);
                }
                else if (ValidateBase64(key))
                {
                    totp = new Totp(System.Convert.FromBase64String(key), step, otpHashMode, digits, null);
                }

                // Neither encoding matched, so the result is KeyInvalid, the same as for an empty
                // key.
                if (totp == null)
                {
                    result.Code = "N/A";
                    result.Status = OTPResultStatus.KeyInvalid;
                    result.RemainingSeconds = 0;
                    return result;
                }

                // RemainingSeconds comes from the same Totp object and tells the caller how many
                // seconds are left in the current time step.
                result.Code = totp.ComputeTotp();
                result.Status = OTPResultStatus.Success;
                result.RemainingSeconds = totp.RemainingSeconds();
                return result;
            }
            catch (Exception e)
            {
                // Any exception while decoding or computing, such as a decoder rejecting the
                // input, is only logged at debug level and does not propagate.
                BusinessManager.LogService.LogDebug("[OtpHelper.Generate] " + e.Message, DebugLevel.Debug);
            }

            // Reached only after an exception. On this path only the status and the copied OTPInfo
            // are set; Code and RemainingSeconds are not assigned.
            result.Status = OTPResultStatus.CodeCouldNotBeGenerated;
            return result;
        }

        /// <summary>
        /// Returns an empty key and names, six digits, SHA1 and a time step of 0. ParseOTPString
        /// returns this whenever its input is not a URI or has no secret, so its 30-second period
        /// fallback does not apply in those cases.
        /// </summary>
        public static OTPInfo GetDefaultOTPInfo()
        {
            return new OTPInfo
            {
                Key = string.Empty,
                TimeStep = 0,
                CodeSize = OTPCodeSize.Six,
                HashAlgorithm = OTPHashAlgorithm.SHA1,
                QRCodeAccountName = string.Empty,
                QRCodeApplicationName = string.Empty
            };
        }

        /// <summary>
        /// Statuses without a case, such as Success, Cancelled or ExecutionFailed, give an empty
        /// string.
        /// </summary>
        public static string GetErrorMessage(OTPResultStatus status)
        {
            string result = string.Empty;
            switch (status)
            {
                case OTPResultStatus.KeyInvalid:
                    result = MsgResources.TheKeyIsEitherEmptyOrContainsInvalidCharacters;
                    break;
                case OTPResultStatus.CodeCouldNotBeGenerated:
                    result = MsgResources.ThereWasAnErrorGeneratingTheCode;
                    break;
                case OTPResultStatus.SourceNotFound:
                    result = MsgResources.TheOTPAttachedToThisRecordCouldNotBeFound;
                    break;
                case OTPResultStatus.ClientExecutionFailed:
                    result = MsgResources.ThereWasAnErrorParsingTheOTPData;
                    break;
                case OTPResultStatus.Denied:
                    // The Denied text names the Execute right from the security-role resources.
                    // This matches the SecurityRoleManager.CanExecute check in
                    // TryResolveConnectionOTPInfo.
                    result = string.Format(MsgResources.UnableToResolveTheOTPMakeSureYouHaveTheXPermission,
                        BusinessResources.SecurityRoleRight_Execute);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the entry's own combine mode when it is set. Otherwise it returns the first
        /// non-Inherit mode among its inherited groups, searched from the last array element down.
        /// A null connection, or no explicit mode in any group, gives UseBothCredentialOTP.
        /// </summary>
        public static OTPCombineMode GetInheritedOTPCombineMode(Connection connection, bool isNewEntry = false)
        {
            if (connection == null)
                return OTPCombineMode.UseBothCredentialOTP;

            if (connection.OTP.CombineMode != OTPCombineMode.Inherit)
                return connection.OTP.CombineMode;

            // For an existing group entry, the last element of the list is left out of the search;
            // a new entry keeps every element. For example, with three groups for an existing
            // group entry, indices 1 then 0 are checked.
            Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);
            int groupCount = inheritedGroups.Length;
            if (connection.ConnectionType == ConnectionType.Group && !isNewEntry)
            {
                groupCount--;
            }

            // If groupCount is 0, for example for a group that has no parent groups, the loop does not
            // run and the default is returned.
            for (int index = groupCount - 1; index > -1; index--)
            {
                Connection group = inheritedGroups[index];
                if (group != null &&
                    group.OTP.CombineMode != OTPCombineMode.Inherit)
                {
                    return group.OTP.CombineMode;
                }
            }

            return OTPCombineMode.UseBothCredentialOTP;
        }

        /// <summary>
        /// Returns the entry whose OTP settings apply, not a mode. That is the connection itself
        /// when it sets an explicit source, otherwise the nearest group that does, searched as in
        /// GetInheritedOTPCombineMode. A null return means no entry in the chain sets a source.
        /// </summary>
        public static Connection GetInheritedOTPConnection(Connection connection, bool isNewEntry = false)
        {
            if (connection == null)
                return null;
            CredentialSourceMode sourceMode = connection.OTP.SourceMode;

            if (sourceMode != CredentialSourceMode.Inherited)
            {
                // CurrentSession is the one explicit mode that can still fall through to the
                // groups. The search moves up only when the entry's credential ID, upper-cased,
                // equals the private-vault-search ID.
                if (sourceMode != CredentialSourceMode.CurrentSession)
                    return connection;

                if (!string.Equals(connection.CredentialConnectionID.ToUpper(), Connection.PrivateVaultSearchCredentialConnectionID))
                    return connection;
            }

            // The last element is dropped for an existing group entry, as in
            // GetInheritedOTPCombineMode.
            Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);
            int groupCount = inheritedGroups.Length;
            if (connection.ConnectionType == ConnectionType.Group && !isNewEntry)
            {
                groupCount--;
            }

            // Null groups and groups still set to Inherited are skipped; the first match from the
            // end wins.
            for (int index = groupCount - 1; index > -1; index--)
            {
                Connection group = inheritedGroups[index];
                if (group != null &&
                    group.OTP.SourceMode != CredentialSourceMode.Inherited)
                {
                    return group;
                }
            }

            return null;
        }

        /// <summary>
        /// Same walk as GetInheritedOTPConnection, but returns only the mode. Unlike that method, a
        /// CurrentSession entry stops at itself with no credential-ID check. Returns None when the
        /// connection is null or no source is set anywhere.
        /// </summary>
        public static CredentialSourceMode GetInheritedOTPCredentialSourceMode(Connection connection,
            bool isNewEntry = false)
        {
            if (connection == null)
                return CredentialSourceMode.None;

            if (connection.OTP.SourceMode != CredentialSourceMode.Inherited)
            {
                return connection.OTP.SourceMode;
            }

            Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true);
            int groupCount = inheritedGroups.Length;
            if (connection.ConnectionType == ConnectionType.Group && !isNewEntry)
            {
                groupCount--;
            }

            for (int index = groupCount - 1; index > -1; index--)
            {
                Connection group = inheritedGroups[index];
                if (group != null &&
                    group.OTP.SourceMode != CredentialSourceMode.Inherited)
                {
                    return group.OTP.SourceMode;
                }
            }

            return CredentialSourceMode.None;
        }

        /// <summary>
        /// Same mapping as FromOTPCodeSize: Eight gives 8, anything else gives 6.
        /// </summary>
        public static int GetIntFromOTPCodeSize(OTPCodeSize codeSize)
        {
            switch (codeSize)
            {
                case OTPCodeSize.Eight:
                    return 8;
                default:
                    return 6;
            }
        }

        /// <summary>
        /// Finds the entry that holds the OTP data for a connection. With ignorePrompts true no
        /// dialog is shown, and the cases that would ask the user return null instead.
        /// </summary>
        public static Connection GetLinkedOTPEntry(Connection connection, bool ignorePrompts)
        {
            if (connection == null)
                return null;
            Connection inheritedOTPConnection = GetInheritedOTPConnection(connection);

            if (inheritedOTPConnection == null)
                return null;

            CredentialSourceMode sourceMode = inheritedOTPConnection.OTP.SourceMode;

            // Session-specific settings live on the inherited entry itself, so that entry is
            // returned directly.
            if (sourceMode == CredentialSourceMode.SessionSpecific)
                return inheritedOTPConnection;

            switch (sourceMode)
            {
                case CredentialSourceMode.CredentialEntry:
                    // No linked ID means there is no linked entry.
                    if (string.IsNullOrEmpty(inheritedOTPConnection.OTP.ConnectionID))
                        return null;

                    // An ID that converts to Guid.Empty opens a picker over the data-source OTP
                    // credentials instead of doing a lookup.
                    if (inheritedOTPConnection.OTP.ConnectionID.ToGuid() == Guid.Empty)
                    {
                        if (ignorePrompts)
                            return null;
                        return SelectPrivateVaultOTPCredential(EngineCurrencyManager.DataSourceEngine.OTPCredentials);
                    }

                    // Looked up by ID in the data-source engine; the result is null when no entry
                    // matches.
                    return EngineCurrencyManager.DataSourceEngine.FindConnection(inheritedOTPConnection.OTP.ConnectionID);
                case CredentialSourceMode.Personal:
                    if (string.IsNullOrEmpty(inheritedOTPConnection.OTP.ConnectionID))
                        return null;

                    // Same pattern as the credential-entry case, but against the private vault.
                    if (inheritedOTPConnection.OTP.ConnectionID.ToGuid() == Guid.Empty)
                    {
                        if (ignorePrompts)
                            return null;
                        return SelectPrivateVaultOTPCredential(EngineCurrencyManager.PrivateVaultEngine.OTPCredentials);
                    }

                    return EngineCurrencyManager.PrivateVaultEngine.FindConnection(inheritedOTPConnection.OTP.ConnectionID);
                // The OTP comes from the session's own credential, so the inherited entry is
                // returned instead of a separate OTP entry.
                case CredentialSourceMode.CurrentSession:
                    return inheritedOTPConnection;
                case CredentialSourceMode.PrivateVaultSearch:
                {
                    Connection otpCredential = null;
                    // Variables in the search string are replaced, then the name is looked up
                    // among OTP-type credentials in the private vault. When the search has no
                    // result, FindConnection is called with a null ID.
                    string searchString = inheritedOTPConnection.OTP.PrivateVaultSearchString;
                    if (!string.IsNullOrEmpty(searchString))
                    {
                        searchString = VariableManager.ReplaceVariables(searchString, inheritedOTPConnection, 0, true);
                        PrivateSearchStringResult privateSearchStringResult =
                            PrivateConnectionManager.FindConnectionIDByName(searchString, ConnectionType.Credential,
                                CredentialResolverConnectionType.OTP);
                        otpCredential = EngineCurrencyManager.PrivateVaultEngine.FindConnection(privateSearchStringResult != null
                                ? privateSearchStringResult.GetConnectionID(false)
                                : null);
                    }

                    // A found entry is returned at once. With ignorePrompts, a miss returns null
                    // without asking.
                    if (otpCredential != null || ignorePrompts)
                        return otpCredential;

                    // Asks, naming the searched string, whether to choose another OTP entry.
                    // Declining returns null, and so does closing the picker without a choice.
                    if (!UIService.ShowConfirmationMessage(
                            string.Format(
                                MsgResources
                                    .UnableToFindThePrivateVaultOTPCredentialEntryXDoYouWantToSelectAnotherOTPCredentialEntry,
                                searchString)))
                        return null;
                    otpCredential = SelectPrivateVaultOTPCredential(EngineCurrencyManager.PrivateVaultEngine.OTPCredentials);
                    if (otpCredential == null)
                        return null;
                    return otpCredential;
                }
                default:
                    return null;
            }
        }

        public static string GetStringFromOTPHashAlgorithm(OTPHashAlgorithm hashAlgorithm)
        {
            switch (hashAlgorithm)
            {
                case OTPHashAlgorithm.SHA256:
                    return "SHA256";
                case OTPHashAlgorithm.SHA512:
                    return "SHA512";
                default:
                    return "SHA1";
            }
        }

        public static OTPInfo ParseOTPString(string otp)
        {
            Uri uri;
            NameValueCollection nameValueCollection;
            try
            {
                // Any input that the Uri constructor or the query parser rejects, null included,
                // returns the default info instead of throwing.
                uri = new Uri(otp);
                nameValueCollection = System.Web.HttpUtility.ParseQueryString(uri.Query);
            }
            catch (Exception)
            {
                return GetDefaultOTPInfo();
            }

            // Without a secret there is nothing to generate from, so the default info is returned
            // even when other parameters are present.
            if (nameValueCollection[QueryParameters.Secret] == null)
            {
                return GetDefaultOTPInfo();
            }

            string username = string.Empty;
            // Text after the first colon in the path becomes the account name; a path with no
            // colon leaves it empty.
            int colonIndex = uri.AbsolutePath.IndexOf(':');
            if (colonIndex > -1)
            {
                username = uri.AbsolutePath.Substring(colonIndex + 1);
            }

            string issuer = string.Empty;
            if (nameValueCollection[QueryParameters.Issuer] != null)
            {
                issuer = nameValueCollection[QueryParameters.Issuer];
            }

            int digits = 6;
            int parsedDigits;
            // A missing or non-numeric digits value keeps 6. A parsed value other than 8, such as
            // 7, later maps to Six through ToOTPCodeSize.
            if (int.TryParse(nameValueCollection[QueryParameters.Digits], out parsedDigits))
            {
                digits = parsedDigits;
            }

            // A missing or non-numeric period keeps 30 seconds. Any parsed integer is taken as is,
            // including 0 or a negative value.
            int period = 30;
            int parsedPeriod;
            if (int.TryParse(nameValueCollection[QueryParameters.Period], out parsedPeriod))
            {
                period = parsedPeriod;
            }

            // The algorithm text is kept as given. ToOTPHashAlgorithm then matches it
            // case-insensitively and turns unknown names into SHA1.
            string algorithm = "SHA1";
            if (nameValueCollection[QueryParameters.Algorithm] != null)
            {
                algorithm = nameValueCollection[QueryParameters.Algorithm];
            }

            string secret = null;
            if (nameValueCollection[QueryParameters.Secret] != null)
            {
                secret = nameValueCollection[QueryParameters.Secret];
                // The query parser has already decoded the value once. A secret that still
                // contains '%' is URL-decoded a second time.
                if (secret.Contains("%"))
                    secret = HtmlUtils.UrlDecode(secret);
            }

            return new OTPInfo
            {
                Key = secret,
                CodeSize = ToOTPCodeSize(digits),
                TimeStep = period,
                HashAlgorithm = ToOTPHashAlgorithm(algorithm),
                QRCodeAccountName = username,
                QRCodeApplicationName = issuer
            };
        }

        /// <summary>
        /// Replaces variables in the stored QR account and application names in place on the
        /// connection's credentials. The connection itself is the variable context, so it must not
        /// be null.
        /// </summary>
        public static void ResolveOTPVariables(Connection connection)
        {
            connection.Credentials.OTPQRCodeAccountName = VariableManager
                .ReplaceVariables(connection.Credentials.OTPQRCodeAccountName, false, true, connection, 0, false, false);
            connection.Credentials.OTPQRCodeApplicationName = VariableManager
                .ReplaceVariables(connection.Credentials.OTPQRCodeApplicationName, false, true, connection, 0, false, false);
        }

        /// <summary>
        /// Only 8 gives Eight; every other count, including 6, 7 or 0, gives Six.
        /// </summary>
        public static OTPCodeSize ToOTPCodeSize(int codeSize)
        {
            switch (codeSize)
            {
                case 8:
                    return OTPCodeSize.Eight;
                default:
                    return OTPCodeSize.Six;
            }
        }

        /// <summary>
        /// Matching ignores case, so "sha256" gives SHA256. Null, empty or unrecognised names give
        /// SHA1.
        /// </summary>
        public static OTPHashAlgorithm ToOTPHashAlgorithm(string hashAlgorithm)
        {
            if (string.IsNullOrEmpty(hashAlgorithm))
            {
                return OTPHashAlgorithm.SHA1;
            }

            if (string.Equals(hashAlgorithm, "SHA256", StringComparison.OrdinalIgnoreCase))
            {
                return OTPHashAlgorithm.SHA256;
            }

            if (string.Equals(hashAlgorithm, "SHA512", StringComparison.OrdinalIgnoreCase))
            {
                return OTPHashAlgorithm.SHA512;
            }

            return OTPHashAlgorithm.SHA1;
        }

        /// <summary>
        /// A true return can still leave otpInfo null, for example when the linked ID is empty or
        /// names no entry, so callers must check otpInfo too. A false return sets status to a
        /// failure for Cancelled, Denied or a nested GetOTPInfo failure. Status stays Success for a
        /// null connection, a missing inherited entry, a failed session resolve or an unhandled
        /// mode.
        /// </summary>
        public static bool TryResolveConnectionOTPInfo(Connection connection, out OTPInfo otpInfo,
            out OTPResultStatus status)
        {
            otpInfo = null;
            status = OTPResultStatus.Success;
            if (connection == null)
                return false;

            Connection inheritedOTPConnection = GetInheritedOTPConnection(connection);
            if (inheritedOTPConnection == null)
                return false;

            CredentialSourceMode sourceMode = inheritedOTPConnection.OTP.SourceMode;

            // The key and settings are copied from the inherited entry's own OTP block, with no
            // lookup or prompt.
            if (sourceMode == CredentialSourceMode.SessionSpecific)
            {
                otpInfo = new OTPInfo
                {
                    Key = inheritedOTPConnection.OTP.Key,
                    TimeStep = inheritedOTPConnection.OTP.TimeStep,
                    HashAlgorithm = inheritedOTPConnection.OTP.HashAlgorithm,
                    CodeSize = inheritedOTPConnection.OTP.CodeSize,
                    QRCodeAccountName = inheritedOTPConnection.OTP.QRCodeAccountName,
                    QRCodeApplicationName = inheritedOTPConnection.OTP.QRCodeApplicationName
                };
                return true;
            }

            switch (sourceMode)
            {
                case CredentialSourceMode.CredentialEntry:
                {
                    // An empty linked ID counts as success with no info.
                    if (string.IsNullOrEmpty(inheritedOTPConnection.OTP.ConnectionID))
                        return true;

                    Connection otpCredential;
                    // A Guid.Empty ID opens the data-source picker; closing it without a choice
                    // gives Cancelled.
                    if (inheritedOTPConnection.OTP.ConnectionID.ToGuid() == Guid.Empty)
                    {
                        otpCredential =
                            SelectDataSourceOTPCredential(EngineCurrencyManager.DataSourceEngine.OTPCredentials);
                        if (otpCredential == null)
                        {
                            status = OTPResultStatus.Cancelled;
                            return false;
                        }
                    }
                    else
                    {
                        otpCredential = EngineCurrencyManager.DataSourceEngine.FindConnection(inheritedOTPConnection.OTP.ConnectionID);
                    }

                    // An ID that matches no entry succeeds with no info.
                    if (otpCredential == null)
                        return true;

                    // The linked entry must pass SecurityRoleManager.CanExecute. If it fails,
                    // Denied is returned before any of its OTP data is read.
                    if (!SecurityRoleManager.CanExecute(otpCredential))
                    {
                        status = OTPResultStatus.Denied;
                        return false;
                    }

                    // The linked credential's settings are read through GetOTPInfo without
                    // requiring session-specific data. Any failure status it reports is passed
                    // out.
                    otpInfo = GetOTPInfo(otpCredential, out OTPResultStatus? otpResultStatus, false);
                    if (otpResultStatus.HasValue && otpResultStatus.Value != OTPResultStatus.Success)
                    {
                        status = otpResultStatus.Value;
                        return false;
                    }

                    return true;
                }
                // Private-vault counterpart of the credential-entry case, using the private-vault
                // picker and engine.
                case CredentialSourceMode.Personal:
                {
                    if (string.IsNullOrEmpty(inheritedOTPConnection.OTP.ConnectionID))
                        return true;

                    Connection otpCredential;
                    if (inheritedOTPConnection.OTP.ConnectionID.ToGuid() == Guid.Empty)
                    {
                        otpCredential =
                            SelectPrivateVaultOTPCredential(EngineCurrencyManager.PrivateVaultEngine.OTPCredentials);
                        if (otpCredential == null)
                        {
                            status = OTPResultStatus.Cancelled;
                            return false;
                        }
                    }
                    else
                    {
                        otpCredential = EngineCurrencyManager.PrivateVaultEngine.FindConnection(inheritedOTPConnection
                            .OTP.ConnectionID);
                    }

                    if (otpCredential == null)
                        return true;

                    if (!SecurityRoleManager.CanExecute(otpCredential))
                    {
                        status = OTPResultStatus.Denied;
                        return false;
                    }

                    otpInfo = GetOTPInfo(otpCredential, out OTPResultStatus? otpResultStatus, false);
                    if (otpResultStatus.HasValue && otpResultStatus.Value != OTPResultStatus.Success)
                    {
                        status = otpResultStatus.Value;
                        return false;
                    }

                    return true;
                }
                case CredentialSourceMode.CurrentSession:
                {
                    // Applies only when the credential ID equals the private-vault-search ID. The
                    // search string, with variables replaced, is then looked up among Default-type
                    // credentials.
                    if (inheritedOTPConnection.CredentialConnectionID == Connection.PrivateVaultSearchCredentialConnectionID)
                    {
                        PrivateSearchStringResult privateSearchStringResult =
                            PrivateConnectionManager.FindConnectionIDByName(
                                VariableManager.ReplaceVariables(inheritedOTPConnection.CredentialPrivateVaultSearchString,
                                    inheritedOTPConnection, 0, true), ConnectionType.Credential,
                                CredentialResolverConnectionType.Default);
                        string connectionId = privateSearchStringResult != null
                            ? privateSearchStringResult.GetConnectionID(true)
                            : null;
                        // With no connection ID the method returns false and status stays Success.
                        // The debug message is written only when the search returned no result
                        // object at all.
                        if (connectionId == null)
                        {
                            if (privateSearchStringResult == null)
                            {
                                LogManager.LogDebug(MsgResources.UnableToFindThePrivateVaultDataSource,
                                    DebugLevel.Debug, false);
                            }

                            return false;
                        }

                        // The found ID is stored on the inherited entry itself, so that
                        // connection's state changes before the credential is resolved below.
                        inheritedOTPConnection.PersonalConnectionID = connectionId;
                    }

                    // The credential is resolved silently for the session, with no dialog; a null
                    // result ends in false.
                    CredentialInfo credentialResolved = CredentialTypeManager.GetCredentialResolved(
                        inheritedOTPConnection, inheritedOTPConnection.CredentialConnectionID,
                        CredentialRepositoryDestination.Session, CredentialResolveMode.ResolveSilently, null, null);
                    if (credentialResolved == null)
                        return false;

                    // String and integer fields of the resolved credential are mapped through
                    // ToOTPHashAlgorithm and ToOTPCodeSize. Code is copied as well, and Generate
                    // returns a code that is present instead of computing one.
                    otpInfo = new OTPInfo
                    {
                        Code = credentialResolved.OTPCode,
                        Key = credentialResolved.OTPKey,
                        TimeStep = credentialResolved.OTPTimeStep,
                        HashAlgorithm = ToOTPHashAlgorithm(credentialResolved.OTPHashAlgorithm),
                        CodeSize = ToOTPCodeSize(credentialResolved.OTPCodeSize),
                        QRCodeAccountName = credentialResolved.OTPAccountName,
                        QRCodeApplicationName = credentialResolved.OTPApplicationName
                    };
                    return true;
                }
                // Unlike GetLinkedOTPEntry, this case has no way to skip prompts. A miss always
                // asks, and declining or closing the picker gives Cancelled.
                case CredentialSourceMode.PrivateVaultSearch:
                {
                    Connection otpCredential = null;
                    string searchString = inheritedOTPConnection.OTP.PrivateVaultSearchString;
                    if (!string.IsNullOrEmpty(searchString))
                    {
                        searchString = VariableManager.ReplaceVariables(searchString, inheritedOTPConnection, 0, true);
                        PrivateSearchStringResult privateSearchStringResult =
                            PrivateConnectionManager.FindConnectionIDByName(searchString, ConnectionType.Credential,
                                CredentialResolverConnectionType.OTP);
                        otpCredential = EngineCurrencyManager.PrivateVaultEngine.FindConnection(privateSearchStringResult != null
                            ? privateSearchStringResult.GetConnectionID(false)
                            : null);
                    }

                    if (otpCredential == null)
                    {
                        if (!UIService.ShowConfirmationMessage(
                                string.Format(
                                    MsgResources
                                        .UnableToFindThePrivateVaultOTPCredentialEntryXDoYouWantToSelectAnotherOTPCredentialEntry,
                                    searchString)))
                        {
                            status = OTPResultStatus.Cancelled;
                            return false;
                        }

                        otpCredential = SelectPrivateVaultOTPCredential(EngineCurrencyManager.PrivateVaultEngine.OTPCredentials);
                        if (otpCredential == null)
                        {
                            status = OTPResultStatus.Cancelled;
                            return false;
                        }
                    }

                    otpInfo = GetOTPInfo(otpCredential, out OTPResultStatus? otpResultStatus, false);
                    if (otpResultStatus.HasValue && otpResultStatus.Value != OTPResultStatus.Success)
                    {
                        status = otpResultStatus.Value;
                        return false;
                    }

                    return true;
                }
                // Only the prompt flag is set, with no key or code. Generate(Connection) shows the
                // dialog when its promptIfNeeded is true.
                case CredentialSourceMode.Prompt:
                {
                    otpInfo = new OTPInfo
                    {
                        NeedsPrompt = true
                    };
                    return true;
                }
                // Modes without a case, such as None, end here with no info.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks credential entries first, then data entries with an OTP type, then web browser
        /// entries, and finally the OTP source mode. The connection must not be null.
        /// </summary>
        public static bool UsesOTP(Connection connection, bool linkable = false)
        {
            if (connection.ConnectionType == ConnectionType.Credential)
            {
                // A credential of OTP or Default type, or one that allows OTP retrieval, answers
                // true at once when linkable is false. Otherwise only a stored key counts: for
                // example, linkable true with OTP type and an empty key gives false.
                if (connection.Credentials.CredentialType == CredentialResolverConnectionType.OTP ||
                    connection.Credentials.CredentialType == CredentialResolverConnectionType.Default ||
                    connection.Credentials.AllowOTPRetrieval)
                {
                    if (!linkable)
                        return true;
                }

                return !string.IsNullOrEmpty(connection.Credentials.OTPKey);
            }

            // A data entry counts only when one of its types is OTP and it sets a credential ID, a
            // search string or a key. Otherwise it falls through to the source-mode check below,
            // as does a web entry with none of its three fields set.
            if (connection.ConnectionType == ConnectionType.DataEntry &&
                connection.DataEntry.ConnectionTypes.Count(info => info.DataEntryConnectionType == DataEntryConnectionType.OTP) > 0)
            {
                if (!string.IsNullOrEmpty(connection.DataEntry.OTPCredentialId)
                    || !string.IsNullOrEmpty(connection.DataEntry.WebOTPPrivateVaultSearchString)
                    || !string.IsNullOrEmpty(connection.DataEntry.WebOTPKey))
                    return true;
            }

            if (connection.ConnectionType == ConnectionType.WebBrowser)
            {
                if (!string.IsNullOrEmpty(connection.Web.OTPCredentialId)
                    || !string.IsNullOrEmpty(connection.Web.OTPPrivateVaultSearchString)
                    || !string.IsNullOrEmpty(connection.Web.OTPKey))
                    return true;
            }

            // Inherited mode defers to the group chain; any explicit mode other than None counts.
            CredentialSourceMode sourceMode = connection.OTP.SourceMode;

            if (sourceMode == CredentialSourceMode.Inherited)
            {
                return GetInheritedOTPCredentialSourceMode(connection) != CredentialSourceMode.None;
            }

            return sourceMode != CredentialSourceMode.None;
        }

        /// <summary>
        /// Upper-cases the input, strips trailing '=' and checks each remaining character against
        /// the alphabet. For example, "abc2==" becomes "ABC2" and passes, while "ABC1" fails on '1'
        /// and "AB=C" fails on the inner '='. Length is not checked, and the input must not be
        /// null.
        /// </summary>
        public static bool ValidateBase32(string base32String)
        {
            string unpaddedBase32 = base32String.ToUpperInvariant().TrimEnd(Base32Padding);
            for (int i = 0; i < unpaddedBase32.Length; i++)
            {
                char value = unpaddedBase32[i];

                if (Base32Alphabet.IndexOf(value) < 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A string is valid exactly when Convert.FromBase64String accepts it. The decoded bytes
        /// are discarded, and any exception, including one for null, gives false.
        /// </summary>
        public static bool ValidateBase64(string base64String)
        {
            try
            {
                System.Convert.FromBase64String(base64String);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Builds a failure result with code "N/A", zero seconds and no OTPInfo attached.
        /// </summary>
        private static OtpResult Unknown(OTPResultStatus status)
        {
            return new OtpResult
            {
                Code = "N/A",
                RemainingSeconds = 0,
                Status = status
            };
        }

        /// <summary>
        /// Copies the OTP fields of a credential block one-to-one into a new OTPInfo.
        /// </summary>
        private static OTPInfo CreateOTPInfo(CredentialsConnection credentials)
        {
            return new OTPInfo
            {
                Key = credentials.OTPKey,
                TimeStep = credentials.OTPTimeStep,
                HashAlgorithm = credentials.OTPHashAlgorithm,
                CodeSize = credentials.OTPCodeSize,
                QRCodeAccountName = credentials.OTPQRCodeAccountName,
                QRCodeApplicationName = credentials.OTPQRCodeApplicationName
            };
        }

        /// <summary>
        /// Checks sources in priority order: a linked data-source credential ID, then a
        /// private-vault search string, then an inline key. The first non-empty source decides, so
        /// a set ID whose entry is not found returns null without trying the later sources.
        /// </summary>
        private static OTPInfo CreateOTPInfo(IWebConnection webConnection)
        {
            if (webConnection == null)
            {
                return null;
            }

            if (!string.IsNullOrEmpty(webConnection.OTPCredentialId))
            {
                Connection connection =
                    EngineCurrencyManager.DataSourceEngine.FindConnection(webConnection.OTPCredentialId);
                if (connection == null)
                {
                    return null;
                }

                return new OTPInfo
                {
                    Key = connection.Credentials.OTPKey,
                    TimeStep = connection.Credentials.OTPTimeStep,
                    HashAlgorithm = connection.Credentials.OTPHashAlgorithm,
                    CodeSize = connection.Credentials.OTPCodeSize,
                    QRCodeAccountName = connection.Credentials.OTPQRCodeAccountName,
                    QRCodeApplicationName = connection.Credentials.OTPQRCodeApplicationName
                };
            }

            // Resolution is handed to PrivateVaultHelper, and a null result from it gives null
            // here.
            if (!string.IsNullOrEmpty(webConnection.OTPPrivateVaultSearchString))
            {
                Connection connection =
                    PrivateVaultHelper.ResolveOTPInfoConnection(webConnection);
                if (connection == null)
                {
                    return null;
                }

                return new OTPInfo
                {
                    Key = connection.Credentials.OTPKey,
                    TimeStep = connection.Credentials.OTPTimeStep,
                    HashAlgorithm = connection.Credentials.OTPHashAlgorithm,
                    CodeSize = connection.Credentials.OTPCodeSize,
                    QRCodeAccountName = connection.Credentials.OTPQRCodeAccountName,
                    QRCodeApplicationName = connection.Credentials.OTPQRCodeApplicationName
                };
            }

            // For an inline key, the account and application names come from the web connection's
            // own fields.
            if (!string.IsNullOrEmpty(webConnection.OTPKey))
            {
                return new OTPInfo
                {
                    Key = webConnection.OTPKey,
                    TimeStep = webConnection.OTPTimeStep,
                    HashAlgorithm = webConnection.OTPHashAlgorithm,
                    CodeSize = webConnection.OTPCodeSize,
                    QRCodeAccountName = webConnection.OTPAccount,
                    QRCodeApplicationName = webConnection.OTPApplication
                };
            }

            return null;
        }

        /// <summary>
        /// Returns the text after the last '/', or the input unchanged when it contains none. For
        /// example, "/a/b" gives "b" and "a/" gives an empty string. The path must not be null.
        /// </summary>
        private static string GetLastPathSegment(string path)
        {
            int slashIndex = path.LastIndexOf("/", StringComparison.InvariantCulture);
            if (slashIndex < path.Length && slashIndex >= 0)
            {
                path = path.Substring(slashIndex + 1);
            }

            return path;
        }
    }
}
