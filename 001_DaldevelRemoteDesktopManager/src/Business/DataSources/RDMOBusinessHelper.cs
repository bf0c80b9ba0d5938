/*
 * Static helpers that turn business objects into stored or display forms: a connection's metadata
 * becomes a serialized string minus one namespace attribute, a connection log record becomes a log
 * entry with nullable fields filled with defaults, and a group entity becomes an RDMOGroupInfo.
 * The methods share no state and need no call order.
 */
using System;
using System.Collections.Generic;

using Daldevel.RemoteDesktopManager.Business.Utils;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public static class RDMOBusinessHelper
	{
		/// <summary>
		/// Removal is a literal text match, so a namespace written with other quoting or spacing
		/// stays in the output.
		/// </summary>
		public const string DALDEVEL_NAMESPACE = "xmlns=\"http://daldevel.net/\"";

		/// <summary>
		/// Clean metadata ready to store part
		/// Remove xmlns for example
		/// </summary>
		public static string GetMetaDataString(Business.Connection connection)
		{
            if (connection == null)
            {
                return null;
            }

			// A null from the serializer becomes an empty string before Replace, so the method
			// returns null only when the connection itself is null.
			return StringUtils.NullToEmpty(SerializationManager.SaveObjectToString(connection.ToMetaData())).Replace(DALDEVEL_NAMESPACE, string.Empty);
		}

        public static LogEntryEntity ToLogEntryEntity(ConnectionLogEntity connectionLog)
        {
            if (connectionLog == null)
            {
                return null;
            }

            // Missing values become defaults: no ConnectionID gives 0, no MessageType gives the
            // enum value 0, and no StartDateTime gives DateTime.MinValue, while EndDateTime is
            // copied without defaulting.
            return new LogEntryEntity()
            {
                Prompt = connectionLog.Prompt,
                Data = connectionLog.Data,
                ID = connectionLog.ID,
                ConnectionID = connectionLog.ConnectionID.GetValueOrDefault(),
                MessageType = (ConnectionLogMessage)connectionLog.MessageType.GetValueOrDefault(),
                OpenMode = connectionLog.OpenMode,
                CloseMode = connectionLog.CloseMode,
                Cost = connectionLog.Cost,
                StartDateTime = connectionLog.StartDateTime.GetValueOrDefault(),
                EndDateTime = connectionLog.EndDateTime,
                SupportClose = connectionLog.SupportClose,
                IsEmbedded = connectionLog.IsEmbedded,
                MachineName = connectionLog.MachineName,
                Message = connectionLog.Message,
                ConnectionName = connectionLog.ConnectionName,
                ConnectionTypeName = connectionLog.ConnectionTypeName,
                GroupName = connectionLog.GroupName,
                HostName = connectionLog.HostName,
                TicketNumber = connectionLog.TicketNumber,
                ActivityDuration = connectionLog.ActivityDuration,
                Comment = connectionLog.Comment,
                ClosePrompt = connectionLog.ClosePrompt,
                Status = connectionLog.Status,
            };
        }

        /// <summary>
        /// Unlike the other helpers there is no null check, so a null entity throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static RDMOGroupInfo ToRDMGroupInfo(this GroupInfoEntity entity)
        {
            return new RDMOGroupInfo()
            {
                ID = entity.ID,
                Name = entity.Name,
                Description = entity.Description
            };
        }
	}
}
