/*
 * Converts log and history data between forms: DataTable rows into arrays of entity objects,
 * LogEntryEntity into ConnectionLogEntity, and rows or ConnectionLogEntity objects back into
 * LogEntryEntity. The table-based methods share one pattern. A null table gives an empty result,
 * and each row becomes one new entity that fills itself through FromDataRow, in row order. The
 * conversions to LogEntryEntity copy plain members in an object initializer. They then set message
 * type, connection ID and start times only when the source value is not null, so unset values keep
 * whatever LogEntryEntity starts with.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class LogConverterHelper
    {
        /// <summary>
        /// A null table gives an empty array rather than null, so callers can iterate without
        /// checks. A table with no rows also gives an empty array.
        /// </summary>
        public static ConnectionHistoryEntity[] ToConnectionHistoryEntities(DataTable dataTable)
        {
            if (dataTable == null)
                return new ConnectionHistoryEntity[0];

            var list = new List<ConnectionHistoryEntity>();

            DataRowCollection rows = dataTable.Rows;
            // Creates one entity per row, and FromDataRow fills it from that row. The result keeps
            // the row order of the table, so three rows give a three-element array in the same
            // order.
            foreach (DataRow dataRow in rows)
            {
                ConnectionHistoryEntity entity = new ConnectionHistoryEntity();
                entity.FromDataRow(dataRow);
                list.Add(entity);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Same null handling and per-row conversion as ToConnectionHistoryEntities, producing
        /// access request entities.
        /// </summary>
        public static AccessRequestEntity[] ToAccessRequestEntities(DataTable dataTable)
        {
            if (dataTable == null)
                return new AccessRequestEntity[0];

            var list = new List<AccessRequestEntity>();

            foreach (DataRow dataRow in dataTable.Rows)
            {
                AccessRequestEntity entity = new AccessRequestEntity();
                entity.FromDataRow(dataRow);
                list.Add(entity);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Same pattern for attachment history rows: a null table gives an empty array, and every
        /// other table gives one entity per row.
        /// </summary>
        public static AttachmentHistoryEntity[] ToAttachmentHistoryEntities(DataTable dataTable)
        {
            if (dataTable == null)
                return new AttachmentHistoryEntity[0];

            var list = new List<AttachmentHistoryEntity>();

            foreach (DataRow dataRow in dataTable.Rows)
            {
                AttachmentHistoryEntity entity = new AttachmentHistoryEntity();
                entity.FromDataRow(dataRow);
                list.Add(entity);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Same pattern for last-usage rows.
        /// </summary>
        public static ConnectionLastUsageEntity[] ToConnectionLastUsageEntities(DataTable dataTable)
        {
            if (dataTable == null)
                return new ConnectionLastUsageEntity[0];

            var list = new List<ConnectionLastUsageEntity>();

            foreach (DataRow dataRow in dataTable.Rows)
            {
                ConnectionLastUsageEntity entity = new ConnectionLastUsageEntity();
                entity.FromDataRow(dataRow);
                list.Add(entity);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Same pattern for log message rows.
        /// </summary>
        public static LogMessageEntity[] ToLogMessageEntities(DataTable dataTable)
        {
            if (dataTable == null)
                return new LogMessageEntity[0];

            var list = new List<LogMessageEntity>();

            DataRowCollection rows = dataTable.Rows;
            foreach (DataRow dataRow in rows)
            {
                LogMessageEntity entity = new LogMessageEntity();
                entity.FromDataRow(dataRow);
                list.Add(entity);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Same pattern for connection log rows. The overload below builds the same type from
        /// LogEntryEntity objects instead of a table.
        /// </summary>
        public static ConnectionLogEntity[] ToConnectionLogEntities(DataTable dataTable)
        {
            if (dataTable == null)
                return new ConnectionLogEntity[0];

            var list = new List<ConnectionLogEntity>();

            DataRowCollection rows = dataTable.Rows;
            foreach (DataRow dataRow in rows)
            {
                ConnectionLogEntity entity = new ConnectionLogEntity();
                entity.FromDataRow(dataRow);
                list.Add(entity);
            }

            return list.ToArray();
        }

        /// <summary>
        /// A null or empty array gives an empty array. Otherwise each entry is mapped in order
        /// through ToConnectionLogEntity, so the output has the same length as the input.
        /// </summary>
        public static ConnectionLogEntity[] ToConnectionLogEntities(LogEntryEntity[] logEntryEntities)
        {
            if (logEntryEntities.IsNullOrEmpty())
                return new ConnectionLogEntity[0];

            var list = new List<ConnectionLogEntity>();
            foreach (var logEntryEntity in logEntryEntities)
            {
                var item = ToConnectionLogEntity(logEntryEntity);
                list.Add(item);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Maps one LogEntryEntity member by member. MessageType becomes its int value,
        /// SecurityGoup is converted with ToGuid, and the other members are copied as they are.
        /// ActiveTime, Details, DetailsID, AssetElementID and RepositoryName are not copied, so
        /// converting back with ToLogEntryEntity(ConnectionLogEntity) does not restore them.
        /// </summary>
        public static ConnectionLogEntity ToConnectionLogEntity(LogEntryEntity logEntry)
        {
            var connectionLog = new ConnectionLogEntity()
            {
                ID = logEntry.ID,
                Username = logEntry.UserName,
                MachineName = logEntry.MachineName,
                Message = logEntry.Message,
                MessageType = (int)logEntry.MessageType,
                ConnectionName = logEntry.ConnectionName,
                ConnectionID = logEntry.ConnectionID,
                StartDateTime = logEntry.StartDateTime,
                StartDateTimeUTC = logEntry.StartDateTimeUTC,
                EndDateTime = logEntry.EndDateTime,
                EndDateTimeUTC = logEntry.EndDateTimeUTC,
                GroupName = logEntry.GroupName,
                Cost = logEntry.Cost,
                Comment = logEntry.Comment,
                Prompt = logEntry.Prompt,
                Data = logEntry.Data,
                RepositoryID = logEntry.RepositoryID,
                CustomerID = logEntry.CustomerID,
                SecurityGroup = logEntry.SecurityGoup.ToGuid(),
                SupportClose = logEntry.SupportClose,
                OpenMode = logEntry.OpenMode,
                CloseMode = logEntry.CloseMode,
                HostName = logEntry.HostName,
                IsEmbedded = logEntry.IsEmbedded,
                ClosePrompt = logEntry.ClosePrompt,
                Status = logEntry.Status,
                ActivityDuration = logEntry.ActivityDuration,
                LoggedUserName = logEntry.LoggedUserName,
                Application = logEntry.Application,
                Version = logEntry.Version,
                ConnectionTypeName = logEntry.ConnectionTypeName,
                ConnectionUsername = logEntry.ConnectionUserName
            };

            return connectionLog;
        }

        /// <summary>
        /// Builds a LogEntryEntity from a ConnectionLogRow wrapper. Unlike the ConnectionLogEntity
        /// overload, it also copies RepositoryName. SecurityGroup is stored in its string form in
        /// the SecurityGoup member.
        /// </summary>
        private static LogEntryEntity ToLogEntryEntity(ConnectionLogRow connectionLogRow)
        {
            var logEntryEntity = new LogEntryEntity
            {
                ID = connectionLogRow.ID,
                UserName = connectionLogRow.Username,
                MachineName = connectionLogRow.MachineName,
                Message = connectionLogRow.Message,
                ConnectionName = connectionLogRow.ConnectionName,
                ActiveTime = connectionLogRow.ActiveTime,
                EndDateTime = connectionLogRow.EndDateTime,
                EndDateTimeUTC = connectionLogRow.EndDateTimeUTC,
                GroupName = connectionLogRow.GroupName,
                Cost = connectionLogRow.Cost,
                Comment = connectionLogRow.Comment,
                Prompt = connectionLogRow.Prompt,
                Data = connectionLogRow.Data,
                CustomerID = connectionLogRow.CustomerID,
                SecurityGoup = connectionLogRow.SecurityGroup.ToString(),
                SupportClose = connectionLogRow.SupportClose,
                OpenMode = connectionLogRow.OpenMode,
                CloseMode = connectionLogRow.CloseMode,
                HostName = connectionLogRow.HostName,
                IsEmbedded = connectionLogRow.IsEmbedded,
                ClosePrompt = connectionLogRow.ClosePrompt,
                Status = connectionLogRow.Status,
                ActivityDuration = connectionLogRow.ActivityDuration,
                LoggedUserName = connectionLogRow.LoggedUserName,
                Application = connectionLogRow.Application,
                Version = connectionLogRow.Version,
                ConnectionTypeName = connectionLogRow.ConnectionTypeName,
                ConnectionUserName = connectionLogRow.ConnectionUsername,
                Details = connectionLogRow.Details,
                DetailsID = connectionLogRow.DetailsID,
                AssetElementID = connectionLogRow.AssetElementID,
                RepositoryName = connectionLogRow.RepositoryName,
                RepositoryID = connectionLogRow.RepositoryID,
            };

            // These four source values may be null, and each is assigned only when present.
            // MessageType is cast from its number to the ConnectionLogMessage enum, and
            // ConnectionID and StartDateTime are unwrapped by cast.
            if (connectionLogRow.MessageType != null)
            {
                logEntryEntity.MessageType = (ConnectionLogMessage)connectionLogRow.MessageType;
            }

            if (connectionLogRow.ConnectionID != null)
            {
                logEntryEntity.ConnectionID = (Guid)connectionLogRow.ConnectionID;
            }

            if (connectionLogRow.StartDateTime != null)
            {
                logEntryEntity.StartDateTime = (DateTime)connectionLogRow.StartDateTime;
            }

            if (connectionLogRow.StartDateTimeUTC != null)
            {
                logEntryEntity.StartDateTimeUTC = connectionLogRow.StartDateTimeUTC;
            }

            return logEntryEntity;
        }

        /// <summary>
        /// Returns a List rather than an array, and a null table gives an empty list. Each row is
        /// wrapped in a ConnectionLogRow and then mapped through the private ToLogEntryEntity
        /// overload.
        /// </summary>
        public static List<LogEntryEntity> ToLogEntryEntityList(DataTable logEntriesData)
        {
            if (logEntriesData == null)
                return new List<LogEntryEntity>();

            var rows = logEntriesData.Rows;
            var list = new List<LogEntryEntity>();

            foreach (DataRow dataRow in rows)
            {
                var row = new ConnectionLogRow(dataRow);
                var value = ToLogEntryEntity(row);
                list.Add(value);
            }

            return list;
        }

        /// <summary>
        /// Converts a single row rather than a table, and the entity fills itself through
        /// FromDataRow.
        /// </summary>
        public static LoginAttemptEntity ToLoginAttemptEntity(DataRow dataRow)
        {
            LoginAttemptEntity logEntryEntity = new LoginAttemptEntity();
            logEntryEntity.FromDataRow(dataRow);
            return logEntryEntity;
        }

        /// <summary>
        /// Counterpart of the ConnectionLogRow mapping for entities already loaded. It copies the
        /// same members with the same null-guarded assignments, except RepositoryName, which is
        /// left unset. Together with ToConnectionLogEntity, it converts between the two log types
        /// in both directions.
        /// </summary>
        public static LogEntryEntity ToLogEntryEntity(ConnectionLogEntity connectionLogRow)
        {
            var logEntryEntity = new LogEntryEntity
            {
                ID = connectionLogRow.ID,
                UserName = connectionLogRow.Username,
                MachineName = connectionLogRow.MachineName,
                Message = connectionLogRow.Message,
                ConnectionName = connectionLogRow.ConnectionName,
                ActiveTime = connectionLogRow.ActiveTime,
                EndDateTime = connectionLogRow.EndDateTime,
                EndDateTimeUTC = connectionLogRow.EndDateTimeUTC,
                GroupName = connectionLogRow.GroupName,
                Cost = connectionLogRow.Cost,
                Comment = connectionLogRow.Comment,
                Prompt = connectionLogRow.Prompt,
                Data = connectionLogRow.Data,
                CustomerID = connectionLogRow.CustomerID,
                SecurityGoup = connectionLogRow.SecurityGroup.ToString(),
                SupportClose = connectionLogRow.SupportClose,
                OpenMode = connectionLogRow.OpenMode,
                CloseMode = connectionLogRow.CloseMode,
                HostName = connectionLogRow.HostName,
                IsEmbedded = connectionLogRow.IsEmbedded,
                ClosePrompt = connectionLogRow.ClosePrompt,
                Status = connectionLogRow.Status,
                ActivityDuration = connectionLogRow.ActivityDuration,
                LoggedUserName = connectionLogRow.LoggedUserName,
                Application = connectionLogRow.Application,
                Version = connectionLogRow.Version,
                ConnectionTypeName = connectionLogRow.ConnectionTypeName,
                ConnectionUserName = connectionLogRow.ConnectionUsername,
                Details = connectionLogRow.Details,
                DetailsID = connectionLogRow.DetailsID,
                AssetElementID = connectionLogRow.AssetElementID,
                RepositoryID = connectionLogRow.RepositoryID,
            };

            // Only non-null values overwrite the starting values. For example, a log with no
            // ConnectionID leaves ConnectionID of the new entity at whatever LogEntryEntity
            // initializes it to.
            if (connectionLogRow.MessageType != null)
            {
                logEntryEntity.MessageType = (ConnectionLogMessage)connectionLogRow.MessageType;
            }

            if (connectionLogRow.ConnectionID != null)
            {
                logEntryEntity.ConnectionID = (Guid)connectionLogRow.ConnectionID;
            }

            if (connectionLogRow.StartDateTime != null)
            {
                logEntryEntity.StartDateTime = (DateTime)connectionLogRow.StartDateTime;
            }

            if (connectionLogRow.StartDateTimeUTC != null)
            {
                logEntryEntity.StartDateTimeUTC = connectionLogRow.StartDateTimeUTC;
            }

            return logEntryEntity;
        }
    }
}
