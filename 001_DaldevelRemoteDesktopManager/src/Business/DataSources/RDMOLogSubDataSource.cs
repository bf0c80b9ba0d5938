/*
 * Sends connection logs, administration audit entries and version-history requests to a remote web
 * client, and reads them back, through the parent connection data source. Most members first
 * return a neutral value when OfflineManager reports offline, then run the client call inside the
 * parent's HandleWebException and unwrap the Data of the reply envelope, giving null when the
 * envelope is null. Every InsertLog overload builds a LogEntryEntity and sends it through
 * InsertLogEntry. InsertLogEntry, like UpdateLog, does nothing unless IsSupported, which mirrors
 * DataSourceAllowConnectionLogs. GetLog turns an XML payload into a DataTable and moves its times
 * to UTC before converting it into log entities.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Interfaces;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public class RDMOLogSubDataSource : DatabaseLogSubDataSource
	{
		/// <summary>
		/// XmlSerializer skips this flag, so it is neither written nor restored with serialized
		/// settings. It alone decides IsSupported, which gates every write through InsertLogEntry
		/// and UpdateLog.
		/// </summary>
		[XmlIgnore]
		public bool DataSourceAllowConnectionLogs { get; set; }

		/// <summary>
		/// Capability flags for callers: deleting log entries and listing opened connections across
		/// all vaults are reported unsupported, while version history and its deletion are reported
		/// supported.
		/// </summary>
		public override bool IsDeleteLogSupported
		{
			get
			{
				return false;
			}
		}

		public override bool IsGetOpenedConnectionsFromAllVaultsSupported
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Only writes consult this; the read methods below query the server whatever the flag is.
		/// </summary>
		public override bool IsSupported
		{
			get
			{
				return this.DataSourceAllowConnectionLogs;
			}
		}

		public override bool IsVersionHistoryDeleteSupported
		{
			get
			{
				return true;
			}
		}

		public override bool IsVersionHistorySupported
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The as cast yields null when Parent is not an RDMOConnectionDataSource, and every member
		/// that dereferences DataSource would then throw NullReferenceException.
		/// </summary>
		protected RDMOConnectionDataSource DataSource
		{
			get
			{
				return this.Parent as RDMOConnectionDataSource;
			}
		}

		public RDMOLogSubDataSource()
		{
		}

		/// <summary>
		/// Returns true only when a reply comes back and its Result is Success. Offline or a null
		/// reply both give false, so callers cannot tell them apart.
		/// </summary>
		public override bool DeleteHistory(DeleteHistoryFilter filter)
		{
			if (OfflineManager.IsOffline)
			{
				return false;
			}
			SaveInfoEntity saveInfoEntity = DataSource.HandleWebException<SaveInfoEntity>(() => DataSource.Client.DeleteHistory(filter.ConnectionID, filter.HistoryID, filter.ModifiedDate));
			if (saveInfoEntity != null)
			{
				return saveInfoEntity.Result == SaveResult.Success;
			}
			return false;
		}

		/// <summary>
		/// Has no offline check, unlike GetHistory; a null envelope gives null rather than an empty
		/// array.
		/// </summary>
		public override string[] GetGroupNames()
		{
			return DataSource.HandleWebException(() =>
			{
				InfoMultipleDataEntity<string> groupNames = this.DataSource.Client.GetGroupNames();
				if (groupNames == null)
				{
					return null;
				}
				return groupNames.Data;
			});
		}

		/// <summary>
		/// When offline this returns null, not an empty array as GetLog does, so callers must
		/// handle null.
		/// </summary>
		public override ConnectionHistoryEntity[] GetHistory(Guid connectionID)
		{
			if (OfflineManager.IsOffline)
			{
				return null;
			}
			return DataSource.HandleWebException(() =>
			{
				InfoMultipleDataEntity<ConnectionHistoryEntity> history = this.DataSource.Client.GetHistory(connectionID);
				if (history == null)
				{
					return null;
				}
				return history.Data;
			});
		}

		/// <summary>
		/// Fetches the stored history snapshot as a string, decrypts it and deserializes it into a
		/// Connection. A null or empty payload gives null before any decryption is tried.
		/// </summary>
		public override Daldevel.RemoteDesktopManager.Business.Connection GetConnectionFromHistory(Guid connectionID, int historyID, Guid historyUuid)
		{
			if (OfflineManager.IsOffline)
			{
				return null;
			}
			string empty = DataSource.HandleWebException(() => this.DataSource.Client.GetHistoryData(connectionID, historyID).Data);
			if (string.IsNullOrEmpty(empty))
			{
				return null;
			}
			// Decryption must come before deserialization because the server payload is the
			// encrypted form. It is keyed by the parent data source and the connection ID, so the
			// same connectionID must be used here as in the fetch.
			empty = DataSource.Engine.SecurityProvider.Decrypt(this.Parent as IConnectionDataSource, connectionID, empty);
			// The as cast gives null if the deserialized object is not a Connection.
			return SerializationManager.LoadObjectFromString(empty, typeof(Daldevel.RemoteDesktopManager.Business.Connection), false, null) as Daldevel.RemoteDesktopManager.Business.Connection;
		}

		public override ConnectionHistoryEntity[] GetHistoryDeleted()
		{
			if (OfflineManager.IsOffline)
			{
				return null;
			}
			return DataSource.HandleWebException(() =>
			{
				InfoMultipleDataEntity<ConnectionHistoryEntity> historyDeleted = this.DataSource.Client.GetHistoryDeleted();
				if (historyDeleted == null)
				{
					return null;
				}
				return historyDeleted.Data;
			});
		}

		/// <summary>
		/// Offline gives an empty array, so callers can iterate the result without a null check.
		/// </summary>
		public override Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity[] GetLog(LogFilter filter)
		{
			if (OfflineManager.IsOffline)
			{
				return new Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity[0];
			}
			LogEntriesEntity logEntriesEntity = DataSource.HandleWebException(() =>
			{
				// Each filter field is copied one to one into the wire filter entity; a field
				// added to LogFilter is not sent unless it is copied here too.
				LogFilterEntity username = new LogFilterEntity()
				{
					GroupName = filter.GroupName,
					LoggedUserName = filter.LoggedUserName,
					UserName = filter.UserName,
					EndDate = filter.EndDate,
					StartDate = filter.StartDate,
					ConnectionId = filter.ConnectionID,
					ConnectionName = filter.ConnectionName,
					MachineName = filter.MachineName,
					StartDateUTC = filter.StartDateUTC,
					EndDateUTC = filter.EndDateUTC,
					Message = filter.Message,
					Prompt = filter.Prompt,
					TicketNumber = filter.TicketNumber,
					Comment = filter.Comment
				};
				InfoDataEntity<LogEntriesEntity> logEntries = this.DataSource.Client.GetLogEntries(username);
				if (logEntries == null)
				{
					return null;
				}
				return logEntries.Data;
			});
			// With no payload the table stays empty, the loop does nothing, and the converter gets
			// a table with no rows.
			DataTable dataTable = new DataTable();
			if (logEntriesEntity != null && !string.IsNullOrEmpty(logEntriesEntity.Data))
			{
				// ReadXml builds the columns from the XML itself. The loop below indexes StartTime
				// and EndTime by name, so any payload with rows must produce both columns.
				dataTable.ReadXml(new System.IO.StringReader(logEntriesEntity.Data));
			}
			foreach (DataRow row in dataTable.Rows)
			{
				// The text is parsed with the local culture. A result of Unspecified or Local kind
				// is shifted by the machine's offset: at UTC+2, 10:00 becomes 08:00. A value that
				// fails to parse, such as an empty cell, is left unchanged.
				if (DateTime.TryParse(row["StartTime"].ToString(), out DateTime universalTime))
				{
					row["StartTime"] = universalTime.ToUniversalTime();
				}
				// An end time that does not parse, for example on a still-open connection, is left
				// as it is; continue only skips the conversion, because it is the last step of the
				// loop.
				if (!DateTime.TryParse(row["EndTime"].ToString(), out DateTime dateTime))
				{
					continue;
				}
				row["EndTime"] = dateTime.ToUniversalTime();
			}
			return LogConverterHelper.ToConnectionLogEntities(dataTable);
		}

		public override string[] GetMachineNames()
		{
			return DataSource.HandleWebException(() =>
			{
				InfoMultipleDataEntity<string> machineNames = this.DataSource.Client.GetMachineNames();
				if (machineNames == null)
				{
					return null;
				}
				return machineNames.Data;
			});
		}

		/// <summary>
		/// Offline gives an empty array, matching GetLog.
		/// </summary>
		public override Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity[] GetOpenedConnectionInfo(Guid connectionID)
		{
			if (OfflineManager.IsOffline)
			{
				return new Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity[0];
			}
			return DataSource.HandleWebException(() =>
			{
				InfoMultipleDataEntity<Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity> openedConnectionInfo = this.DataSource.Client.GetOpenedConnectionInfo(connectionID);
				if (openedConnectionInfo == null)
				{
					return null;
				}
				return openedConnectionInfo.Data;
			});
		}

		/// <summary>
		/// Has no offline check, so it goes straight to the server through HandleWebException.
		/// </summary>
		public override Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity[] GetOpenedConnections()
		{
			return DataSource.HandleWebException(() =>
			{
				InfoMultipleDataEntity<Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity> openedConnections = this.DataSource.Client.GetOpenedConnections();
				if (openedConnections == null)
				{
					return null;
				}
				return openedConnections.Data;
			});
		}

		public override string[] GetUserNames()
		{
			return DataSource.HandleWebException(() =>
			{
				InfoMultipleDataEntity<string> userNames = this.DataSource.Client.GetUserNames();
				if (userNames == null)
				{
					return null;
				}
				return userNames.Data;
			});
		}

		/// <summary>
		/// VPN-closed entry: connection details come from info.Connection, the message type is
		/// fixed to VPNClosed, and EndDateTime stays null. This overload also returns early when
		/// logging is off, before building anything.
		/// </summary>
		protected override void InsertLog(Daldevel.RemoteDesktopManager.LogVPNClosedInfo info)
		{
			if (OfflineManager.IsOffline || info == null || !this.IsSupported)
			{
				return;
			}
			Daldevel.RemoteDesktopManager.Business.Connection connection = info.Connection;
			// GetSecurityGroup returns an object; a non-string result becomes null through the as
			// cast.
			string securityGroup = LogSubDataSource.GetSecurityGroup(connection) as string;
			LogEntryEntity logEntryEntity = new LogEntryEntity();
			// A fresh Guid makes each event a separate server row.
			logEntryEntity.ID = Guid.NewGuid();
			logEntryEntity.UserName = Managers.SecurityManager.CurrentWindowsUserName;
			logEntryEntity.MachineName = Daldevel.Utils.EnvironmentUtils.MachineName;
			logEntryEntity.SecurityGoup = securityGroup;
			logEntryEntity.ConnectionTypeName = connection.ConnectionTypeName;
			logEntryEntity.GroupName = LogSubDataSource.GetConnectionGroup(connection);
			logEntryEntity.ConnectionName = LogSubDataSource.GetConnectionName(connection);
			logEntryEntity.HostName = connection.Host;
			logEntryEntity.Prompt = null;
			logEntryEntity.Message = info.Message;
			logEntryEntity.MessageType = ConnectionLogMessage.VPNClosed;
			logEntryEntity.Comment = info.Comment;
			logEntryEntity.ConnectionID = connection.ID;
			logEntryEntity.TicketNumber = null;
			logEntryEntity.OpenMode = null;
			logEntryEntity.CloseMode = null;
			logEntryEntity.IsEmbedded = null;
			logEntryEntity.SupportClose = null;
			logEntryEntity.StartDateTime = info.StartDateTime;
			logEntryEntity.EndDateTime = null;
			this.InsertLogEntry(logEntryEntity);
		}

		/// <summary>
		/// Same shape as the VPN-closed entry, but with the VPNOpened message type and no
		/// IsSupported check of its own, which is left to InsertLogEntry.
		/// </summary>
		protected override void InsertLog(Daldevel.RemoteDesktopManager.LogVPNOpenedInfo info)
		{
			if (OfflineManager.IsOffline || info == null)
			{
				return;
			}
			Daldevel.RemoteDesktopManager.Business.Connection connection = info.Connection;
			string securityGroup = LogSubDataSource.GetSecurityGroup(connection) as string;
			LogEntryEntity logEntryEntity = new LogEntryEntity();
			logEntryEntity.ID = Guid.NewGuid();
			logEntryEntity.UserName = Managers.SecurityManager.CurrentWindowsUserName;
			logEntryEntity.MachineName = Daldevel.Utils.EnvironmentUtils.MachineName;
			logEntryEntity.SecurityGoup = securityGroup;
			logEntryEntity.ConnectionTypeName = connection.ConnectionTypeName;
			logEntryEntity.GroupName = LogSubDataSource.GetConnectionGroup(connection);
			logEntryEntity.ConnectionName = LogSubDataSource.GetConnectionName(connection);
			logEntryEntity.HostName = connection.Host;
			logEntryEntity.Prompt = null;
			logEntryEntity.Message = info.Message;
			logEntryEntity.MessageType = ConnectionLogMessage.VPNOpened;
			logEntryEntity.Comment = info.Comment;
			logEntryEntity.ConnectionID = connection.ID;
			logEntryEntity.TicketNumber = null;
			logEntryEntity.OpenMode = null;
			logEntryEntity.CloseMode = null;
			logEntryEntity.IsEmbedded = null;
			logEntryEntity.SupportClose = null;
			logEntryEntity.StartDateTime = info.StartDateTime;
			logEntryEntity.EndDateTime = null;
			this.InsertLogEntry(logEntryEntity);
		}

		/// <summary>
		/// Audit entries are not tied to a connection. The connection fields are empty strings and
		/// ConnectionID is Guid.Empty, while the message type comes from info.LogMessage instead of
		/// a fixed value.
		/// </summary>
		protected override void InsertLog(Daldevel.RemoteDesktopManager.Managers.LogAdministrationAuditInfo info)
		{
			if (OfflineManager.IsOffline)
			{
				return;
			}
			if (info == null)
			{
				return;
			}
			LogEntryEntity logEntryEntity = new LogEntryEntity()
			{
				ID = Guid.NewGuid(),
				UserName = Managers.SecurityManager.CurrentWindowsUserName,
				MachineName = Daldevel.Utils.EnvironmentUtils.MachineName,
				SecurityGoup = "",
				ConnectionTypeName = "",
				GroupName = "",
				ConnectionName = "",
				HostName = "",
				Prompt = null,
				Message = info.Message,
				MessageType = info.LogMessage,
				Comment = info.Comment,
				ConnectionID = Guid.Empty,
				TicketNumber = null,
				OpenMode = null,
				CloseMode = null,
				IsEmbedded = null,
				SupportClose = null,
				StartDateTime = info.StartDateTime,
				EndDateTime = null
			};
			this.InsertLogEntry(logEntryEntity);
		}

		/// <summary>
		/// General connection event whose message type the caller picks. Unlike the opened and VPN
		/// entries, it carries info.EndDateTime and sets SupportClose to false.
		/// </summary>
		protected override void InsertLog(Daldevel.RemoteDesktopManager.LogConnectionInfo info, ConnectionLogMessage connectionLogMessage)
		{
			if (OfflineManager.IsOffline)
			{
				return;
			}
			Daldevel.RemoteDesktopManager.Business.Connection connection = info.Connection;
			string securityGroup = LogSubDataSource.GetSecurityGroup(connection) as string;
			LogEntryEntity logEntryEntity = new LogEntryEntity();
			logEntryEntity.ID = Guid.NewGuid();
			logEntryEntity.UserName = Managers.SecurityManager.CurrentWindowsUserName;
			logEntryEntity.MachineName = Daldevel.Utils.EnvironmentUtils.MachineName;
			logEntryEntity.SecurityGoup = securityGroup;
			logEntryEntity.ConnectionTypeName = connection.ConnectionTypeName;
			logEntryEntity.GroupName = LogSubDataSource.GetConnectionGroup(connection);
			logEntryEntity.ConnectionName = LogSubDataSource.GetConnectionName(connection);
			logEntryEntity.HostName = connection.Host;
			logEntryEntity.Prompt = null;
			logEntryEntity.Message = info.Message;
			logEntryEntity.MessageType = connectionLogMessage;
			logEntryEntity.Comment = info.Comment;
			logEntryEntity.ConnectionID = connection.ID;
			logEntryEntity.TicketNumber = null;
			logEntryEntity.OpenMode = null;
			logEntryEntity.CloseMode = null;
			logEntryEntity.IsEmbedded = null;
			logEntryEntity.SupportClose = new bool?(false);
			logEntryEntity.StartDateTime = info.StartDateTime;
			logEntryEntity.EndDateTime = info.EndDateTime;
			this.InsertLogEntry(logEntryEntity);
		}

		/// <summary>
		/// Macro, script or tool execution entry: a fixed MacroScriptToolExecution type,
		/// SupportClose false and no end time.
		/// </summary>
		protected override void InsertLog(Daldevel.RemoteDesktopManager.Managers.LogMacroScriptToolExecutionInfo info)
		{
			if (OfflineManager.IsOffline || info == null)
			{
				return;
			}
			Daldevel.RemoteDesktopManager.Business.Connection connection = info.Connection;
			string securityGroup = LogSubDataSource.GetSecurityGroup(connection) as string;
			LogEntryEntity logEntryEntity = new LogEntryEntity();
			logEntryEntity.ID = Guid.NewGuid();
			logEntryEntity.UserName = Managers.SecurityManager.CurrentWindowsUserName;
			logEntryEntity.MachineName = Daldevel.Utils.EnvironmentUtils.MachineName;
			logEntryEntity.SecurityGoup = securityGroup;
			logEntryEntity.ConnectionTypeName = connection.ConnectionTypeName;
			logEntryEntity.GroupName = LogSubDataSource.GetConnectionGroup(connection);
			logEntryEntity.ConnectionName = LogSubDataSource.GetConnectionName(connection);
			logEntryEntity.HostName = connection.Host;
			logEntryEntity.Prompt = null;
			logEntryEntity.Message = info.Message;
			logEntryEntity.MessageType = ConnectionLogMessage.MacroScriptToolExecution;
			logEntryEntity.Comment = info.Comment;
			logEntryEntity.ConnectionID = connection.ID;
			logEntryEntity.TicketNumber = null;
			logEntryEntity.OpenMode = null;
			logEntryEntity.CloseMode = null;
			logEntryEntity.IsEmbedded = null;
			logEntryEntity.SupportClose = new bool?(false);
			logEntryEntity.StartDateTime = info.StartDateTime;
			logEntryEntity.EndDateTime = null;
			this.InsertLogEntry(logEntryEntity);
		}

		protected override void InsertLog(Daldevel.RemoteDesktopManager.LogConnectionOpenedInfo info)
		{
			if (OfflineManager.IsOffline || info == null)
			{
				return;
			}
			Daldevel.RemoteDesktopManager.Business.Connection connection = info.Connection;
			string securityGroup = LogSubDataSource.GetSecurityGroup(connection) as string;
			LogEntryEntity logEntryEntity = new LogEntryEntity();
			// A ResultID supplied by the caller becomes the entry ID, so the entry can be
			// addressed later by that Guid, as LogConnectionClosed does when it updates by
			// ResultID. Without one, a new Guid is made.
			if (!info.ResultID.HasValue)
			{
				logEntryEntity.ID = Guid.NewGuid();
			}
			else
			{
				logEntryEntity.ID = info.ResultID.Value;
			}
			logEntryEntity.UserName = Managers.SecurityManager.CurrentWindowsUserName;
			logEntryEntity.MachineName = Daldevel.Utils.EnvironmentUtils.MachineName;
			logEntryEntity.SecurityGoup = securityGroup;
			logEntryEntity.ConnectionTypeName = connection.ConnectionTypeName;
			logEntryEntity.GroupName = LogSubDataSource.GetConnectionGroup(connection);
			logEntryEntity.ConnectionName = LogSubDataSource.GetConnectionName(connection);
			logEntryEntity.HostName = connection.Host;
			logEntryEntity.Prompt = info.Prompt;
			logEntryEntity.Message = info.Message;
			logEntryEntity.MessageType = ConnectionLogMessage.ConnectionOpened;
			logEntryEntity.ConnectionID = connection.ID;
			logEntryEntity.TicketNumber = info.TicketNumber;
			// The open mode is stored as the integer value of its enum, so reordering that enum
			// changes the meaning of stored entries.
			logEntryEntity.OpenMode = new int?((int)info.OpenConnectionMode);
			logEntryEntity.CloseMode = null;
			logEntryEntity.IsEmbedded = new bool?(info.IsEmbedded);
			logEntryEntity.SupportClose = new bool?(info.SupportClose);
			logEntryEntity.StartDateTime = info.StartDateTime;
			logEntryEntity.EndDateTime = null;
			this.InsertLogEntry(logEntryEntity);
		}

		/// <summary>
		/// Closes an existing entry instead of inserting a new one, by sending its ID, an end time
		/// and the close prompt to UpdateLogEntry4.
		/// </summary>
		public override void LogConnectionClosed(Daldevel.RemoteDesktopManager.LogConnectionClosedInfo info)
		{
			if (OfflineManager.IsOffline || info == null)
			{
				return;
			}
			DateTime? dateTime = info.EndDateTime;
			if (!dateTime.HasValue)
			{
				// A missing end time falls back to DateTime.Now, which is local time, not UTC.
				dateTime = new DateTime?(DateTime.Now);
			}
			// info.ResultID is a string parsed with new Guid, which throws for null or badly
			// formatted text. The throw happens inside the lambda handed to HandleWebException.
			DataSource.HandleWebException(() => DataSource.Client.UpdateLogEntry4(new Guid(info.ResultID), dateTime.Value, info.ClosePrompt));
		}

		/// <summary>
		/// Sends the whole entry in place of the stored one, after RDMOBusinessHelper maps it to
		/// the wire entity. A null entry or logging turned off means no call is made.
		/// </summary>
		public override void UpdateLog(Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity connectionLog)
		{
			if (!this.IsSupported || connectionLog == null)
			{
				return;
			}
			LogEntryEntity logEntry = RDMOBusinessHelper.ToLogEntryEntity(connectionLog);
			DataSource.HandleWebException(() => DataSource.Client.UpdateLogEntry3(logEntry));
		}

		/// <summary>
		/// Single path for every insert above; IsSupported is checked here so that no overload can
		/// send while connection logging is off.
		/// </summary>
		private void InsertLogEntry(LogEntryEntity logEntry)
		{
			if (!this.IsSupported)
			{
				return;
			}
			DataSource.HandleWebException(() => DataSource.Client.AddLogEntry(logEntry));
		}

		/// <summary>
		/// Removes history up to the given date on the server. It returns true only for a Success
		/// reply; offline or a null reply gives false.
		/// </summary>
		private bool TruncateHistory(DateTime date)
		{
			if (OfflineManager.IsOffline)
			{
				return false;
			}
			SaveInfoEntity saveInfoEntity = DataSource.HandleWebException(() => DataSource.Client.TruncateHistory(date));
			if (saveInfoEntity != null)
			{
				return saveInfoEntity.Result == SaveResult.Success;
			}
			return false;
		}
	}
}
