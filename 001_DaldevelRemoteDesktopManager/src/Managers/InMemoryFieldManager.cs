/*
 * Keeps credential field values in one static dictionary keyed by Guid and shared by every caller.
 * SetupInMemoryFields asks the connection's credential type which fields it needs, and prompts the
 * user when any of those keys is not yet stored. Accepted answers are written back through
 * AddInMemoryField. Lookups by string id parse it into a Guid first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Business.CredentialResolver;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class InMemoryFieldManager
    {
        public const string BITWARDEN_PASSWORD_ID = "19E59406-7A1E-470D-9835-5D483A36403F";
        public const string BOX_NET_PASSWORD_ID = "A04807EB-49D6-49AC-889F-39A674A37FD7";
        public const string CENTRIFY_PASSWORD_ID = "19E59406-7A1E-470D-9835-5D483A36403F";
        public const string CYBER_ARK_PASSWORD_ID = "173C3386-DE19-4CF1-A639-84E46704D486";
        public const string DASHLANE_PASSWORD_ID = "BF4346DD-1CB0-4BFF-8431-464C1FCE8C77";
        public const string KEE_PASS_PASSWORD_ID = "40008233-13D5-4056-8B25-DF1F1CC26ACA";
        public const string KEEPER_PASSWORD_ID = "41D31EB8-13C0-410F-924F-7393B4EBA9D8";
        public const string LAST_PASS_PASSWORD_ID = "6A16F427-ED14-4008-84F1-F8FE0E5F95E5";
        public const string MY_PERSONAL_CREDENTIALS_DOMAIN_ID = "2A0454C6-7126-4EA2-AEC2-386515357C6E";
        public const string MY_PERSONAL_CREDENTIALS_PASSWORD_ID = "96827B82-93F5-409D-8A6B-67774F8D6060";
        public const string MY_PERSONAL_CREDENTIALS_USERNAME_ID = "F57DBE6B-3A29-4702-B366-FE54C47D0F9E";
        public const string MY_PRIVILEGED_ACCOUNT_DOMAIN_ID = "9ACF2264-2E85-495B-84CB-7224F662AA87";
        public const string MY_PRIVILEGED_ACCOUNT_PASSWORD_ID = "EC9474F7-8FDE-40F3-B0A9-EE90E7353267";
        public const string MY_PRIVILEGED_ACCOUNT_USERNAME_ID = "533AEDDE-EC69-4D5C-89C3-C7D39771C571";
        public const string ONE_PASSWORD_PASSWORD_ID = "CD1047AF-3306-4A9D-9FA3-04259F0AC6CE";
        public const string PASS_PORTAL_PASSWORD_ID = "15F90423-BA46-4BB5-A32C-6194032E8CB7";
        public const string PASSWORD_STATE_PASSWORD_ID = "9DFDE967-4A88-4BF1-A8B6-6F00F1AE7619";
        public const string PLEASANT_PASSWORD_PASSWORD_ID = "EC9DA669-F2A4-47BC-93A8-58F306F49DB8";
        public const string SECRET_SERVER_PASSWORD_ID = "3C58FCA4-B11D-4865-8F2F-B2B3AF036BB9";

        /// <summary>
        /// Static with a public setter, so assigning a new dictionary discards every stored value.
        /// </summary>
        public static Dictionary<Guid, InMemoryCredentialField> Fields { get; set; } = new Dictionary<Guid, InMemoryCredentialField>();

        public static void AddInMemoryField(Guid id, string name, System.Security.SecureString value, bool isSensitive)
        {
             // Indexer assignment, so a second call with the same id replaces the earlier field
             // instead of throwing.
             Fields[id] = new InMemoryCredentialField(name, value, isSensitive);
        }

        public static void ClearInMemoryField(System.String id)
        {
            // A string that is not a GUID throws here. An absent id is ignored, because Remove
            // just returns false.
            Fields.Remove(new Guid(id));
        }

        public static System.String GetInMemoryFieldValue(System.String id)
        {
            // A missing id gives null rather than an exception, so callers must check for null.
            if (!Fields.TryGetValue(new Guid(id), out var inMemoryField))
            {
                return null;
            }

            return StringUtils.FromSecureString(inMemoryField.Value);
        }


        public static System.Boolean InMemoryFieldExists(System.String id)
        {
            // Two resolver constants are redirected. The vault provider id checks the
            // BITWARDEN_PASSWORD_ID entry, and the personal logins id checks the personal
            // credentials password entry. Any other id is parsed and checked as given.
            switch (id)
            {
                case VAULTPROVIDER_PASSWORD_ID:
                {
                    return Fields.TryGetValue(new Guid(BITWARDEN_PASSWORD_ID), out var result);
                }

                case PERSONAL_LOGINS_PASSWORD_ID:
                {
                    return Fields.TryGetValue(new Guid(MY_PERSONAL_CREDENTIALS_PASSWORD_ID), out var result);
                }

                default:
                {
                    return Fields.TryGetValue(new Guid(id), out var result);
                }
            }
        }

        public static bool SetupInMemoryFields(Connection connection, CredentialResolver? resolver = null)
        {
            CredentialsConnection? credentialConnection = connection?.Credentials;
            if (credentialConnection is null)
            {
                return false;
            }

            var connectionCredentialType = CredentialTypeManager.Find(credentialConnection.CredentialType, credentialConnection.ConnectionSubType);
            // If no credential type matches the type and subtype, or it yields no in-memory
            // credentials, the method returns false without prompting.
            var connectionCredentialInMemoryFields = connectionCredentialType?.CreateInMemoryCredentials(resolver, connection);
            if (connectionCredentialInMemoryFields is null)
            {
                return false;
            }

            // The user is prompted only when a required key is missing; an empty field set passes
            // All and returns true. Example: with keys A and B required and only A stored, one
            // prompt appears.
            if (!connectionCredentialInMemoryFields.Fields.All(x => Fields.TryGetValue(x.Key, out _)))
            {
                return PromptForFields(connectionCredentialInMemoryFields);
            }

            return true;
        }

        private static bool PromptForFields(BaseInMemoryCredentials inMemoryCredentialsFieldCollection)
        {
            var answer = Kernel.UIService.PromptInMemoryFields(inMemoryCredentialsFieldCollection);
            // Only a non-null answer whose Result is Yes stores anything. Otherwise the method
            // returns false and the dictionary is unchanged.
            if (answer is {Result: System.Windows.Forms.DialogResult.Yes})
            {
                // Every returned field is written, so answers overwrite values already stored
                // under the same keys.
                foreach (var field in answer.Fields)
                {
                    AddInMemoryField(field.Key, field.Value.Name, field.Value.Value, field.Value.IsSensitive);
                }

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
