/*
 * XML-serializable filter for administration logs. It holds a date range in both local and UTC
 * forms, which kind of date to match, and text fields for user, logged user, machine, message,
 * ticket and filter name. The nullable dates carry a null DefaultValue, and the string fields
 * carry an empty one.
 */
using Daldevel.RemoteDesktopManager.AssetsModelGenerator;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[AngularModelGenerator(Includes = new int[]
	{
		0
	})]
	[Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class LogAdministrationFilter
	{
		[DefaultValue(ConnectionLogGridDateKind.OriginalTime)]
		public ConnectionLogGridDateKind DateKind
		{
			get;
			set;
		}

		[DefaultValue((string)null)]
		public DateTime? EndDate
		{
			get;
			set;
		}

		[DefaultValue((string)null)]
		public DateTime? EndDateUTC
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string FilterName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string LoggedUserName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string MachineName
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Message
		{
			get;
			set;
		}

		[DefaultValue((string)null)]
		public DateTime? StartDate
		{
			get;
			set;
		}

		[DefaultValue((string)null)]
		public DateTime? StartDateUTC
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string UserName
		{
			get;
			set;
		}

		// Empties five of the strings to match their DefaultValue. TicketNumber is declared after
		// the constructor, is not set here, and so starts null.
		public LogAdministrationFilter()
		{
			this.LoggedUserName = string.Empty;
			this.MachineName = string.Empty;
			this.Message = string.Empty;
			this.UserName = string.Empty;
			this.FilterName = string.Empty;
		}
		[DefaultValue("")]
		public string TicketNumber
		{
			get;
			set;
		}
	}
}
