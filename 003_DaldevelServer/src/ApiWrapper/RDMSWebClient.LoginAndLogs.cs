/*
 * Wraps the server's login, password, account, two-factor and log endpoints. Each call is an async
 * method, and most have a blocking twin that goes through RunSynchronous, which unwraps the
 * AggregateException so callers see the original exception. Server information is fetched lazily
 * by OAuthAuthentication or ServerPublicKey and cached in fields that both getters share; whether
 * a public key came back decides how EncryptPassword protects a login password. Password change
 * and reset requests send encrypted "Safe" fields when a session key exists, and plain fields
 * otherwise.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Security;
using Daldevel.Server.ApiWrapper.Adapters;
using Daldevel.Server.ApiWrapper.Base;
using Daldevel.Server.ApiWrapper.Exceptions;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable 1591  // Disable warning for missing doc comments

namespace Daldevel.Server.ApiWrapper
{
    public partial class RDMSWebClient : RestClient
    {
        /// <summary>
        ///  Upload a selected document for an attachment (document like pdf files) to the server.
        /// </summary>
        public async Task<SaveInfoEntity> UploadAttachmentDocumentAsync(
          Guid attachmentID,
          byte[] content,
          CancellationToken? cancellationToken = null)
        {
            // The whole document passes through SessionEncrypt, and only the encrypted bytes are
            // posted, so the server receives no plaintext content.
            var encryptedPasswordBytes = SessionEncrypt(content);


            // The Guid is formatted with its default ToString, giving the hyphenated 36-character
            // form inside the path.
            var route = $"/attachment/{attachmentID}/document";

            return await PostRawData<SaveInfoEntity>(route, encryptedPasswordBytes, null, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Every argument goes unchanged to the RestClient base; the defaults apply when a caller
        /// gives only the address.
        /// </summary>
        public RDMSWebClient(string baseAddress,
            int timeout = 100,
            string product = "RDM",
            string version = "9.9",
            string platform = "Generic") : base(baseAddress, timeout, product, version, platform)
        {
        }

        /// <summary>
        /// Read by SetRequestHeaders on each request, so toggling it affects the next request
        /// without rebuilding the client.
        /// </summary>
        public bool ProfilerEnabled { get; set; }
      
        /// <summary>
        /// The first read blocks on a synchronous server-information request and fills both cached
        /// fields, so a later ServerPublicKey read makes no request.
        /// </summary>
        public bool OAuthAuthentication
        {
            get
            {
                if (!this.hasRequestedServerinformation)
                {
                    var serverInformation = this.GetServerInformation();
                    // The flag is set only after the call returns. If GetServerInformation throws,
                    // the flag stays false and the next read of either property tries again.
                    this.hasRequestedServerinformation = true;
                    // A missing response or missing Data counts as no OAuth support rather than an
                    // error, and the cached public key becomes null.
                    this.oAuthAuthentication = serverInformation?.Data?.SupportsOAuthAuthentication ?? false;
                    this.serverPublicKey = serverInformation?.Data?.PublicKey;
                }

                return this.oAuthAuthentication;
            }
        }

        /// <summary>
        /// Shares the lazy fetch with OAuthAuthentication: whichever getter runs first fills both
        /// fields. A null result makes EncryptPassword take the TripleDES branch.
        /// </summary>
        public PublicKey ServerPublicKey
        {
            get
            {
                if (!this.hasRequestedServerinformation)
                {
                    var serverInformation = this.GetServerInformation();
                    this.hasRequestedServerinformation = true;
                    this.oAuthAuthentication = serverInformation?.Data?.SupportsOAuthAuthentication ?? false;
                    this.serverPublicKey = serverInformation?.Data?.PublicKey;
                }

                return this.serverPublicKey;
            }
        }

        /// <summary>
        /// Is not thread safe and should not be used on automated task
        /// </summary>
        public bool UserCanceled { get; set; }

        /// <summary>
        /// Called for each outgoing request; it adds the "profiler" header only when
        /// ProfilerEnabled is true, and it ignores a null request.
        /// </summary>
        protected override void SetRequestHeaders(HttpRequestMessage request)
        {
            if (request == null)
                return;

            if (!ProfilerEnabled)
                return;

            request.Headers.Add("profiler", "true");
        }

        /// <summary>
        /// Blocks on Result, which wraps any failure in an AggregateException. GetBaseException
        /// digs out the inner exception so sync callers catch the same type the async method threw.
        /// The async methods use ConfigureAwait(false), so their continuations do not need the
        /// blocked caller's context.
        /// </summary>
        private static T RunSynchronous<T>(Task<T> task)
        {
            try
            {
                return task.Result;
            }
            catch (AggregateException e) // There's never more than one!
            {
                throw e.GetBaseException();
            }
        }

        /// <summary>
        /// Non-generic twin for tasks without a result, with the same unwrapping.
        /// </summary>
        private static void RunSynchronous(Task task)
        {
            try
            {
                task.Wait();
            }
            catch (AggregateException e) // There's never more than one!
            {
                throw e.GetBaseException();
            }
        }

        /// <summary>
        /// Supplies the fixed text whose MD5 hash becomes the TripleDES key when the server offers
        /// no public key.
        /// </summary>
        private static string Key()
        {
            return "LEGACY_PASSWORD_KEY_PLACEHOLDER";
        }

        /// <summary>
        /// Replaces each of the four settings fields in place with its session-decrypted value, so
        /// the caller's entity is changed rather than copied.
        /// </summary>
        private void DecryptSensitiveData(DuoSettingsEntity encryptedDuoSettings)
        {
            encryptedDuoSettings.IntegrationKey = this.SessionDecrypt(encryptedDuoSettings.IntegrationKey);
            encryptedDuoSettings.SecretKey = this.SessionDecrypt(encryptedDuoSettings.SecretKey);
            encryptedDuoSettings.ApiHostname = this.SessionDecrypt(encryptedDuoSettings.ApiHostname);
            encryptedDuoSettings.DuoUsername = this.SessionDecrypt(encryptedDuoSettings.DuoUsername);
        }

        /// <summary>
        /// Null or whitespace input gives null, so a request built from it carries a null Safe
        /// field. Other input is encoded as UTF-8, encrypted with the given session key through the
        /// AES-with-IV helper, and returned as a hex string.
        /// </summary>
        private string EncryptPassword(string password, byte[] currentSessionKey)
        {
            if (String.IsNullOrWhiteSpace(password)) return null;

            //AES with IV
            var aes = UnsafeEncryptionUtils.AesWithIVEncrypt(Encoding.UTF8.GetBytes(password), currentSessionKey);

            return aes.ByteArrayToHexString();
        }

        /// <summary>
        /// Fills parameters.SafePassword, and in the RSA branch SafeSessionKey as well. It returns
        /// the session key the login should use: possibly a freshly generated one in the RSA
        /// branch, the current SessionKey in the TripleDES branch, or null when that branch has no
        /// password or fails.
        /// </summary>
        private byte[] EncryptPassword(LoginParameters parameters)
        {
            var currentSessionKey = this.SessionKey;

            // This getter may trigger the server-information request. The branch then reads the
            // serverPublicKey field directly, which the getter has just filled.
            if (this.ServerPublicKey != null)
            {
                // With no session key yet, a random AES key is generated. AesCryptoServiceProvider
                // defaults to a 256-bit key, so 32 bytes.
                if (ArrayUtils.IsNullOrEmpty(currentSessionKey))
                {
                    using (var rijndael = new AesCryptoServiceProvider())
                    {
                        rijndael.GenerateKey();
                        currentSessionKey = rijndael.Key;
                    }
                }

                parameters.SafePassword = this.EncryptPassword(parameters.Password, currentSessionKey);
                // Clearing the plain password leaves only the encrypted form in the parameters.
                parameters.Password = null;

                //RSA PKCS#1 v1.5
                using (var rsa = new RSACryptoServiceProvider())
                {
                    // The server key arrives as hex strings, so exponent and modulus are decoded
                    // to bytes before import.
                    var rsaParameters = new RSAParameters
                    {
                        Exponent = StringUtils.HexStringToByteArray(this.serverPublicKey.Exponent),
                        Modulus = StringUtils.HexStringToByteArray(this.serverPublicKey.Modulus),
                    };
                    rsa.ImportParameters(rsaParameters);

                    var sessionKeyHex = currentSessionKey.ByteArrayToHexString();
                    // The key is encrypted as ASCII hex text, not raw bytes. A 32-byte key becomes
                    // 64 ASCII bytes, which fits under the PKCS#1 v1.5 limit of modulus length
                    // minus 11 (245 bytes for a 2048-bit key).
                    byte[] sessionKeyHexBytes = Encoding.ASCII.GetBytes(sessionKeyHex);
                    // The false argument selects PKCS#1 v1.5 padding instead of OAEP; the
                    // ciphertext is sent hex-encoded.
                    parameters.SafeSessionKey = rsa.Encrypt(sessionKeyHexBytes, false).ByteArrayToHexString();
                }
            }
            else
            {
                // With a null or empty password, SafePassword copies that same null or empty
                // value, the password is not cleared, and null is returned.
                if (String.IsNullOrEmpty(parameters.Password))
                {
                    parameters.SafePassword = parameters.Password;
                    return null;
                }

                // The key is the 16-byte MD5 hash of Key(), which TripleDES takes as a two-key
                // key. ECB mode is used with the default PKCS7 padding, and the result is
                // Base64-encoded.
                var cipher = new TripleDESCryptoServiceProvider();
                var hash = new MD5CryptoServiceProvider();

                try
                {
                    //Get MD5 Hashcode from Key for TripleDES encryption
                    byte[] senderKey = hash.ComputeHash(Encoding.ASCII.GetBytes(Key()));

                    cipher.Key = senderKey;
                    cipher.Mode = CipherMode.ECB;
                    ICryptoTransform cryptoTransform = cipher.CreateEncryptor();

                    byte[] dataToEncryptBytes = Encoding.UTF8.GetBytes(parameters.Password);
                    parameters.SafePassword = Convert.ToBase64String(cryptoTransform.TransformFinalBlock(dataToEncryptBytes, 0, dataToEncryptBytes.Length));
                    parameters.Password = null;
                }
                catch (Exception)
                {
                    // Any exception gives null and leaves Password uncleared, because the clearing
                    // line was never reached.
                    return null;
                }
                finally
                {
                    cipher.Dispose();
                    hash.Dispose();
                }
            }
            // In the RSA branch this may be a newly generated key that differs from
            // this.SessionKey.
            return currentSessionKey;
        }

        //LogEntry
        public SaveInfoEntity AddLogEntry(ConnectionLogEntity logEntry)
        {
            // Like the other blocking methods here, this only runs its async twin through
            // RunSynchronous.
            return RunSynchronous(this.AddLogEntryAsync(logEntry));
        }

        public async Task<SaveInfoEntity> AddLogEntryAsync(ConnectionLogEntity logEntry)
        {
            return await this.PostRequest("/logentry/add/", logEntry).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionLogEntity> GetAdministrationLogs(LogAdministrationFilter logFilter)
        {
            return RunSynchronous(this.GetAdministrationLogsAsync(logFilter));
        }

        public async Task<InfoMultipleDataEntity<ConnectionLogEntity>> GetAdministrationLogsAsync(LogAdministrationFilter logFilter)
        {
            // The filter travels in the request body, and the server returns a list wrapped in
            // InfoMultipleDataEntity.
            return await this.GetInfoMultipleFromBodyDataRequest<LogAdministrationFilter, ConnectionLogEntity>("/administration-logs", logFilter).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionLastUsageEntity> GetConnectionLastUsageLog()
        {
            return RunSynchronous(this.GetConnectionLastUsageLogAsync());
        }

        public async Task<InfoMultipleDataEntity<ConnectionLastUsageEntity>> GetConnectionLastUsageLogAsync()
        {
            return await this.GetInfoMultipleDataRequest<ConnectionLastUsageEntity>("/logs/connection-last-usage").ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<ConnectionLogEntity> GetLogEntries(LogFilterEntity logFilter)
        {
            return RunSynchronous(this.GetLogEntriesAsync(logFilter));
        }

        public async Task<InfoMultipleDataEntity<ConnectionLogEntity>> GetLogEntriesAsync(LogFilterEntity logFilter)
        {
            return await this.GetInfoMultipleFromBodyDataRequest<LogFilterEntity, ConnectionLogEntity>("/log-entries", logFilter).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<LoginAttemptEntity> GetLoginAttempt(LoginAttemptFilterEntity filter)
        {
            return RunSynchronous(this.GetLoginAttemptAsync(filter));
        }

        public async Task<InfoMultipleDataEntity<LoginAttemptEntity>> GetLoginAttemptAsync(LoginAttemptFilterEntity filter)
        {
            return await this.GetInfoMultipleFromBodyDataRequest<LoginAttemptFilterEntity, LoginAttemptEntity>($"/loginattempt", filter).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<LogMessageEntity> GetLogMessages(LogServerFilter filterMessage)
        {
            return RunSynchronous(this.GetLogMessagesAsync(filterMessage));
        }

        public async Task<InfoMultipleDataEntity<LogMessageEntity>> GetLogMessagesAsync(LogServerFilter filterMessage)
        {
            return await this.GetInfoMultipleFromBodyDataRequest<LogServerFilter, LogMessageEntity>("/logmessages", filterMessage).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<string> GetLogProfilers()
        {
            return RunSynchronous(this.GetLogProfilersAsync());
        }

        public async Task<InfoMultipleDataEntity<string>> GetLogProfilersAsync()
        {
            return await this.GetInfoMultipleDataRequest<string>("/logprofilers").ConfigureAwait(false);
        }

        public SaveInfoEntity UpdateLogEntry(ConnectionLogEntity logEntry)
        {
            return RunSynchronous(this.UpdateLogEntryAsync(logEntry));
        }

        public async Task<SaveInfoEntity> UpdateLogEntryAsync(ConnectionLogEntity logEntry)
        {
            // A full update goes through PUT /log-entry; ending an entry in UpdateLogEntryEndAsync
            // uses a separate POST route instead.
            return await this.PutRequest("/log-entry", logEntry).ConfigureAwait(false);
        }

        public SaveInfoEntity UpdateLogEntryEnd(UpdateLogEntryEntity logEntry)
        {
            return RunSynchronous(this.UpdateLogEntryEndAsync(logEntry));
        }

        public async Task<SaveInfoEntity> UpdateLogEntryEndAsync(UpdateLogEntryEntity logEntry)
        {
            return await this.PostRequest("logentry/update", logEntry).ConfigureAwait(false);
        }

        public SaveInfoEntity ChangePassword(Guid changePasswordID, string newPassword)
        {
            return RunSynchronous(this.ChangePasswordAsync(changePasswordID, newPassword));
        }

        public async Task<SaveInfoEntity> ChangePasswordAsync(Guid changePasswordID, string newPassword)
        {
            // With a session key, the new password is sent only as an encrypted SafeNewPassword.
            // The catch rethrows unchanged, so a failed encrypted request propagates and never
            // falls back to the plain request below.
            if (this.SessionKey != null)
            {
                JObject request = new JObject
                {
                    { "ChangePasswordID", changePasswordID.ToString() },
                    { "SafeNewPassword", this.EncryptPassword(newPassword, this.SessionKey) }
                };

                try
                {
                    return await this.ChangePasswordAsync(request).ConfigureAwait(false);
                }
                catch
                {
                    throw;
                }

                // Only requests without a session key continue below.
            }

            // Reached only when SessionKey is null; the new password then travels in the plain
            // NewPassword field.
            JObject plainRequest = new JObject
            {
                { "ChangePasswordID", changePasswordID.ToString() },
                { "NewPassword", newPassword }
            };

            return await this.ChangePasswordAsync(plainRequest).ConfigureAwait(false);
        }

       
        public SaveInfoEntity ChangePassword(string oldPassword, string newPassword)
        {
            return RunSynchronous(this.ChangePasswordAsync(oldPassword, newPassword));
        }
        

        public async Task<SaveInfoEntity> ChangePasswordAsync(string oldPassword, string newPassword)
        {
            // Both passwords are encrypted under the same session key. A blank old or new password
            // becomes a null Safe field, because EncryptPassword returns null for whitespace.
            if (this.SessionKey != null)
            {
                JObject request = new JObject
                {
                    { "SafeOldPassword", this.EncryptPassword(oldPassword, this.SessionKey) },
                    { "SafeNewPassword", this.EncryptPassword(newPassword, this.SessionKey) }
                };

                try
                {
                    return await this.ChangePasswordAsync(request).ConfigureAwait(false);
                }
                catch
                {
                    throw;
                }

                // Only requests without a session key continue below.
            }

            // Without a session key, both passwords are sent as plain OldPassword and NewPassword
            // fields.
            JObject plainRequest = new JObject
            {
                { "OldPassword", oldPassword },
                { "NewPassword", newPassword }
            };

            return await this.ChangePasswordAsync(plainRequest).ConfigureAwait(false);
        }

        public InfoDataEntity<bool> GenerateSendAlternateEmailValidationCode()
        {
            return RunSynchronous(this.GenerateSendAlternateEmailValidationCodeAsync());
        }

        public async Task<InfoDataEntity<bool>> GenerateSendAlternateEmailValidationCodeAsync()
        {
            // Asks the server to generate a validation code and send it to the alternate email;
            // the bool in the response is the server's answer.
            return await this.GetInfoDataRequest<bool>("/2fa/generate-and-send-alternate-email-validation-code").ConfigureAwait(false);
        }

        public InfoDataEntity<AccountInfoEntity> GetAccountInfo()
        {
            return RunSynchronous(this.GetAccountInfoAsync());
        }

        public async Task<InfoDataEntity<AccountInfoEntity>> GetAccountInfoAsync()
        {
            return await this.GetInfoDataRequest<AccountInfoEntity>("/account").ConfigureAwait(false);
        }

        public Daldevel.RemoteDesktopManager.Business.Entities.InfoDataEntity<Daldevel.RemoteDesktopManager.Business.Models.DPS.CustomUserPasswordPolicy> GetCustomUserPasswordPolicy()
        {
            return RunSynchronous(this.GetCustomUserPasswordPolicyAsync());
        }

        public async Task<Daldevel.RemoteDesktopManager.Business.Entities.InfoDataEntity<Daldevel.RemoteDesktopManager.Business.Models.DPS.CustomUserPasswordPolicy>> GetCustomUserPasswordPolicyAsync()
        {
            return await this.GetInfoDataRequest<Daldevel.RemoteDesktopManager.Business.Models.DPS.CustomUserPasswordPolicy>("/custom-user-password-policy").ConfigureAwait(false);
        }


        public InfoDataEntity<WebServerInfo> GetServerInformation()
        {
            return RunSynchronous(this.GetServerInformationAsync());
        }

        public async Task<InfoDataEntity<WebServerInfo>> GetServerInformationAsync()
        {
            // This is the request behind the lazy OAuthAuthentication and ServerPublicKey getters.
            return await this.GetInfoDataRequest<WebServerInfo>("/server-information").ConfigureAwait(false);
        }

        public InfoDataEntity<LoginEntity> LoginRsa(string userName, LoginParameters parameters)
        {
            return this.Login("/login/", userName, parameters);
        }

        public InfoDataEntity<LoginEntity> LoginWithPartial(string userName, LoginParameters parameters, CancellationToken? cancellationToken = null)
        {
            // The route is built from the authentication mode. For example, Windows authentication
            // gives "/loginWindows/partial/" and otherwise it is "/login/partial/".
            var route = (this.UseWindowsAuthentication ? "/loginWindows/" : "/login/") + "partial/";

            return this.Login(route, userName, parameters, cancellationToken);
        }

        private void CleanLoginParameters(LoginParameters parameters)
        {
            // Only the exact string "nil" is replaced with null; any other RepositoryID is left as
            // it is.
            if(!String.IsNullOrWhiteSpace(parameters.RepositoryID) && parameters.RepositoryID == "nil")
            {
                parameters.RepositoryID = null;
            }
        }

        private InfoDataEntity<LoginEntity> Login(string route, string userName, LoginParameters parameters, CancellationToken? cancellationToken = null)
        {
            return RunSynchronous(this.LoginAsync(route, userName, parameters, cancellationToken));
        }

        public InfoDataEntity<LoginEntity> LoginInfoData()
        {
            return RunSynchronous(this.GetLoginInfoData());
        }

        /// <summary>
        /// Runs the logout on a thread-pool thread and waits for it. The inner RunSynchronous
        /// already unwraps once; Wait wraps again, so the catch unwraps a second time to surface
        /// the original exception.
        /// </summary>
        public void LogOut()
        {
            try
            {
                Task.Run(() =>
                {
                    RunSynchronous(this.LogOutAsync());
                }).Wait();
            }
            catch (AggregateException e) // There's never more than one!
            {
                throw e.GetBaseException();
            }
        }
            
        public async Task LogOutAsync()
        {
            // This reads the lazy property, so the first logout may itself fetch server
            // information.
            if (this.OAuthAuthentication)
            {
                try
                {
                    await this.LogoutOAuth();
                }
                catch (AggregateException e) // There's never more than one!
                {
                    // The message comes from the innermost exception, so the
                    // OAuthAuthenticationException names the real cause.
                    var exceptionBase = e.GetBaseException();
                    throw new OAuthAuthenticationException(string.Format(MsgResources.LogOutFailedX, exceptionBase.Message), exceptionBase);
                }
                catch (Exception e)
                {
                    throw new OAuthAuthenticationException(string.Format(MsgResources.LogOutFailedX, e.Message), e);
                }
                // Returning here keeps an OAuth session from also calling the /logout route.
                return;
            }

            try
            {
                // Any failure of the plain logout request is swallowed, so logging out this way
                // never throws.
                await this.GetInfoDataRequest<LoginEntity>("/logout").ConfigureAwait(false);
            }
            catch { }
        }

        public SaveInfoEntity ResetPassword(UserEntity user, string newPassword)
        {
            return RunSynchronous(this.ResetPasswordAsync(user, newPassword));
        }

        public async Task<SaveInfoEntity> ResetPasswordAsync(UserEntity user, string newPassword)
        {
            // The user name is read from user.UserSecurity, so a null user or null UserSecurity
            // throws before any request is sent.
            if (this.SessionKey != null)
            {
                JObject request = new JObject
                {
                    { "userName", user.UserSecurity.Name },
                    { "SafeNewPassword", this.EncryptPassword(newPassword, this.SessionKey) }
                };

                try
                {
                    return await this.ResetPasswordAsync(request).ConfigureAwait(false);
                }
                catch
                {
                    throw;
                }

                // Only requests without a session key continue below.
            }

            // Without a session key, the reset sends the new password in plain text under
            // NewPassword.
            JObject plainRequest = new JObject
            {
                { "userName", user.UserSecurity.Name },
                { "NewPassword", newPassword }
            };

            return await this.ResetPasswordAsync(plainRequest).ConfigureAwait(false);
        }
        
        public SaveInfoEntity SaveAccount(SaveAccountInfoEntity accountInfo)
        {
            return RunSynchronous(this.SaveAccountAsync(accountInfo));
        }

        public async Task<SaveInfoEntity> SaveAccountAsync(SaveAccountInfoEntity accountInfo)
        {
            try
            {
                return await this.PutRequest("/account/save", accountInfo).ConfigureAwait(false);
            }
            catch (WebException)
            {
                // After a WebException, the PUT is retried once with accountInfo's ToString text
                // appended to the route; a second failure propagates.
                return await this.PutRequest($"/account/save/{accountInfo}", accountInfo).ConfigureAwait(false);
            }
        }

        public SaveInfoEntity SaveAccount(Daldevel.RemoteDesktopManager.Business.Models.UserProfileModel account)
        {
            return RunSynchronous(this.SaveAccountAsync(account));
        }

        public async Task<SaveInfoEntity> SaveAccountAsync(Daldevel.RemoteDesktopManager.Business.Models.UserProfileModel account)
        {
            // This overload takes a user profile model and has no fallback route.
            return await this.PutRequest("/account", account).ConfigureAwait(false);
        }

        public SaveInfoEntity Validate2fa(TwoFactorInfo info)
        {
            return RunSynchronous(this.Validate2faAsync(info));
        }

        public async Task<SaveInfoEntity> Validate2faAsync(TwoFactorInfo info)
        {
            // Sends the two-factor info by POST and returns the server's save result.
            return await this.PostRequest("2fa/validate", info).ConfigureAwait(false);
        }
        
        public InfoDataEntity<bool> ValidateToken()
        {
            return RunSynchronous(this.ValidateTokenAsync());
        }

        public async Task<InfoDataEntity<bool>> ValidateTokenAsync()
        {
            // Asks the server whether the current token is still valid.
            return await this.GetInfoDataRequest<bool>("/validate_token").ConfigureAwait(false);
        }

        private SaveInfoEntity ChangePassword(JObject request)
        {
            return RunSynchronous(this.ChangePasswordAsync(request));
        }

        /// <summary>
        /// Tries PUT /password first; on a WebException it retries the same body with POST.
        /// Exceptions of other types propagate without a retry.
        /// </summary>
        private async Task<SaveInfoEntity> ChangePasswordAsync(JObject request)
        {
            try
            {
                return await this.PutRequest("/password", request).ConfigureAwait(false);
            }
            catch (WebException)
            {
                return await this.PostRequest("/password", request).ConfigureAwait(false);
            }
        }
    }
}
