/*
 * Part of the connection manager that prepares connections for connecting, saving and loading.
 * Before a connection opens, a one-time password can be joined to its host password. Saving writes
 * one connection or a batch to a data source, logs each outcome and stores embedded data as
 * private attachments, or keeps that data on the connection while the data source is offline.
 * PermissionChanged is set just before a save and cleared right after its result is logged. Reset
 * reloads an engine from a connection array while the static Connection.IsLoading flag is raised.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Extensions;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.ServiceStack;

using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Works on the first connection's HostPassword but resolves and generates the password
        /// through the second argument. Every stopping failure throws
        /// UserCancelConnectionException, after an error message except for plain cancellation.
        /// </summary>
        static void UpdateOTPOnConnection(Connection connection, Connection effection)
        {
            OTPInfo otp;
            OTPResultStatus result;

            var combineMode = connection.OTP.CombineMode;

            // Inherit is swapped for the mode found by OtpHelper, so an inheriting connection
            // still only goes on if that lookup gives Append or Prepend.
            if (combineMode == OTPCombineMode.Inherit)
            {
                combineMode = OtpHelper.GetInheritedOTPCombineMode(connection, isNewEntry: false);
            }

            // Any other mode leaves the host password as it is.
            if (combineMode != OTPCombineMode.Append && combineMode != OTPCombineMode.Prepend)
            {
                return;
            }

            if (!OtpHelper.TryResolveConnectionOTPInfo(effection, out otp, out result))
            {
                // Cancelled and Denied stop the connection; any other failure status returns
                // quietly and the host password is left as it was.
                switch (result)
                {
                    case OTPResultStatus.Cancelled:
                        throw new UserCancelConnectionException();
                    case OTPResultStatus.Denied:
                        UIService.ShowErrorMessage(string.Format(MsgResources.UnableToResolveTheOTPMakeSureYouHaveTheXPermission, BusinessResources.SecurityRoleRight_Execute));
                        throw new UserCancelConnectionException();
                    default:
                        return;
                }
            }

            // Resolution can succeed but still give no info; that is treated as a missing
            // credential entry and stops the connection.
            if (otp == null)
            {
                UIService.ShowErrorMessage(MsgResources.CouldntFindOTPCredentialEntry);
                throw new UserCancelConnectionException();
            }

            string password;

            // On the prompt path, a null or empty entry counts as a cancel.
            if (otp.NeedsPrompt)
            {
                password = UIService.ShowLoginPassword(UIResources.gbOneTimePassword);

                if (string.IsNullOrEmpty(password))
                {
                    throw new UserCancelConnectionException();
                }
            }
            else
            {
                var otpResult = OtpHelper.Generate(otp, effection);

                if (otpResult == null)
                {
                    UIService.ShowErrorMessage(MsgResources.FailedToGenerateTheOneTimePassword);
                    throw new UserCancelConnectionException();
                }

                // Each listed failure status maps to its own message and stops; any other status
                // is taken as success only when a non-empty Code came back.
                switch (otpResult.Status)
                {
                    case OTPResultStatus.KeyInvalid:
                        UIService.ShowErrorMessage(MsgResources.TheKeyIsEitherEmptyOrContainsInvalidCharacters);
                        throw new UserCancelConnectionException();
                    case OTPResultStatus.CodeCouldNotBeGenerated:
                        UIService.ShowErrorMessage(MsgResources.ThereWasAnErrorGeneratingTheCode);
                        throw new UserCancelConnectionException();
                    case OTPResultStatus.Cancelled:
                        throw new UserCancelConnectionException();
                    case OTPResultStatus.SourceNotFound:
                        UIService.ShowErrorMessage(MsgResources.TheOTPAttachedToThisRecordCouldNotBeFound);
                        throw new UserCancelConnectionException();
                    case OTPResultStatus.ClientExecutionFailed:
                        UIService.ShowErrorMessage(MsgResources.ThereWasAnErrorParsingTheOTPData);
                        throw new UserCancelConnectionException();
                    default:
                        if (string.IsNullOrEmpty(otpResult.Code))
                        {
                            UIService.ShowErrorMessage(MsgResources.FailedToGenerateTheOneTimePassword);
                            throw new UserCancelConnectionException();
                        }

                        password = otpResult.Code;
                        break;
                }
            }

            // The join is skipped if the password text already appears anywhere in HostPassword.
            // Example: HostPassword "secret", code "123456", Append gives "secret123456"; a second
            // call with the same code finds it and changes nothing.
            if (!connection.HostPassword.Contains(password))
            {
                connection.HostPassword = combineMode == OTPCombineMode.Append ? connection.HostPassword + password : password + connection.HostPassword;
            }
        }

        /// <summary>
        /// Skipped when backups are not configured, a batch is running or there is no engine.
        /// </summary>
        static void Backup(ConnectionEngine engine)
        {
            if (!BackupManager.IsConfigured || BackupManager.IsInBatch || engine == null)
            {
                return;
            }

            // The root connection goes first in the array, followed by every connection of the
            // engine, along with the engine's entry count.
            var metaConnections = new List<Connection>() { engine.RootConnection };

            metaConnections.AddRange(engine.Connections);

            BackupManager.Backup(engine.DataSource, metaConnections.ToArray(), engine.Stats.EntryCount);
        }

        /// <summary>
        /// A null connection is ignored. A missing data source is logged silently and looked up by
        /// the connection's DataSourceID. The saving event still fires even if that lookup also
        /// finds nothing.
        /// </summary>
        static void SavePermissionAndAttachment(Connection connection, Connection parent, BaseConnectionDataSource dataSource)
        {
            if (connection == null)
            {
                return;
            }

            if (dataSource == null)
            {
                LogManager.LogSilentError(BusinessResources.CouldNotFindTheDataSource, true);
                dataSource = DataSourceManager.FindDataSource(connection.DataSourceID);
            }

            FireConnectionSaving(dataSource, connection);

            if (dataSource == null)
            {
                return;
            }

            // The flag is only true for the length of this save and is reset to false once the
            // result is logged.
            connection.PermissionChanged = SupportPermission(connection, parent);

            var result = SaveConnectionLogResult.Error;

            // A child connection is stored through its parent. A null result is logged as Error,
            // true as Success or SuccessWithPermission, and false as Failure.
            var saveConnectionResult = dataSource.SaveConnection(connection.IsChild ? connection.Parent : connection);
            if (saveConnectionResult != null)
            {
                if (saveConnectionResult.Value)
                {
                    if (CheckIfPermissionChanged(connection, parent))
                    {
                        result = SaveConnectionLogResult.SuccessWithPermission;
                    }
                    else
                    {
                        result = SaveConnectionLogResult.Success;
                    }
                }
                else
                {
                    result = SaveConnectionLogResult.Failure;
                }
            }

            LogSaveConnectionLogResult(result, connection);

            connection.PermissionChanged = false;
        }

        /// <summary>
        /// Returns true only when data was stored as an attachment or parked on the connection for
        /// later. When online and keepOldAttachment is false, the earlier attachment of the same
        /// subtype is deleted before the new one is saved.
        /// </summary>
        static bool SaveEmbeddedDataInfo(Connection connection, EmbeddedDataInfo embeddedDataInfo, BaseConnectionDataSource dataSource, bool keepOldAttachment = false)
        {
            if (connection == null)
            {
                return false;
            }

            if (embeddedDataInfo == null && !connection.HasOfflineEmbeddedDataInfo)
            {
                return false;
            }

            if (dataSource == null)
            {
                LogManager.LogSilentError(BusinessResources.CouldNotFindTheDataSource, true);
                dataSource = DataSourceManager.FindDataSource(connection.DataSourceID);
            }

            if (dataSource == null)
            {
                return false;
            }

            bool isLocalOffline = dataSource.IsOffline;

            // The subtype comes from the passed info first, then from pending offline info, then
            // falls back to an empty string.
            var subType = (embeddedDataInfo?.SubType) ?? (connection.HasOfflineEmbeddedDataInfo ? connection.OfflineEmbeddedDataInfo.SubType : null) ?? string.Empty;

            if (!keepOldAttachment && !isLocalOffline)
            {
                var lastAttachment = AttachmentManager.GetEmbeddedAttachment(dataSource.Engine, connection.ID.ToString(), subType);

                if (lastAttachment != null)
                {
                    dataSource.Attachment.DeleteAttachment(lastAttachment);
                }
            }

            // Built with the same connection ID and subtype that the lookup above uses.
            var attachment = new AttachmentItem
            {
                IsPrivate = true,
                PrivateSubType = subType,
                ConnectionID = connection.ID
            };

            GroupConnectionTypeManager.EnsureNonVirtualGroup(connection);

            // Back online with nothing new passed in, the pending offline data is uploaded and
            // cleared. If new data is passed, this branch is skipped and the pending data is
            // dropped at the end.
            if (!isLocalOffline && connection.HasOfflineEmbeddedDataInfo)
            {
                if (embeddedDataInfo == null)
                {
                    attachment.Filename = Path.GetFileName(connection.OfflineEmbeddedDataInfo.Path);
                    attachment.Size = connection.OfflineEmbeddedDataInfo.Data?.Length ?? 0;

                    dataSource.Attachment.SaveAttachment(attachment, connection.OfflineEmbeddedDataInfo.Path, connection.OfflineEmbeddedDataInfo.Data);
                    connection.OfflineEmbeddedDataInfo = null;

                    return true;
                }
            }

            if (embeddedDataInfo == null)
            {
                return false;
            }

            // While offline, the data is kept on the connection instead of being uploaded, read
            // from disk when it was not supplied. This expects OfflineEmbeddedDataInfo to already
            // exist. Document filename and size are updated so they show the parked data.
            if (isLocalOffline)
            {
                connection.OfflineEmbeddedDataInfo.Path = embeddedDataInfo.Path;
                connection.OfflineEmbeddedDataInfo.SubType = subType;
                connection.OfflineEmbeddedDataInfo.Data = embeddedDataInfo.Data ?? File.ReadAllBytes(embeddedDataInfo.Path);
                connection.Document.Filename = Path.GetFileName(embeddedDataInfo.Path);
                connection.Document.Size = connection.OfflineEmbeddedDataInfo.Data.Length;

                return true;
            }

            long size;

            // In-memory data without a path is saved under an empty filename, and
            // Document.Filename is left unchanged. With a path, the file is saved from disk and
            // its size is reported back by SaveAttachment.
            if (string.IsNullOrEmpty(embeddedDataInfo.Path) && embeddedDataInfo.Data != null)
            {
                attachment.Filename = string.Empty;
                dataSource.Attachment.SaveAttachment(attachment, string.Empty, embeddedDataInfo.Data);
                connection.Document.Size = embeddedDataInfo.Data.Length;
            }
            else
            {
                attachment.Filename = Path.GetFileName(embeddedDataInfo.Path);
                dataSource.Attachment.SaveAttachment(attachment, embeddedDataInfo.Path, out size);
                connection.Document.Size = size;
                connection.Document.Filename = attachment.Filename;
            }

            // Clears any pending offline data, including data that was replaced by the new upload.
            connection.OfflineEmbeddedDataInfo = null;

            return true;
        }

        /// <summary>
        /// Batch form of the single save: null entries are skipped, every connection goes to the
        /// data source in one call, and then each result is logged and its embedded data is saved.
        /// </summary>
        static void SaveConnections(List<Connection> connections, BaseConnectionDataSource dataSource)
        {
            // Fire Connection Saving event
            var cons = new List<Connection>();

            foreach (var connection in connections)
            {
                if (connection == null)
                {
                    continue;
                }

                // Once found, the data source is reused for the remaining connections. When none
                // is passed, all of them go to the data source of the first non-null connection.
                if (dataSource == null)
                {
                    LogManager.LogSilentError(BusinessResources.CouldNotFindTheDataSource, true);
                    dataSource = DataSourceManager.FindDataSource(connection.DataSourceID);
                }

                FireConnectionSaving(dataSource, connection);

                if (dataSource == null)
                {
                    // Returning here saves nothing, not even connections already collected.
                    return;
                }

                connection.PermissionChanged = SupportPermission(connection, null);

                cons.Add(connection);
            }

            dataSource.SaveConnections(cons.ToArray());

            // Results are read back as (connection, success) pairs. Unlike the single save, there
            // is no Error outcome.
            foreach (var connection in dataSource.ConnectionsResult)
            {
                SaveConnectionLogResult result;

                if (connection.Item2)
                {
                    if (CheckIfPermissionChanged(connection.Item1, null))
                    {
                        result = SaveConnectionLogResult.SuccessWithPermission;
                    }
                    else
                    {
                        result = SaveConnectionLogResult.Success;
                    }
                }
                else
                {
                    result = SaveConnectionLogResult.Failure;
                }

                LogSaveConnectionLogResult(result, connection.Item1);

                connection.Item1.PermissionChanged = false;

                // Runs for failed saves too, and its return value is ignored.
                SaveEmbeddedDataInfo(connection.Item1, connection.Item1.EmbeddedDataInfo, dataSource);
            }
        }

        /// <summary>
        /// The engine is always reset first. When the none repository is current, nothing is loaded
        /// after that. IsLoading is cleared in the finally block even if loading throws.
        /// </summary>
        static void Reset(ConnectionEngine engine, Connection[] connections)
        {
            if (engine != null)
            {
                engine.Reset(true, true, false);
            }

            if (RepositoryManager.IsNoneRepositoryCurrent)
            {
                return;
            }

            try
            {
                Connection.IsLoading = true;

                // A null result from template normalisation becomes an empty array, so the clears
                // below still run.
                connections = NormalizeTemplates(engine, connections);

                if (connections == null)
                {
                    connections = new Connection[0];
                }

                OfflineManager.Clear(engine);

                SyncTypeManager.Clear();

                foreach (var connection in connections)
                {
                    // Null entries and entries whose cache action was cancelled are not loaded.
                    if (connection == null || connection.IntelligentCacheAction == IntelligentCacheAction.Canceled)
                    {
                        continue;
                    }

                    MigrationConnectionManager.MigrateConnection(engine, connection);

                    connection.Initialize();

                    // The root entry becomes the engine's root and is merged with offline data
                    // instead of being added as an ordinary entry. With no engine, it is simply
                    // skipped.
                    if (connection.ConnectionType == ConnectionType.Root)
                    {
                        if (engine != null)
                        {
                            engine.RootConnection = connection;
                            OfflineManager.Merge(engine, connection);
                        }

                        continue;
                    }

                    // An expired entry only gets the expired status if it still has the default
                    // status, so a custom status is kept.
                    if (connection.IsExpired)
                    {
                        if (ConnectionStatusManager.IsDefault(connection))
                        {
                            connection.Status = ConnectionStatusManager.ConnectionStatusExpiredID;
                        }
                    }

                    if (string.IsNullOrEmpty(connection.CreatedBy))
                    {
                        connection.CreatedBy = UIResources.lblUnknown;
                    }

                    // Shared templates go to TemplateManager and are not added to the engine.
                    if (connection.SharedTemplate)
                    {
                        TemplateManager.AddTemplate(connection);
                    }
                    else
                    {
                        // With several groups, the flag is true only when the first group is
                        // GroupMain; one group or none always passes true. Example: Groups
                        // ["A","B"] with GroupMain "B" passes false.
                        if (connection.Groups.Length > 1)
                        {
                            var groupID = connection.Groups[0];
                            AddInternal(engine, connection, connection.GroupMain == groupID);
                        }
                        else
                        {
                            AddInternal(engine, connection, true);
                        }
                    }
                }

                if (engine != null)
                {
                    // Runs after the loop, so the engine has a root even when the array held none.
                    engine.EnsureRootConnectionExists();
                }
            }
            finally
            {
                Connection.IsLoading = false;
            }
        }
    }
}
