/*
 * Wraps server REST endpoints for privileged access credentials and checkouts, password
 * configurations, session recordings, repository role and user assignments, and connection
 * check-in, check-out and history deletion. Most operations come in pairs: a blocking method that
 * hands the async one to RunSynchronous, and an async method that builds a route and delegates to
 * the class's shared request helpers (GetPamDataRequest, GetInfoDataRequest, PostRequest,
 * PutRequest, DeleteRequest). Secrets returned by the server, such as OTP settings and brokered
 * passwords, arrive session-encrypted and pass through SessionDecrypt before reaching callers.
 * Recording uploads run their login parameters through EncryptPassword before posting. Check-in is
 * the one multi-step flow: it reads the credential's checkouts, picks one, edits it and writes it
 * back.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.ApiWrapper.Paging;
using Daldevel.Server.Entities;
using Daldevel.Server.Enums;
using Daldevel.Server.Managers.Pam.Enums;
using Daldevel.Server.ModelGenerator;
using Daldevel.Server.Models;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.Pam.Dto.PamDashboard;
using Daldevel.Utils;
using IdentityModel.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading.Tasks;
using System.Web;
using static System.DateTime;

namespace Daldevel.Server.ApiWrapper
{
    using EntryNextAction = Daldevel.Server.EntryNextAction.EntryNextAction;

    public partial class RDMSWebClient : RestClient
    {
        #region PAM
        /// <summary>
        /// Sends the team-folder query filter with the route to GetPamDataRequest and returns one
        /// page of folders inside the usual InfoDataEntity result wrapper.
        /// </summary>
        public async Task<InfoDataEntity<PagedResult<PamTeamFolderViewModel>>> GetTeamFoldersAsync(PamTeamFolderQueryParameters filter)
        {
            return await this.GetPamDataRequest<PagedResult<PamTeamFolderViewModel>>("/pam/folders/team-folders", filter).ConfigureAwait(false);
        }

        /// <summary>
        /// Blocking form: RunSynchronous waits on the async method, so both forms share one
        /// implementation and produce the same result, as with every sync/async pair below.
        /// </summary>
        public InfoDataEntity<PagedResult<PamAccountViewModel>> GetPrivilegedAccounts(PamAccountQueryParameters filter)
        {
            return RunSynchronous(GetPrivilegedAccountsAsync(filter));
        }

        public async Task<InfoDataEntity<PagedResult<PamAccountViewModel>>> GetPrivilegedAccountsAsync(PamAccountQueryParameters filter)
        {
            // The route targets credentials within a team folder; the filter object goes to
            // GetPamDataRequest, which yields a paged list of accounts.
            return await this.GetPamDataRequest<PagedResult<PamAccountViewModel>>("/pam/credentials/team-folder", filter).ConfigureAwait(false);
        }

        public async Task<InfoDataEntity<PamCredentialForBrokering>> GetPamCredentialsForBrokeringByIdAsync(Guid credentialId)
        {
            // The credential id is interpolated straight into the route, so the request names
            // exactly one credential for brokering.
            return await this.GetPamDataRequest<PamCredentialForBrokering>($"/pam/credentials/brokering/{credentialId}").ConfigureAwait(false);
        }

        public InfoDataEntity<EntryNextAction> GetPamNextAction(Guid connectionId)
        {
            return RunSynchronous(GetPamNextActionAsync(connectionId));
        }

        /// <summary>
        /// Unlike the other PAM reads, this one uses GetInfoDataRequest on the connection route,
        /// then decrypts and attaches OTP settings, and turns exceptions into Error results instead
        /// of letting them escape.
        /// </summary>
        public async Task<InfoDataEntity<EntryNextAction>> GetPamNextActionAsync(Guid connectionId)
        {
            try
            {
                var nextActionObject = await GetInfoDataRequest<EntryNextAction>($"/connection/{connectionId}/next-action").ConfigureAwait(false);
                // OtpSettings is filled only on a successful result with a non-empty encrypted
                // string; otherwise the entity is returned as the server sent it.
                if (nextActionObject.Result == SaveResult.Success)
                {
                    if (!string.IsNullOrEmpty(nextActionObject?.Data?.EncryptedOtpSettings))
                    {
                        // The encrypted string is first decrypted with the session key, then the
                        // resulting JSON is deserialized into PamCredentialOtpSettings and stored
                        // alongside the encrypted form.
                        nextActionObject.Data.OtpSettings = JsonConvert.DeserializeObject<PamCredentialOtpSettings>(SessionDecrypt(nextActionObject.Data.EncryptedOtpSettings));
                    }
                }
                return nextActionObject;
            }
            catch (AggregateException agg)
            {
                // GetBaseException walks to the innermost exception, so the caller sees the root
                // cause's message rather than the aggregate wrapper's text; no detailed message is
                // set here.
                var foundApiResult = agg.GetBaseException().Message;

                return new InfoDataEntity<EntryNextAction>
                {
                    Result = SaveResult.Error,
                    ErrorMessage = foundApiResult
                };
            }
            catch (Exception ex)
            {
                // Any other failure, including a decryption or JSON error from the OTP step above,
                // becomes a generic resource message, with the raw exception text kept in
                // DetailedErrorMessage.
                return new InfoDataEntity<EntryNextAction>
                {
                    Result = SaveResult.Error,
                    ErrorMessage = MsgResources.PrivilegedAccountIsntAccessibleOrDoesntExist,
                    DetailedErrorMessage = ex.Message
                };
            }
        }

        public InfoDataEntity<PamCheckout> CheckoutPamCredential(PamCheckout checkout)
        {
            return RunSynchronous(CheckoutPamCredentialAsync(checkout));
        }

        public async Task<InfoDataEntity<PamCheckout>> CheckoutPamCredentialAsync(PamCheckout checkout)
        {
            // Posts the checkout request as given; the server's reply comes back typed as a
            // PamCheckout.
            return await this.PostPamRequest("/pam/checkouts", checkout).ConfigureAwait(false);
        }

        public InfoDataEntity<PamCheckout> GetPamCheckoutById(Guid id)
        {
            return RunSynchronous(GetPamCheckoutByIdAsync(id));
        }

        public async Task<InfoDataEntity<PamCheckout>> GetPamCheckoutByIdAsync(Guid id)
        {
            return await this.GetPamDataRequest<PamCheckout>($"/pam/checkouts/{id}").ConfigureAwait(false);
        }

        public InfoDataEntity<PamCheckout[]> GetActivePendingPamCheckouts()
        {
            return RunSynchronous(GetActivePendingPamCheckoutsAsync());
        }

        public async Task<InfoDataEntity<PamCheckout[]>> GetActivePendingPamCheckoutsAsync()
        {
            // The status filter sends two status codes as one comma-separated query value, and the
            // response is an array of checkouts.
            return await this.GetPamDataRequest<PamCheckout[]>("/pam/checkouts?status=1,4").ConfigureAwait(false);

        }

        public InfoDataEntity<PamCheckout[]> GetPamCheckoutForCredential(Guid credentialId)
        {
            return RunSynchronous(GetPamCheckoutForCredentialAsync(credentialId));
        }

        public async Task<InfoDataEntity<PamCheckout[]>> GetPamCheckoutForCredentialAsync(Guid credentialId)
        {
            // Returns checkouts for the credential across all users and statuses; PamCheckinAsync
            // does the narrowing to one user's active checkout.
            return await this.GetPamDataRequest<PamCheckout[]>($"/pam/checkouts?credentialID={credentialId}").ConfigureAwait(false);
        }

        public SaveResult PamCheckin(Guid currentUserId, Guid credentialId)
        {
            return RunSynchronous(PamCheckinAsync(currentUserId, credentialId));
        }

        /// <summary>
        /// Check-in is a read-modify-write over two requests: fetch the credential's checkouts,
        /// select the caller's active one, mark it Ended and PUT the whole object back.
        /// </summary>
        public async Task<SaveResult> PamCheckinAsync(Guid currentUserId, Guid credentialId)
        {
            var checkoutsRequest = await GetPamCheckoutForCredentialAsync(credentialId).ConfigureAwait(false);

            // A failed lookup returns its own SaveResult unchanged, so the PUT is never attempted.
            if (checkoutsRequest.Result != SaveResult.Success)
                return checkoutsRequest.Result;

            // Only the first checkout that belongs to currentUserId and is Active is chosen; for
            // example, with user A and user B both Active and currentUserId equal to B, B's
            // checkout is picked and A's is left alone.
            var selectedCheckout = checkoutsRequest.Data.FirstOrDefault(checkout => checkout.UserID.Value == currentUserId && checkout.Status == CheckoutStatus.Active);

            // When the user holds no active checkout for this credential the method stops with
            // NotFound and sends nothing.
            if (selectedCheckout == null)
                return SaveResult.NotFound;

            // The status change is made on the fetched object, and that entire object becomes the
            // PUT body.
            selectedCheckout.Status = CheckoutStatus.Ended;

            // The checkout's own ID forms the route; only the result code is returned and any data
            // in the response is discarded.
            var result = await this.PutPamRequest($"/pam/checkouts/{selectedCheckout.ID}", selectedCheckout).ConfigureAwait(false);

            return result.Result;
        }

        public InfoDataEntity<SecureString> GetPamPassword(Guid credentialId)
        {
            return RunSynchronous(GetPamPasswordAsync(credentialId));
        }

        public async Task<InfoDataEntity<SecureString>> GetPamPasswordAsync(Guid credentialId)
        {
            // The brokering route returns the password as a session-encrypted string.
            var brokeringPasswordRequest = await this.GetInfoDataRequest<string>($"/pam/passwords/{credentialId}/brokering").ConfigureAwait(false);

            // A new SecureString-typed entity is built from the request entity, with Data set to
            // the decrypted password converted to a SecureString.
            return new InfoDataEntity<SecureString>(brokeringPasswordRequest)
            {
                Data = SessionDecrypt(brokeringPasswordRequest.Data).ToSecureString()
            };
        }

        public InfoDataEntity<PamAccountViewModel> GetPamAccount(Guid id)
        {
            return RunSynchronous(GetPamAccountAsync(id));
        }

        /// <summary>
        /// Reads a single account by id through the same PAM helper used by the other PAM reads.
        /// </summary>
        public async Task<InfoDataEntity<PamAccountViewModel>> GetPamAccountAsync(Guid id)
        {
            return await GetPamDataRequest<PamAccountViewModel>($"/pam/accounts/{id}").ConfigureAwait(false);
        }
        #endregion

        #region PAM
        public InfoDataEntity<EntryNextAction> GetPamCredentialNextAction(Guid pamCredentialId)
        {
            return RunSynchronous(GetPamCredentialNextActionAsync(pamCredentialId));
        }

        public async Task<InfoDataEntity<EntryNextAction>> GetPamCredentialNextActionAsync(Guid pamCredentialId)
        {
            // Reads the next action for a PAM credential directly; unlike GetPamNextActionAsync no
            // OTP decryption or exception mapping is done here.
            return await this.GetPamDataRequest<EntryNextAction>($"/pam/credentials/{pamCredentialId}/next-action").ConfigureAwait(false);
        }
        #endregion

        #region PAM

        /// <summary>
        /// Cancel the action of the specified checkout.
        /// </summary>

        public InfoDataEntity<PamCheckout> CancelCheckoutRequest(Guid checkoutId)
        {
            return RunSynchronous(CancelCheckoutRequestAsync(checkoutId));
        }

        /// <summary>
        /// Cancel the action of the specified checkout.
        /// </summary>

        public async Task<InfoDataEntity<PamCheckout>> CancelCheckoutRequestAsync(Guid checkoutId)
        {
            // Issues the cancellation through GetPamDataRequest on the checkout's cancel route and
            // returns the checkout data the server sends back.
            return await this.GetPamDataRequest<PamCheckout>($"pam/checkouts/{checkoutId}/cancel").ConfigureAwait(false);
        }
        #endregion

        #region PasswordConfiguration
        /// <summary>
        /// Create a new proposed password configuration on the server.
        /// </summary>
        /// <param name="passwordConfiguration"></param>
        public InfoDataEntity<string> CreatePasswordConfiguration(PasswordConfiguration passwordConfiguration)
        {
            return RunSynchronous(CreatePasswordConfigurationAsync(passwordConfiguration));
        }

        /// <summary>
        /// Create a new proposed password configuration on the server.
        /// </summary>
        /// <param name="passwordConfiguration"></param>
        public async Task<InfoDataEntity<string>> CreatePasswordConfigurationAsync(PasswordConfiguration passwordConfiguration)
        {
            // Both the body type and the response type are given explicitly, so the reply is read
            // as an InfoDataEntity carrying a string.
            return await PostRequest<PasswordConfiguration, InfoDataEntity<string>>("/password-configuration", passwordConfiguration).ConfigureAwait(false);
        }

        /// <summary>
        /// Delete an existing password configuration on the server.
        /// Note that the password configuration cannot be deleted when marked as default and/or there are references to
        /// it from various security rules.
        /// </summary>
        /// <param name="passwordConfiguration"></param>
        public DeleteInfoEntity DeletePasswordConfiguration(PasswordConfiguration passwordConfiguration)
        {
            return RunSynchronous(DeletePasswordConfigurationAsync(passwordConfiguration));
        }

        /// <summary>
        /// Delete an existing password configuration on the server.
        /// Note that the password configuration cannot be deleted when marked as default and/or there are references to
        /// it from various security rules.
        /// </summary>
        /// <param name="passwordConfiguration"></param>
        public async Task<DeleteInfoEntity> DeletePasswordConfigurationAsync(PasswordConfiguration passwordConfiguration)
        {
            // The whole configuration object goes with the delete request on a fixed route rather
            // than an id in the path.
            return await DeleteRequest("/password-configuration", passwordConfiguration).ConfigureAwait(false);
        }

        /// <summary>
        /// Update an existing password configuration on the server.
        /// Note that the password configuration's standard (e.g. OWASP vs NIST) cannot be updated because it would
        /// impact the number of available parameters.
        /// </summary>
        /// <param name="passwordConfiguration"></param>
        public SaveInfoEntity UpdatePasswordConfiguration(PasswordConfiguration passwordConfiguration)
        {
            return RunSynchronous(UpdatePasswordConfigurationAsync(passwordConfiguration));
        }

        /// <summary>
        /// Update an existing password configuration on the server.
        /// Note that the password configuration's standard (e.g. OWASP vs NIST) cannot be updated because it would
        /// impact the number of available parameters.
        /// </summary>
        /// <param name="passwordConfiguration"></param>
        public async Task<SaveInfoEntity> UpdatePasswordConfigurationAsync(PasswordConfiguration passwordConfiguration)
        {
            // Sends the full configuration object by PUT on the same fixed route used for create
            // and delete.
            return await PutRequest("/password-configuration", passwordConfiguration).ConfigureAwait(false);
        }
        #endregion


        #region Recordings
        public InfoDataEntity<RecordingFileModel> DownloadRecording(Guid recordingId)
        {
            return RunSynchronous(DownloadRecordingAsync(recordingId));
        }

        /// <summary>
        /// Supplies its own response handler so the body is read as raw bytes instead of JSON, and
        /// maps Forbidden and NotFound web errors to result codes.
        /// </summary>
        public async Task<InfoDataEntity<RecordingFileModel>> DownloadRecordingAsync(Guid recordingId)
        {
            try
            {
                // The lambda gets the HTTP response, copies the body into memory and wraps it as a
                // successful RecordingFileModel.
                return await this.GetInfoDataRequest<RecordingFileModel>($"/recordings/{recordingId}", async m =>
                {
                    var fileResult = new RecordingFileModel();

                    using (var content = await m.Content.ReadAsStreamAsync().ConfigureAwait(false))
                    {
                        var bufferSize = 4096;
                        using (var output = new MemoryStream())
                        {
                            // Copies the stream in 4096-byte chunks; Read returns 0 at end of
                            // stream, which ends the loop.
                            var buffer = new byte[bufferSize];
                            int length = content.Read(buffer, 0, bufferSize);
                            while (length > 0)
                            {
                                output.Write(buffer, 0, length);
                                length = content.Read(buffer, 0, bufferSize);
                            }

                            output.Write(buffer, 0, length);

                            // ToArray returns every byte written to the memory stream, which
                            // becomes the file content.
                            byte[] withByte = output.ToArray();

                            // The file name is the recording id plus an extension from the
                            // response media type; for example, application/daldevel.trp yields
                            // "<id>.trp" and any other type yields "<id>.webm". The response must
                            // carry a Content-Type header for this line to work.
                            fileResult.FileName = $"{recordingId}.{GetExtension(m.Content.Headers.ContentType.MediaType)}";
                            fileResult.File = withByte;
                        }
                    }

                    return new InfoDataEntity<RecordingFileModel>()
                    {
                        Data = fileResult,
                        Result = SaveResult.Success
                    };

                }).ConfigureAwait(false);
            }
            catch (WebException ex)
            {
                // Forbidden becomes UnauthorizedAccess and NotFound becomes NotFound, both
                // returned as results without data.
                if (ex.Response is HttpWebResponse { StatusCode: HttpStatusCode.Forbidden })
                {
                    return new InfoDataEntity<RecordingFileModel>(
                        new SaveInfoEntity(
                            SaveResult.UnauthorizedAccess
                        )
                    );
                }
                else if (ex.Response is HttpWebResponse { StatusCode: HttpStatusCode.NotFound })
                {
                    return new InfoDataEntity<RecordingFileModel>(
                        new SaveInfoEntity(
                            SaveResult.NotFound
                        )
                    );
                }

                // Any other web failure is rethrown with its original stack trace.
                throw;
            }
        }

        public SaveInfoEntity SaveRecording(SaveRecordingModel model)
        {
            return RunSynchronous(SaveRecordingAsync(model));
        }

        public async Task<SaveInfoEntity> SaveRecordingAsync(SaveRecordingModel model)
        {
            // The nested login parameters go through EncryptPassword before the model is
            // serialized and posted.
            EncryptPassword(model.LoginParameters.LoginParameters);
            return await this.PostRequest("recordings", model).ConfigureAwait(false);
        }

        /// <summary>
        /// Exact, case-sensitive match on one media type; every other value, video/webm included,
        /// falls through to the webm extension.
        /// </summary>
        private static string GetExtension(string mimeType)
        {
            if (mimeType == "application/daldevel.trp")
            {
                return "trp";
            }
            else
            {
                // "video/webm"
                return "webm";
            }
        }
        #endregion

        #region UserSecurity

        /// <summary>
        /// Get the name of the repository based on it's ID.
        /// </summary>
        /// <param name="repositoryID">The ID of the query repository.</param>
        /// <returns>The name of the repository.</returns>
        public InfoDataEntity<string> GetRepositoryName(Guid repositoryID)
        {
            return RunSynchronous(GetRepositoryNameAsync(repositoryID));
        }

        /// <summary>
        /// Get the name of the repository based on it's ID.
        /// </summary>
        /// <param name="repositoryID">The ID of the query repository.</param>
        /// <returns>The name of the repository.</returns>
        public async Task<InfoDataEntity<string>> GetRepositoryNameAsync(Guid repositoryID)
        {
            // The repository id is formatted into the route with the invariant culture, so the
            // route text does not depend on the machine's locale.
            return await this.GetInfoDataRequest<string>(string.Format(
                CultureInfo.InvariantCulture, "/repositories/{0}/name", repositoryID)).ConfigureAwait(false);
        }

        public InfoMultipleDataEntity<RepositoryAssignmentEntity> GetRepositoryRoles(Guid repositoryId)
        {
            return RunSynchronous(GetRepositoryRolesAsync(repositoryId));
        }

        public async Task<InfoMultipleDataEntity<RepositoryAssignmentEntity>> GetRepositoryRolesAsync(Guid repositoryId)
        {
            // Uses the multiple-data helper, so the reply is a collection of role assignments for
            // the repository.
            return await this.GetInfoMultipleDataRequest<RepositoryAssignmentEntity>(string.Format(
                    CultureInfo.InvariantCulture, "/security/repositories/{0}/roles", repositoryId)).ConfigureAwait(false);

        }

        public InfoMultipleDataEntity<RepositoryAssignmentEntity> GetRepositoryUsers(Guid repositoryId)
        {
            return RunSynchronous(GetRepositoryUsersAsync(repositoryId));
        }

        public async Task<InfoMultipleDataEntity<RepositoryAssignmentEntity>> GetRepositoryUsersAsync(Guid repositoryId)
        {
            // Same shape as the roles query but on the users route, returning user assignments.
            return await this.GetInfoMultipleDataRequest<RepositoryAssignmentEntity>(string.Format(
                    CultureInfo.InvariantCulture, "/security/repositories/{0}/users", repositoryId)).ConfigureAwait(false);
        }

        public InfoDataEntity<SaveResult> SaveRepositoryRoles(Guid repositoryId, RepositoryAssignmentEntity[] roleAssignment)
        {
            return RunSynchronous(SaveRepositoryRolesAsync(repositoryId, roleAssignment));
        }

        public async Task<InfoDataEntity<SaveResult>> SaveRepositoryRolesAsync(Guid repositoryId, RepositoryAssignmentEntity[] roleAssignment)
        {
            // Sends the whole role-assignment array as the PUT body, and the reply wraps a
            // SaveResult.
            return await this.PutRequest<RepositoryAssignmentEntity[], InfoDataEntity<SaveResult>>(string.Format(
                    CultureInfo.InvariantCulture, "/security/repositories/{0}/roles", repositoryId), roleAssignment).ConfigureAwait(false);
        }

        public InfoDataEntity<SaveResult> SaveRepositoryUsers(Guid repositoryId, RepositoryAssignmentEntity[] userAssignment)
        {
            return RunSynchronous(SaveRepositoryUsersAsync(repositoryId, userAssignment));
        }

        public async Task<InfoDataEntity<SaveResult>> SaveRepositoryUsersAsync(Guid repositoryId, RepositoryAssignmentEntity[] userAssignment)
        {
            // Mirrors SaveRepositoryRolesAsync on the users route, sending the full
            // user-assignment array.
            return await this.PutRequest<RepositoryAssignmentEntity[], InfoDataEntity<SaveResult>>(string.Format(
                CultureInfo.InvariantCulture, "/security/repositories/{0}/users", repositoryId), userAssignment).ConfigureAwait(false);
        }

        #endregion

        #region ConnectionManagement

        public SaveInfoEntity CheckIn(Guid connectionID)
        {
            return RunSynchronous(CheckInAsync(connectionID));
        }

        public async Task<SaveInfoEntity> CheckInAsync(Guid connectionID)
        {
            // PUT with no body; the connection id in the route is the only input.
            return await this.PutRequest($"/connection/checkin/{connectionID}").ConfigureAwait(false);
        }

        public SaveInfoEntity CheckOut(Guid connectionID, string comment, DateTime? expirationDate)
        {
            return RunSynchronous(CheckOutAsync(connectionID, comment, expirationDate));
        }

        public async Task<SaveInfoEntity> CheckOutAsync(Guid connectionID, string comment, DateTime? expirationDate)
        {
            // Bundles the arguments into one body; a null expirationDate is passed through as is.
            CheckOutParameters checkOut = new CheckOutParameters
            {
                ConnectionID = connectionID,
                Comment = comment,
                ExpirationDate = expirationDate
            };

            return await this.PostRequest("/connection/checkout", checkOut).ConfigureAwait(false);
        }

        public DeleteInfoEntity DeleteConnection(string connectionID)
        {
            return RunSynchronous(DeleteConnectionAsync(connectionID));
        }

        public async Task<DeleteInfoEntity> DeleteConnectionAsync(string connectionID)
        {
            // The id is a string here, unlike the Guid ids elsewhere, and is placed in the route
            // as given.
            return await this.DeleteRequest($"/connection/delete/{connectionID}").ConfigureAwait(false);
        }

        public SaveInfoEntity DeleteHistory(Guid? connectionID, int? historyID, DateTime? date)
        {
            return RunSynchronous(DeleteHistoryAsync(connectionID, historyID, date));
        }

        public async Task<SaveInfoEntity> DeleteHistoryAsync(Guid? connectionID, int? historyID, DateTime? date)
        {
            // The body is a JSON object with three nullable fields; a null argument is sent as a
            // JSON null for that key.
            var jsonRequest = new JObject
            {
                {"ConnectionID", connectionID},
                {"HistoryID", historyID},
                {"ModifiedDate", date }
            };

            return await this.PostRequest("connection/history/delete", jsonRequest).ConfigureAwait(false);
        }

        public SaveInfoEntity EntriesDeleteHistory(Guid? connectionID, int? historyID, DateTime? date)
        {
            return RunSynchronous(EntriesDeleteHistoryAsync(connectionID, historyID, date));
        }

        public async Task<SaveInfoEntity> EntriesDeleteHistoryAsync(Guid? connectionID, int? historyID, DateTime? date)
        {
            var jsonRequest = new JObject
            {
                {"ConnectionID", connectionID},
                {"HistoryID", historyID},
                {"ModifiedDate", date }
            };

            // Builds the same body as DeleteHistoryAsync but posts it to the deleted-entries
            // route.
            return await this.PostRequest("connection/deleted-entries/delete", jsonRequest).ConfigureAwait(false);
        }
        #endregion

    }
}
