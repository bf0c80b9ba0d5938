/*
 * Builds and reads the text used to export, paste and import connections, and reports the outcome
 * of an import or paste. Export content and individual passwords are encrypted with a master key.
 * When the key is empty, both are left in clear text. Unprotect asks the user for a key on the UI
 * thread, through ThreadManager.Invoke, and retries on failure. For CSV export, connections are
 * written into a CsvRow, and CSV columns are pruned or realigned by header name. AddConnection
 * uses GetRelatedConnection to append clones of the credential entries a connection refers to, so
 * they are exported alongside it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Helpers;
using Daldevel.RemoteDesktopManager.Managers.Migrate;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services.ServiceStack;
using Daldevel.Resources;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ImportExportManager
    {
        /// <summary>
        /// Builds one line for the added count and one line for each of the skipped, overwritten
        /// and ignored counts that is nonzero, then shows them together in a single message.
        /// </summary>
        public static void ShowImportStatus(ImportResult result, ImportMode importMode)
        {
            if (result == null)
                return;

            // When the result carries no notifications, nothing is shown, whatever the other
            // counters hold.
            if (result.NotificationCount == 0)
                return;

            string message = string.Empty;

            // Any other import mode leaves the verb empty, and the first line is formatted with an
            // empty string.
            switch (importMode)
            {
                case ImportMode.Paste:
                    message = MsgResources.Pasted;
                    break;
                case ImportMode.Import:
                    message = MsgResources.Imported;
                    break;
            }

            // For example, AddCount 3 in Paste mode formats XConnectionsWereY with 3 and the
            // Pasted text.
            message = String.Format(MsgResources.XConnectionsWereY, result.AddCount, message) + Environment.NewLine;

            if (result.SkipCount != 0)
            {
                message = message + string.Format(MsgResources.XWereSkipped,
                                result.SkipCount) + Environment.NewLine;
            }

            if (result.OverwriteCount != 0)
            {
                message = message + string.Format(MsgResources.XWereOverwrites,
                                result.OverwriteCount) + Environment.NewLine;
            }

            if (result.IgnoreCount != 0)
            {
                message = message + string.Format(MsgResources.XWereIgnored,
                                result.IgnoreCount) + Environment.NewLine;
            }

            Managers.MessageManager.Show(message);
        }

        /// <summary>
        /// The export text protected with the master key; with no key it stays as it is.
        /// </summary>
        private static string Encrypt(SecureString masterKey, string content, RDMExportVersion version)
        {
            if (StringUtils.IsNullOrEmpty(masterKey))
                return content;

            return ImportExportHelper.Protect(content, StringUtils.FromSecureString(masterKey), version);
        }

        /// <summary>
        /// Asks the user for the master key of the file; null when the prompt is cancelled.
        /// </summary>
        private static string AskForPassword(bool confirm)
        {
            return Kernel.UIService.ShowLoginPassword(UIResources.lblMasterKey);
        }

        public static string Unprotect(string content, string masterKey)
        {
            if (!string.IsNullOrEmpty(content))
            {
                // XML or JSON content is not protected and is returned as is, and so is content
                // with no separator past its first character (a separator at index 0 counts as
                // absent). Null or empty content skips this check and goes on to decryption.
                if (SerializationManager.IsXml(content) || JsonImportManager.IsJson(content) || content.IndexOf(FileTokens.Separator, StringComparison.Ordinal) <= 0)
                {
                    return content;
                }
            }

            // Allows at most 30 attempts. Each failure clears the key, so the next pass prompts
            // the user again.
            for (int i = 0; i < 30; i++)
            {
                try
                {
                    // A key passed in by the caller is tried first without prompting.
                    if (string.IsNullOrEmpty(masterKey))
                    {
                        // The delegate assigns the captured local masterKey, and that value is
                        // checked after Invoke returns.
                        Action delegateAction = delegate
                        {
                            UiUtils.ShowRemoteApp = false;

                            masterKey = AskForPassword(false);
                        };

                        ThreadManager.Invoke(delegateAction);

                        // A cancelled or empty prompt ends the whole loop at once with null rather
                        // than retrying.
                        if (string.IsNullOrEmpty(masterKey))
                        {
                            LogManager.LogDebug(MsgResources.ImportUnprotectmasterKeyisEmpty, DebugLevel.Info);

                            return null;
                        }
                    }

                    var result = ImportExportHelper.Unprotect(content, masterKey);

                    // A non-success result is turned into an exception so that it follows the same
                    // error path as a crypto failure.
                    if (result.Result != ConnectResult.Success)
                    {
                        throw new Exception(MsgResources.CouldNotUnprotectContentUsingMasterKey);
                    }

                    return result.Data;
                }
                catch (Exception ex)
                {
                    // Clearing the key forces a new prompt on the next pass, after the error
                    // message is shown.
                    masterKey = null;
                    MessageManager.ShowError(string.Format(MsgResources.TheEnteredMasterkeyIsInvalid, "\n\n" + ex.Message));
                    LogManager.LogDebug(ex);
                }
            }

            // Reached only after 30 failed attempts.
            return null;
        }

        /// <summary>
        /// A null array gives null; otherwise the array is serialized as a whole.
        /// </summary>
        public static string WriteConnectionsToString(Connection[] connections)
        {
            if (connections != null)
            {
                return SerializationManager.SaveObjectToString(connections);
            }

            return null;
        }

        /// <summary>
        /// A null connection gives null; otherwise the single connection is serialized.
        /// </summary>
        public static string WriteConnectionToString(Connection connection)
        {
            if (connection != null)
            {
                return SerializationManager.SaveObjectToString(connection);
            }

            return null;
        }

        /// <summary>
        /// An empty protecting password leaves the password in clear text. A crypto failure in
        /// either branch is logged and rethrown.
        /// </summary>
        private static string EncryptPassword(SecureString password, string clearPassword, RDMExportVersion exportVersion)
        {
            if (StringUtils.IsNullOrEmpty(password))
                return clearPassword;

            string passwordText = StringUtils.FromSecureString(password);
            byte[] key;

            // If the password text decodes as Base64, the decoded bytes are used as a raw key. If
            // decoding throws, the key stays null and the text is treated as a password.
            try
            {
                key = Cryptography.Utils.DecodeFromBase64(passwordText);
            }
            catch (Exception)
            {
                key = null;
            }

            // For the v8_2 format, a decoded key encrypts directly; otherwise the password text is
            // used with 5000 iterations. Both paths produce the v2 cipher text layout.
            if (exportVersion == RDMExportVersion.Version_v8_2)
            {
                try
                {
                    if (key != null)
                        return Cryptography.Managed.EncryptWithKeyAsBase64String(clearPassword, key, Cryptography.CipherTextVersion.v2);

                    return Cryptography.Managed.EncryptWithPasswordAsBase64String(clearPassword, passwordText, 5000, Cryptography.CipherTextVersion.v2);
                }
                catch (Cryptography.DaldevelCryptoException ex)
                {
                    LogManager.LogDebug(ex);
                    throw;
                }
            }
            else
            {
                // Every other format ignores any decoded key. It derives a 32-byte key from the
                // UTF-8 bytes of the password with a null salt and 5000 iterations.
                try
                {
                    byte[] derivedKey = Cryptography.Managed.DeriveKey(Encoding.UTF8.GetBytes(passwordText), null, 5000, 32);
                    return Cryptography.Managed.EncryptWithKeyAsBase64String(clearPassword, derivedKey);
                }
                catch (Cryptography.DaldevelCryptoException ex)
                {
                    LogManager.LogDebug(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Adds the row to the CSV before its values are set, then fills the type, submode, group,
        /// name, description, meta information and assigned credential columns.
        /// </summary>
        private static void WriteConnectionToCSVData(Connection connection, CsvRow newRow, Csv csv)
        {
            csv.AddRow(newRow);
            newRow.SetValue((int)CsvColumn.CT_GroupType, ConnectionTypeManager.GetTypeName(connection));
            newRow.SetValue((int)CsvColumn.CT_SessionType, connection.SubMode.ToString(CultureInfo.InvariantCulture));
            newRow.SetValue((int)CsvColumn.CT_Group, connection.Group);
            newRow.SetValue((int)CsvColumn.CT_SessionName, connection.Name);


            // Group entries get neither a subtype nor a URI. Credential entries get a subtype but
            // no URI.
            if (!ConnectionDefinitionManager.IsGroupType(connection))
            {
                newRow.SetValue((int)CsvColumn.CT_SessionSubType, connection.ConnectionSubType);

                // The open URI always goes into the last position of the row, whatever header that
                // column carries.
                if (!ConnectionDefinitionManager.IsCredentialType(connection))
                    newRow.SetValue(newRow.Values.Length - 1, ProtocolHandlerManager.GenerateUri(connection, ProtocolHandlerAction.Open));
            }

            // Text descriptions are URL-encoded, RTF descriptions are reduced to plain text, and
            // URL descriptions use the formatted URL. Any other mode leaves the column unset.
            switch (connection.DescriptionMode)
            {
                case DescriptionMode.Text:
                    newRow.SetValue((int)CsvColumn.CT_SessionDescription, HtmlUtils.UrlEncode(connection.Description));
                    break;
                case DescriptionMode.RTF:
                    var descriptionValue = RtfHelper.ToText(connection.DescriptionRtf);
                    newRow.SetValue((int)CsvColumn.CT_SessionDescription, descriptionValue);
                    break;
                case DescriptionMode.Url:
                    newRow.SetValue((int)CsvColumn.CT_SessionDescription, connection.DescriptionUrlFormatted);
                    break;
            }
            newRow.SetValue((int)CsvColumn.CT_MetaInformation_Keyword, connection.MetaInformation.Keywords);
            // The expiration is formatted with the application date format, and is empty when
            // there is no expiration.
            newRow.SetValue((int)CsvColumn.CT_MetaInformation_Expiration, connection.MetaInformation.Expiration != null ? connection.MetaInformation.Expiration.GetValueOrDefault().ToString(FormatManager.GetDateFormat()) : string.Empty);
            // The assigned credential column holds the parent's name, or is empty when the
            // connection has no parent.
            newRow.SetValue((int)CsvColumn.CT_AssignedCredential, connection.Parent != null ? connection.Parent.Name : string.Empty);
        }

        /// <summary>
        /// Removes from the current header list each name that also appears in the filter. Remove
        /// drops only the first occurrence of a name. A null filter changes nothing.
        /// </summary>
        private static void RemoveCsvUnusedRules(IEnumerable<string> filteredHeader, List<string> currentCsvHeader)
        {
            filteredHeader?.ForEach(header =>
            {
                if (currentCsvHeader.Contains(header))
                {
                    currentCsvHeader.Remove(header);
                }
            });
        }

        /// <summary>
        /// Resolves a connection ID through the data source engine and appends a clone to the list.
        /// An empty ID, or an ID that is not found, adds nothing.
        /// </summary>
        private static void GetRelatedConnection(string connectionId, List<Connection> connectionsList)
        {
            if (string.IsNullOrEmpty(connectionId))
                return;

            var connection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionId);

            // The duplicate check compares by instance against the found connection itself.
            if (connection != null && !connectionsList.Exists(item => item == connection))
            {
                connectionsList.Add(connection.Clone(true, true));
            }
        }

        /// <summary>
        /// Pulls in the entries referenced by five credential IDs: the connection's own, the RDP
        /// gateway, data entry, tools and run-as. It then adds the VPN existing-session entry.
        /// </summary>
        private static void AddConnection(Connection connection, List<Connection> connections, bool isRootLocal)
        {
            GetRelatedConnection(connection.CredentialConnectionID, connections);
            GetRelatedConnection(connection.RDP.GatewayCredentialConnectionID, connections);
            GetRelatedConnection(connection.DataEntry.CredentialConnectionID, connections);
            GetRelatedConnection(connection.Tools.CredentialConnectionID, connections);
            GetRelatedConnection(connection.RunAsConnection.CredentialConnectionID, connections);

            string connectionID = connection.VPN.ExistingSessionID;

            if (string.IsNullOrEmpty(connectionID))
                return;

            var credential = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);

            // Stops when the VPN entry cannot be found or that same instance is already in the
            // list.
            if (credential == null || connections.Exists(item => item == credential))
                return;

            var credentialClone = credential.Clone(true, true);
            connections.Add(credentialClone);

            // When the root is not local, the added clone and its direct children lose their
            // credentials and password history before export.
            if (!isRootLocal)
            {
                CleanCredential(credentialClone);
            }

            // Follows the credential reference of the found VPN entry one level further.
            // GetRelatedConnection adds that clone without cleaning it.
            GetRelatedConnection(credential.CredentialConnectionID, connections);
        }

        /// <summary>
        /// Clears credentials and password history on the connection and its direct children only.
        /// Deeper descendants are not visited.
        /// </summary>
        private static void CleanCredential(Connection connection)
        {
            connection.ClearCredential();
            connection.ClearPasswordHistory();

            var childs = connection.Children;

            for (var i = 0; i < childs.Length; i++)
            {
                var clearedChild = childs[i];
                clearedChild.ClearCredential();
                clearedChild.ClearPasswordHistory();
            }
        }

        /// <summary>
        /// Copies each value to the column whose name matches the header at the same position.
        /// Headers missing from the current columns are skipped, and so are headers beyond the end
        /// of the values. For example, headers A,B with columns X,B and values 1,2 set column 1 to
        /// 2.
        /// </summary>
        private static void ShiftCsvDataOnSubMode(string[] headerItems, List<string> currentCsvCloumns, string[] values, CsvRow newRow)
        {
            if (headerItems == null)
                return;

            for (int i = 0; i < headerItems.Length; i++)
            {
                // IndexOf picks the first matching column name.
                var index = currentCsvCloumns.IndexOf(headerItems[i]);

                if (index == -1)
                    continue;

                if (values.Length > i)
                {
                    newRow.SetValue(index, values[i]);
                }
            }
        }
    }
}
