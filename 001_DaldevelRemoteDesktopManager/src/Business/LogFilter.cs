using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Represents All filter to show in the log center
	/// </summary>
	[XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
	[Serializable()]
	public class LogFilter
	{
		/// <summary>
		/// Every string criterion starts empty rather than null, matching its [DefaultValue("")],
		/// so the XML serializer omits unset fields and readers can test length without a null
		/// check.
		/// </summary>
		public LogFilter()
		{
			Comment = string.Empty;
			ClosePrompt = string.Empty;
			Prompt = string.Empty;
			TicketNumber = string.Empty;
			MachineName = string.Empty;
			LoggedUserName = string.Empty;
			UserName = string.Empty;
			Message = string.Empty;
			RepositoryID = string.Empty;
			GroupName = string.Empty;
			ConnectionName = string.Empty;
			FilterName = string.Empty;
		}

		/// <summary>
		/// ClosePrompt
		/// </summary>
		[DefaultValue("")]
		public string ClosePrompt { get; set; }
		/// <summary>
		/// Comment
		/// </summary>
		[DefaultValue("")]
		public string Comment { get; set; }
		/// <summary>
		/// ConnectionID
		/// </summary>
		[DefaultValue(null)]
		public Guid? ConnectionID { get; set; }
		/// <summary>
		/// ConnectionName
		/// </summary>
		[DefaultValue("")]
		public string ConnectionName { get; set; }
		/// <summary>
		/// DateKind
		/// </summary>
		[DefaultValue(ConnectionLogGridDateKind.OriginalTime)]
		public ConnectionLogGridDateKind DateKind { get; set; }
		/// <summary>
		/// EndDate
		/// </summary>
		[DefaultValue(null)]
		public DateTime? EndDate { get; set; }
		/// <summary>
		/// EndDateUTC
		/// </summary>
		[DefaultValue(null)]
		public DateTime? EndDateUTC { get; set; }
		/// <summary>
		/// FilterName
		/// </summary>
		[DefaultValue("")]
		public string FilterName { get; set; }
		/// <summary>
		/// GroupName
		/// </summary>
		[DefaultValue("")]
		public string GroupName { get; set; }
		/// <summary>
		/// LoggedUserName
		/// </summary>
		[DefaultValue("")]
		public string LoggedUserName { get; set; }
		/// <summary>
		/// MachineName
		/// </summary>
		[DefaultValue("")]
		public string MachineName { get; set; }
		/// <summary>
		/// Message
		/// </summary>
		[DefaultValue("")]
		public string Message { get; set; }
		/// <summary>
		/// Prompt
		/// </summary>
		[DefaultValue("")]
		public string Prompt { get; set; }
		/// <summary>
		/// RepositoryID
		/// </summary>
		[DefaultValue("")]
		public string RepositoryID { get; set; }
		/// <summary>
		/// StartDate
		/// </summary>
		[DefaultValue(null)]
		public DateTime? StartDate { get; set; }
		/// <summary>
		/// StartDateUTC
		/// </summary>
		[DefaultValue(null)]
		public DateTime? StartDateUTC { get; set; }
		/// <summary>
		/// TicketNumber
		/// </summary>
		[DefaultValue("")]
		public string TicketNumber { get; set; }
		/// <summary>
		/// UserName
		/// </summary>
		[DefaultValue("")]
		public string UserName { get; set; }
    }
}
