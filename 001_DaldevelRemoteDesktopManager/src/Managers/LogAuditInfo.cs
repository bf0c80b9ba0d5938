/*
 * Holds one audit log record: data source and repository ids, local and UTC start times, optional
 * end times, and free text. Subclass constructors set the protected Message, mostly through
 * FormatMessage.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Managers
{
	using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

	public class LogAuditInfo
	{
		
		/// <summary>
		/// Start times are stamped at construction; end times stay null until a caller sets them.
		/// </summary>
		public LogAuditInfo(string dataSourceId, string repositoryId)
		{
			DataSourceID = dataSourceId;
			StartDateTime = DateTime.Now;
			HandleException = false;
			StartDateTimeUtc = DateTime.Now.ToUniversalTime();
			RepositoryID = repositoryId;
		}

		public LogAuditInfo(string dataSourceId, string repositoryId, string message) : this(dataSourceId, repositoryId)
		{
			Message = message;
		}

		public string Comment { get; set; }

		public string DataSourceID { get; private set; }

		public DateTime? EndDateTime { get; set; }

		public DateTime? EndDateTimeUtc { get; set; }

		[XmlIgnore]
		public bool HandleException { get; set; }

		public bool IsOffline { get; set; }

		public string Message { get; protected set; }

		public string Prompt { get; set; }

		public string RepositoryID { get; private set; }

		public DateTime StartDateTime { get; set; }

		public DateTime StartDateTimeUtc { get; set; }

		public string TicketNumber { get; set; }

		/// <summary>
		/// Returns the message unchanged when there is no connection, it isn't private, or the
		/// message is null or empty; otherwise wraps it with the private-connection note.
		/// </summary>
		protected string FormatMessage(string message, Connection connection)
		{
			if (connection == null || !connection.IsPrivate || string.IsNullOrEmpty(message))
			{
				return message;
			}

			return string.Format(Properties.Resources.LogMessageFormat, message,
					BusinessResources.LogMessage_IsPrivateConnection);
		}
	}
}
