using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
  /// <summary>
  /// Message relayed to a remote session host; the ShouldSerialize methods below keep unset or
  /// irrelevant members out of the serialized form.
  /// </summary>
  public class JumpMessage
	{
		/// <summary>
		/// Backing field so setting ServerUtcDateTime can also recompute TimeSpan.
		/// </summary>
		private DateTime? serverUtcDateTime;

		/// <summary>
		/// Creates a new <see cref="JumpMessage"/> with the default values.
		/// </summary>
		public JumpMessage()
		{
			Message = string.Empty;
			// Every new message gets a fresh unique ID, so ShouldSerializeJumpID is true unless a
			// caller clears it.
			JumpID = Guid.NewGuid();
			ConnectionID = Guid.Empty;
			// Defaults to needing confirmation, so SetExpiration has effect unless Type is changed
			// to NoConfirmation first.
			Type = JumpMessageType.Acknowledge;
			LogInfo = new LogInformation();
			QuickScript = new QuickScriptMessage();
			Serial = string.Empty;
			ShowWaitDialog = true;
		}

		/// <summary>
		/// Gets or sets the ConnectionID associated to the message, this ID is used to trigger events using a specific connection 
		/// This ID is valid during the life of a single session for a connection in RDM. SessionID is not your session process ID.
		/// </summary>
		public Guid ConnectionID { get; set; }

		/// <summary>
		/// Gets or sets a custom array of data.
		/// </summary>
		[DefaultValue(null)]
		public byte[] Data { get; set; }

		/// <summary>
		/// The value of the Guid returned by <see cref="Guid.NewGuid"/> during the creation of the instance.
		/// This corresponds to this message's unique ID.
		/// </summary>
		public Guid JumpID { get; set; }

		/// <summary>
		/// Gets or sets the sender's local date and time in UTC time.
		/// </summary>
		public DateTime? LocalDateTimeUtc { get; set; }

		/// <summary>
		/// Contains information about this message's associated log.
		/// </summary>
		public LogInformation LogInfo { get; set; }

		/// <summary>
		/// Gets or sets the message.
		/// </summary>
		[DefaultValue("")]
		public string Message { get; set; }

		/// <summary>
		/// The time at which the message should expire. Only valid with <see cref="JumpMessageType.Acknowledge"/>.
		/// </summary>
		public DateTime? MessageExpiresUtc { get; set; }

		public QuickScriptMessage QuickScript { get; set; }

		/// <summary>
		/// Gets or sets the serial associated to the message, this Serial is used to trigger events using a specific serial in the serial source system
		/// </summary>
		[DefaultValue("")]
		public string Serial { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the instance's server time in UTC.
		/// </summary>
		public DateTime? ServerUtcDateTime
		{
			get => serverUtcDateTime;
			set
			{
				// TimeSpan is server time minus local UTC now at the moment of setting; e.g. a
				// server clock 5 seconds ahead gives +00:00:05. Clearing the value resets it to
				// zero.
				if (value.HasValue)
					TimeSpan = value.Value - DateTime.UtcNow;
				else
					TimeSpan = TimeSpan.Zero;

				// Stored after TimeSpan so both always reflect the same assignment.
				serverUtcDateTime = value;
			}
		}

		/// <summary>
		/// Gets the time span between this instance's <see cref="ServerUtcDateTime"/> and <see cref="DateTime.UtcNow"/>.
		/// </summary>
		[XmlIgnore]
		public TimeSpan TimeSpan { get; private set; }

		/// <summary>
		/// Gets or sets the message's <see cref="JumpMessageType"/>.
		/// </summary>
		[DefaultValue(JumpMessageType.Acknowledge)]
		public JumpMessageType Type { get; set; }

		/// <summary>
		/// Gets or sets whether or not the user should see a progress box/wait dialog.
		/// </summary>
		[DefaultValue(true)]
		public bool ShowWaitDialog { get; set; }

		/// <summary>
		/// Sets MessageExpiresUtc relative to the current UTC time; call after Type is final,
		/// because the type check happens only here.
		/// </summary>
		public void SetExpiration(TimeSpan timeSpan)
		{
			// Messages that need no confirmation never get an expiry.
			if (Type == JumpMessageType.Text)
				return;

			// A zero span means no expiry and leaves any earlier MessageExpiresUtc unchanged; a
			// negative span yields a time already in the past.
			if (timeSpan == TimeSpan.Zero)
				return;

			// E.g. a 30-second span called at 12:00:00 UTC expires at 12:00:30 UTC.
			MessageExpiresUtc = DateTime.UtcNow.AddMilliseconds(timeSpan.TotalMilliseconds);
		}

		public bool ShouldSerializeConnectionID()
		{
			return ConnectionID != Guid.Empty;
		}

		public bool ShouldSerializeJumpID()
		{
			return JumpID != Guid.Empty;
		}

		public bool ShouldSerializeLocalDateTimeUtc()
		{
			return LocalDateTimeUtc.HasValue;
		}

		/// <summary>
		/// Log details are written only for Log messages, even though LogInfo is always created.
		/// </summary>
		public bool ShouldSerializeLogInfo()
		{
			return Type == JumpMessageType.Log;
		}

		public bool ShouldSerializeMessageExpiresUtc()
		{
			return MessageExpiresUtc.HasValue;
		}

		/// <summary>
		/// Written for QuickScript messages, or for any type whose script has a non-empty command
		/// line; the null check matters because the property can be set to null.
		/// </summary>
		public bool ShouldSerializeQuickScript()
		{
			return Type == JumpMessageType.QuickScript || QuickScript != null && !string.IsNullOrEmpty(QuickScript.CommandLine);
		}

		public bool ShouldSerializeServerUtcDateTime()
		{
			return ServerUtcDateTime.HasValue;
		}

		/// <summary>
		/// Contains information about a <see cref="JumpMessageType.Log"/> message's associated log.
		/// </summary>
		public class LogInformation
		{
			/// <summary>
			/// Strings start empty rather than null to match their DefaultValue attributes.
			/// </summary>
			public LogInformation()
			{
				Comment = string.Empty;
				DataSourceID = string.Empty;
				Message = string.Empty;
				Prompt = string.Empty;
				ClosePrompt = string.Empty;
				ResultID = string.Empty;
				OpenConnectionMode = OpenConnectionMode.Default;
				JumpLogType = JumpLogType.Open;
			}

			/// <summary>
			/// Gets or sets the session's active time.
			/// </summary>
			[DefaultValue(null)]
			public int? ActiveTime { get; set; }

			/// <summary>
			/// Gets or sets the JumpClose prompt to display when the JumpClient tries to close the connection.
			/// </summary>
			[DefaultValue("")]
			public string ClosePrompt { get; set; }

			/// <summary>
			/// Gets or sets an user comment associated to this session.
			/// </summary>
			[DefaultValue("")]
			public string Comment { get; set; }

			/// <summary>
			/// The connection ID associated with this log message.
			/// </summary>
			public Guid ConnectionID { get; set; }

			/// <summary>
			/// Gets or sets the data source ID of the <see cref="RepositoryID"/>.
			/// </summary>
			[DefaultValue("")]
			public string DataSourceID { get; set; }

			/// <summary>
			/// Gets or sets the ID of the repository (top most session ID).
			/// </summary>
			[DefaultValue("")]
			public string RepositoryID { get; set; }

			/// <summary>
			/// Gets or sets the session's ending time.
			/// </summary>
			public DateTime? EndDateTime { get; set; }

			/// <summary>
			/// Gets or sets the session's ending time in UTC.
			/// </summary>
			public DateTime? EndDateTimeUtc { get; set; }

			/// <summary>
			/// Gets or sets whether the session is embedded in the remote program.
			/// </summary>
			[DefaultValue(false)]
			public bool IsEmbedded { get; set; }

			/// <summary>
			/// Gets or sets the type of log message.
			/// </summary>
			[DefaultValue(JumpLogType.Open)]
			public JumpLogType JumpLogType { get; set; }

			/// <summary>
			/// Gets or sets a message associated with this session.
			/// </summary>
			[DefaultValue("")]
			public string Message { get; set; }

			/// <summary>
			/// Gets or sets how the connection should be handled.
			/// </summary>
			[DefaultValue(OpenConnectionMode.Default)]
			public OpenConnectionMode OpenConnectionMode { get; set; }

			/// <summary>
			/// Gets or sets the ID of the parent connection.
			/// </summary>
			public Guid ParentConnectionID { get; set; }

			/// <summary>
			/// Gets or sets the close prompt.
			/// </summary>
			[DefaultValue("")]
			public string Prompt { get; set; }

			/// <summary>
			/// The connection's session ID.
			/// </summary>
			[DefaultValue("")]
			public string ResultID { get; set; }

			/// <summary>
			/// The time the session was started.
			/// </summary>
			public DateTime? StartDateTime { get; set; }

			/// <summary>
			/// The time the session was started in UTC.
			/// </summary>
			public DateTime? StartDateTimeUtc { get; set; }

			/// <summary>
			/// Gets or sets whether or not the session supports closing from the JumpClient.
			/// </summary>
			[DefaultValue(false)]
			public bool SupportClose { get; set; }

			public bool ShouldSerializeActiveTime()
			{
				return ActiveTime.HasValue;
			}

			public bool ShouldSerializeEndDateTime()
			{
				return EndDateTime.HasValue;
			}

			public bool ShouldSerializeEndDateTimeUtc()
			{
				return EndDateTimeUtc.HasValue;
			}

			public bool ShouldSerializeStartDateTime()
			{
				return StartDateTime.HasValue;
			}

			public bool ShouldSerializeStartDateTimeUtc()
			{
				return StartDateTimeUtc.HasValue;
			}
		}

	}
}
