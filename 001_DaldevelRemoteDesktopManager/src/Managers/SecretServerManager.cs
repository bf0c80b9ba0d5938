/*
 * Static helpers for a Secret Server REST client. They cache one authenticator per host, domain
 * and username combination, pick a reader type from a configuration, and turn JSON responses into
 * the business model objects. A raw IRestResponse goes through TryParseContent to become a
 * JObject. That object is then passed to ToPagingOfFolderSummary, ToPagingOfSecretSummary or
 * ToSecretModel, which call the Parse methods to fill their nested arrays. The Authenticators
 * dictionary is static state shared by every caller, so AddAuthenticator must run for a reader
 * before GetAuthenticator can find its entry. A JSON property that is missing becomes null in the
 * result; it never becomes a default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.SecretServer;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Utils.Json;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serialization.Json;
using Daldevel.RemoteDesktopManager.Utils.Json.JsonSerializers;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SecretServerManager
    {
        /// <summary>
        /// Each of these three codes is also placed in RestrictedSecretCodes below, so callers can
        /// test a code against the whole group with one lookup.
        /// </summary>
        public const string API_COMMENT_REQUIRED = "API_ValidateSecretAccessCommentRequired";
        public const string API_APPROVAL_DENIED = "API_SecretAccessApprovalDenied";
        public const string API_DOUBLE_LOCK = "API_SecretAccessDoubleLock";

        public const int GET_FOLDERS_COUNT = 1000;
        public const int GET_SECRETS_COUNT = 1000;

        /// <summary>
        /// Holds exactly the three API_ code constants above; as a public static array it can be
        /// replaced or changed by any caller.
        /// </summary>
        public static string[] RestrictedSecretCodes = { API_APPROVAL_DENIED, API_COMMENT_REQUIRED, API_DOUBLE_LOCK };
        /// <summary>
        /// The key is the upper-cased Host, Domain and Username joined with no separator. For
        /// example, host "srv", domain "corp" and user "bob" give "SRVCORPBOB". A null Domain or
        /// Username adds nothing, because interpolating null yields an empty string. Upper-casing
        /// makes the lookup ignore case even though the dictionary uses the default case-sensitive
        /// comparer.
        /// </summary>
        public static Dictionary<string, IAuthenticator> Authenticators = new Dictionary<string, IAuthenticator>();

        public static void AddAuthenticator(SecretServerTokenReader reader)
        {
            // A null reader, a null Configuration or an empty Host stores nothing, so no key is
            // ever made without a host part.
            if (string.IsNullOrEmpty(reader?.Configuration?.Host))
            {
                return;
            }


            // Assigning through the indexer replaces any authenticator already stored under the
            // same key; Add would throw instead. This key expression must stay identical to the
            // ones in AuthenticatorExists and GetAuthenticator, or lookups will miss.
            Authenticators[$"{reader.Configuration.Host.ToUpper()}{reader.Configuration.Domain?.ToUpper()}{reader.Configuration.Username?.ToUpper()}"] = reader.Authenticator;
        }

        /// <summary>
        /// Builds the same key as AddAuthenticator and reports whether it is stored. It returns
        /// false when there is no host, matching AddAuthenticator's refusal to store such entries.
        /// </summary>
        public static bool AuthenticatorExists(SecretServerTokenReader reader)
        {
            if (string.IsNullOrEmpty(reader?.Configuration?.Host))
            {
                return false;
            }

            return Authenticators.ContainsKey($"{reader.Configuration.Host.ToUpper()}{reader.Configuration.Domain?.ToUpper()}{reader.Configuration.Username?.ToUpper()}");
        }

        /// <summary>
        /// Returns null when the reader has no host. For a valid host that was never added, the
        /// dictionary indexer throws KeyNotFoundException, so call AuthenticatorExists first when
        /// the entry may be absent.
        /// </summary>
        public static IAuthenticator GetAuthenticator(SecretServerTokenReader reader)
        {
            if (string.IsNullOrEmpty(reader?.Configuration?.Host))
            {
                return null;
            }

            return Authenticators[
                $"{reader.Configuration.Host.ToUpper()}{reader.Configuration.Domain?.ToUpper()}{reader.Configuration.Username?.ToUpper()}"];
        }

        /// <summary>
        /// A null configuration gives null. Otherwise UseWindowsAuthentication alone decides
        /// between the Windows-auth reader and the token reader, and both are returned through the
        /// same ISecretServerReader interface.
        /// </summary>
        public static ISecretServerReader InitializeReader(SecretServerConfiguration configuration)
        {
            if (configuration == null)
            {
                return null;
            }

            if (configuration.UseWindowsAuthentication)
            {
                return new SecretServerWinAuthReader(configuration);
            }

            return new SecretServerTokenReader(configuration);
        }

        /// <summary>
        /// Reads the top-level "Records" array and maps each element to a FolderSummary by property
        /// name. If the object, the property or the array is missing, the method returns null
        /// rather than an empty array. An empty "Records" array returns an empty array.
        /// </summary>
        public static FolderSummary[] ParseFolderSummaries(JObject jObject)
        {
            if (jObject == null)
            {
                return null;
            }

            var records = jObject["Records"];
            if (records == null)
            {
                return null;
            }

            var records_array = records.Value<JArray>();
            if (records_array == null)
            {
                return null;
            }

            // ToArray materialises the lazy Select, so the JSON is read here and not later when
            // the array is used. A missing property leaves its field null through the ?. operator.
            return records_array.Select(recordToken => new FolderSummary()
            {
                FolderName = recordToken["FolderName"]?.Value<string>(),
                FolderPath = recordToken["FolderPath"]?.Value<string>(),
                FolderTypeID = recordToken["FolderTypeID"]?.Value<int?>(),
                ID = recordToken["ID"]?.Value<int?>(),
                InheritPermissions = recordToken["InheritPermissions"]?.Value<bool?>(),
                InheritSecretPolicy = recordToken["InheritSecretPolicy"]?.Value<bool?>(),
                ParentFolderID = recordToken["ParentFolderID"]?.Value<int?>(),
                SecretPolicyID = recordToken["SecretPolicyID"]?.Value<int?>()
            }).ToArray();
        }

        /// <summary>
        /// Uses the same null rules as ParseFolderSummaries but reads the "Items" array, not
        /// "Records". ToSecretModel calls it on the same object as the secret's other fields.
        /// </summary>
        public static RestSecretItem[] ParseRestSecretItems(JObject jObject)
        {
            if (jObject == null)
            {
                return null;
            }

            var records = jObject["Items"];
            if (records == null)
            {
                return null;
            }

            var records_array = records.Value<JArray>();
            if (records_array == null)
            {
                return null;
            }

            return records_array.Select(recordToken => new RestSecretItem()
            {
                FieldDescription = recordToken["FieldDescription"]?.Value<string>(),
                FieldID = recordToken["FieldID"]?.Value<int?>(),
                FieldName = recordToken["FieldName"]?.Value<string>(),
                FileAttachmentID = recordToken["FileAttachmentID"]?.Value<int?>(),
                Filename = recordToken["Filename"]?.Value<string>(),
                IsFile = recordToken["IsFile"]?.Value<bool?>(),
                IsNotes = recordToken["IsNotes"]?.Value<bool?>(),
                IsPassword = recordToken["IsPassword"]?.Value<bool?>(),
                ItemID = recordToken["ItemID"]?.Value<int?>(),
                ItemValue = recordToken["ItemValue"]?.Value<string>(),
                Slug = recordToken["Slug"]?.Value<string>(),
            }).ToArray();
        }

        /// <summary>
        /// Reads "Records" with the same null rules as ParseFolderSummaries, mapping each element
        /// to a SecretSummary.
        /// </summary>
        public static SecretSummary[] ParseSecretSummaries(JObject jObject)
        {
            if (jObject == null)
            {
                return null;
            }

            var records = jObject["Records"];
            if (records == null)
            {
                return null;
            }

            var records_array = records.Value<JArray>();
            if (records_array == null)
            {
                return null;
            }

            // ExtendedFields becomes an array of (Name, Value) tuples taken from each entry's
            // "Name" and "Value", or null when absent. ResponseCodes is converted with
            // ToObject<string[]> and can then be checked against RestrictedSecretCodes. Date
            // fields are converted with Value<DateTime?>.
            return records_array.Select(recordToken => new SecretSummary()
            {
                Active = recordToken["Active"]?.Value<bool?>(),
                AutoChangeEnabled = recordToken["AutoChangeEnabled"]?.Value<bool?>(),
                CheckedOut = recordToken["CheckedOut"]?.Value<bool?>(),
                CheckOutEnabled = recordToken["CheckOutEnabled"]?.Value<bool?>(),
                CreateDate = recordToken["CreateDate"]?.Value<DateTime?>(),
                DaysUntilExpiration = recordToken["DaysUntilExpiration"]?.Value<int?>(),
                DoubleLockEnabled = recordToken["DoubleLockEnabled"]?.Value<bool?>(),
                ExtendedFields = recordToken["ExtendedFields"]?.Value<JArray>()?.Select(extendedFieldToken => (NameValue: extendedFieldToken["Name"]?.Value<string>(), ValueValue: extendedFieldToken["Value"]?.Value<string>())).ToArray(),
                FolderID = recordToken["FolderID"]?.Value<int?>(),
                HidePassword = recordToken["HidePassword"]?.Value<bool?>(),
                ID = recordToken["ID"]?.Value<int?>(),
                InheritsPermissions = recordToken["InheritsPermissions"]?.Value<bool?>(),
                IsOutOfSync = recordToken["IsOutOfSync"]?.Value<bool?>(),
                IsRestricted = recordToken["IsRestricted"]?.Value<bool?>(),
                LastAccessed = recordToken["LastAccessed"]?.Value<DateTime?>(),
                LastHeartBeatStatus = recordToken["LastHeartBeatStatus"]?.Value<string>(),
                LastPasswordChangeAttempt = recordToken["LastPasswordChangeAttempt"]?.Value<DateTime?>(),
                Name = recordToken["Name"]?.Value<string>(),
                OutOfSyncReason = recordToken["OutOfSyncReason"]?.Value<string>(),
                RequiresApproval = recordToken["RequiresApproval"]?.Value<bool?>(),
                RequiresComment = recordToken["RequiresComment"]?.Value<bool?>(),
                ResponseCodes = recordToken["ResponseCodes"]?.ToObject<string[]>(),
                SecretTemplateID = recordToken["SecretTemplateID"]?.Value<int?>(),
                SecretTemplateName = recordToken["SecretTemplateName"]?.Value<string>(),
                SiteID = recordToken["SiteID"]?.Value<int?>(),
            }).ToArray();
        }

        /// <summary>
        /// The paging fields come from the top level of the object, and Records is filled by
        /// ParseFolderSummaries from the same object. A response without "Records" therefore still
        /// yields a paging object, with Records set to null. Each SortBy entry maps "Attribute" to
        /// FieldValue, "Name" to NameValue and "TextID" to TextIDValue.
        /// </summary>
        public static PagingOfFolderSummary ToPagingOfFolderSummary(JObject jobject)
        {
            if (jobject == null)
            {
                return null;
            }

            return new PagingOfFolderSummary()
            {
                BatchCount = jobject["BatchCount"]?.Value<int?>(),
                CurrentPage = jobject["CurrentPage"]?.Value<int?>(),
                HasNext = jobject["HasNext"]?.Value<bool?>(),
                HasPrev = jobject["HasPrev"]?.Value<bool?>(),
                NextSkip = jobject["NextSkip"]?.Value<int?>(),
                PageCount = jobject["PageCount"]?.Value<int?>(),
                PrevSkip = jobject["PrevSkip"]?.Value<int?>(),
                Records = ParseFolderSummaries(jobject),
                Severity = jobject["Severity"]?.Value<string>(),
                Skip = jobject["Skip"]?.Value<int?>(),
                SortBy = jobject["SortBy"]?.Value<JArray>()?.Select(sortObjectToken => (FieldValue: sortObjectToken["Attribute"]?.Value<string>(), NameValue: sortObjectToken["Name"]?.Value<string>(), TextIDValue: sortObjectToken["TextID"]?.Value<int?>())).ToArray(),
                Success = jobject["Success"]?.Value<bool?>(),
                Take = jobject["Take"]?.Value<int?>(),
                Total = jobject["Total"]?.Value<int?>()
            };
        }

        /// <summary>
        /// Has the same shape as ToPagingOfFolderSummary, except that Records is filled by
        /// ParseSecretSummaries. Paging fields that are missing from the response stay null.
        /// </summary>
        public static PagingOfSecretSummary ToPagingOfSecretSummary(JObject jobject)
        {
            if (jobject == null)
            {
                return null;
            }

            return new PagingOfSecretSummary()
            {
                BatchCount = jobject["BatchCount"]?.Value<int?>(),
                CurrentPage = jobject["CurrentPage"]?.Value<int?>(),
                HasNext = jobject["HasNext"]?.Value<bool?>(),
                HasPrev = jobject["HasPrev"]?.Value<bool?>(),
                NextSkip = jobject["NextSkip"]?.Value<int?>(),
                PageCount = jobject["PageCount"]?.Value<int?>(),
                PrevSkip = jobject["PrevSkip"]?.Value<int?>(),
                Records = ParseSecretSummaries(jobject),
                Severity = jobject["Severity"]?.Value<string>(),
                Skip = jobject["Skip"]?.Value<int?>(),
                SortBy = jobject["SortBy"]?.Value<JArray>()?.Select(sortObjectToken => (FieldValue: sortObjectToken["Attribute"]?.Value<string>(), NameValue: sortObjectToken["Name"]?.Value<string>(), TextIDValue: sortObjectToken["TextID"]?.Value<int?>())).ToArray(),
                Success = jobject["Success"]?.Value<bool?>(),
                Take = jobject["Take"]?.Value<int?>(),
                Total = jobject["Total"]?.Value<int?>()
            };
        }

        /// <summary>
        /// Maps a single secret object field by field. Its nested "Items" array goes through
        /// ParseRestSecretItems, so a secret with no "Items" gets a null Items value, not an empty
        /// one.
        /// </summary>
        public static SecretModel ToSecretModel(JObject jobject)
        {
            if (jobject == null)
            {
                return null;
            }

            return new SecretModel()
            {
                AccessRequestWorkflowMapID = jobject["AccessRequestWorkflowMapID"]?.Value<int?>(),
                Active = jobject["Active"]?.Value<bool?>(),
                AllowOwnersUnrestrictedSshCommands = jobject["AllowOwnersUnrestrictedSshCommands"]?.Value<bool?>(),
                AutoChangeEnabled = jobject["AutoChangeEnabled"]?.Value<bool?>(),
                AutoChangeNextPassword = jobject["AutoChangeNextPassword"]?.Value<string>(),
                CheckedOut = jobject["CheckedOut"]?.Value<bool?>(),
                CheckOutChangePasswordEnabled = jobject["CheckOutChangePasswordEnabled"]?.Value<bool?>(),
                CheckOutEnabled = jobject["CheckOutEnabled"]?.Value<bool?>(),
                CheckOutIntervalMinutes = jobject["CheckOutIntervalMinutes"]?.Value<int?>(),
                CheckOutMinutesRemaining = jobject["CheckOutMinutesRemaining"]?.Value<int?>(),
                CheckOutUserDisplayName = jobject["CheckOutUserDisplayName"]?.Value<string>(),
                CheckOutUserID = jobject["CheckOutUserID"]?.Value<int?>(),
                DoubleLockID = jobject["DoubleLockID"]?.Value<int?>(),
                EnableInheritPermissions = jobject["EnableInheritPermissions"]?.Value<bool?>(),
                EnableInheritSecretPolicy = jobject["EnableInheritSecretPolicy"]?.Value<bool?>(),
                FailedPasswordChangeAttempts = jobject["FailedPasswordChangeAttempts"]?.Value<int?>(),
                FolderID = jobject["FolderID"]?.Value<int?>(),
                ID = jobject["ID"]?.Value<int?>(),
                IsDoubleLock = jobject["IsDoubleLock"]?.Value<bool?>(),
                IsOutOfSync = jobject["IsOutOfSync"]?.Value<bool?>(),
                IsRestricted = jobject["IsRestricted"]?.Value<bool?>(),
                Items = ParseRestSecretItems(jobject),
                LastHeartBeatCheck = jobject["LastHeartBeatCheck"]?.Value<DateTime?>(),
                LastHeartBeatStatus = jobject["LastHeartBeatStatus"]?.Value<string>(),
                LastPasswordChangeAttempt = jobject["LastPasswordChangeAttempt"]?.Value<DateTime?>(),
                LauncherConnectAsSecretID = jobject["LauncherConnectAsSecretID"]?.Value<int?>(),
                Name = jobject["Name"]?.Value<string>(),
                OutOfSyncReason = jobject["OutOfSyncReason"]?.Value<string>(),
                PasswordTypeWebScriptID = jobject["PasswordTypeWebScriptID"]?.Value<int?>(),
                ProxyEnabled = jobject["ProxyEnabled"]?.Value<bool?>(),
                RequiresApprovalForAccess = jobject["RequiresApprovalForAccess"]?.Value<bool?>(),
                RequiresComment = jobject["RequiresComment"]?.Value<bool?>(),
                ResponseCodes = jobject["ResponseCodes"]?.ToObject<string[]>(),
                RestrictSshCommands = jobject["RestrictSshCommands"]?.Value<bool?>(),
                SecretPolicyID = jobject["SecretPolicyID"]?.Value<int?>(),
                SecretTemplateID = jobject["SecretTemplateID"]?.Value<int?>(),
                SecretTemplateName = jobject["SecretTemplateName"]?.Value<string>(),
                SessionRecordingEnabled = jobject["SessionRecordingEnabled"]?.Value<bool?>(),
                SiteID = jobject["SiteID"]?.Value<int?>(),
            };
        }

        /// <summary>
        /// Returns a JObject for a body that is either a JSON object or a JSON array whose first
        /// element is an object; otherwise it returns null. A null response is logged together with
        /// the context and returns null without any attempt to parse.
        /// </summary>
        public static JObject TryParseContent(IRestResponse response, SecretServerAPIContext context)
        {
            if (response == null)
            {
                LogManager.LogDebug($"SecretServerManager.TryParseContent() : Trying to parse null content for context {context}", DebugLevel.Error);
                return null;
            }

            JObject result = null;
            try
            {
                // JObject.Parse throws for invalid JSON and also for valid JSON whose root is not
                // an object, such as an array. Either failure sends control to the fallback below.
                result = JObject.Parse(response.Content);
            }
            catch (Exception)
            {
                // Only the first element of the array is used. "[{...},{...}]" yields the first
                // object; "[]" fails the Count check, and "[1]" fails the "as" cast, so both leave
                // result null.
                var jarray = TryParseJArray(response.Content);
                if (jarray != null && jarray.Count > 0)
                {
                    result = jarray[0] as JObject;
                }

                if (result == null)
                {
                    // The raw response body is written to the log whenever neither the object
                    // parse nor the array fallback produces an object.
                    LogManager.LogDebug("SecretServerManager.TryParseContent() : Failed to parse content " + response.Content, DebugLevel.Error);
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps JArray.Parse so that a body which is not a valid array returns null instead of
        /// throwing out of the catch block in TryParseContent.
        /// </summary>
        private static JArray TryParseJArray(string content)
        {
            try
            {
                return JArray.Parse(content);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
