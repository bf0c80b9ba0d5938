/*
 * One connection log entry as an XML-serializable record marked with AngularModelGenerator.
 * Nullable fields let optional values stay unset. ToLogEntryEntity maps it into the entity form.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using System;
using System.Xml.Serialization;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
    [AngularModelGenerator]
	public class RDMOLogEntry
	{
		public RDMOLogEntry ()
		{
			// Each new entry gets a fresh random ID. Deserialization overwrites it when the XML
			// holds an ID element.
			this.ID = Guid.NewGuid();
		}	
		public Int32? ActivityDuration { get; set; }
		public Int32? CloseMode { get; set; }
		public String ClosePrompt { get; set; }
		public String Comment { get; set; }
		public Guid ConnectionID { get; set; }
		public String ConnectionName { get; set; }
		public String ConnectionTypeName { get; set; }
        public string ConnectionUserName { get; set; }
        public Decimal? Cost { get; set; }
		public Guid? CustomerID { get; set; }
		public String Data { get; set; }
		public DateTime? EndDateTime { get; set; }
		public String GroupName { get; set; }
		public String HostName { get; set; }
		public Guid ID { get; set; }
		public Boolean? IsEmbedded { get; set; }
		public String MachineName { get; set; }
		public String Message { get; set; }
		public ConnectionLogMessage MessageType { get; set; }
		public Int32? OpenMode { get; set; }
		public String Prompt { get; set; }
		public Guid? RepositoryID { get; set; }
		public String SecurityGoup { get; set; }
		/// <summary>
		/// Not nullable, so an entry that never sets it holds DateTime.MinValue, unlike the
		/// nullable EndDateTime.
		/// </summary>
		public DateTime StartDateTime { get; set; }
		public String Status { get; set; }
		public Boolean? SupportClose { get; set; }
		public String UserName { get; set; }	

		/// <summary>
		/// Copies every property into the entity except RepositoryID, which is not part of the
		/// initializer.
		/// </summary>
		public LogEntryEntity ToLogEntryEntity()
		{
			return new LogEntryEntity
			{
				ID = ID,
				ActivityDuration = ActivityDuration,
				CloseMode = CloseMode,
				ClosePrompt = ClosePrompt,
				Comment = Comment,
				ConnectionID = ConnectionID,
				ConnectionName = ConnectionName,
				ConnectionTypeName = ConnectionTypeName,
				Cost = Cost,
				CustomerID = CustomerID,
				Data = Data,
				EndDateTime = EndDateTime,
				GroupName = GroupName,
				HostName = HostName,
				IsEmbedded = IsEmbedded,
				MachineName = MachineName,
				Message = Message,
				MessageType = MessageType,
				OpenMode = OpenMode,
				Prompt = Prompt,				
				SecurityGoup = SecurityGoup,
				StartDateTime = StartDateTime,
				Status = Status,
				SupportClose = SupportClose,
				UserName = UserName,
                ConnectionUserName = ConnectionUserName
			};
		}
	}
}
