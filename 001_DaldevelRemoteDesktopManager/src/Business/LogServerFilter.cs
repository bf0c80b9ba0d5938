/*
 * XML-serializable filter for server log messages: optional category, message type and from/to
 * dates, which kind of date to match, free text, a repository id and a user name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class LogServerFilter
	{
		public LogMessageCategory? Category
		{
			get;
			set;
		}

		[DefaultValue(ConnectionLogGridDateKind.OriginalTime)]
		public ConnectionLogGridDateKind DateKind
		{
			get;
			set;
		}

		[DefaultValue((string)null)]
		public DateTime? FromDate
		{
			get;
			set;
		}

		[DefaultValue((string)null)]
		public LogMessageType? MessageType
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string Text
		{
			get;
			set;
		}

		[DefaultValue((string)null)]
		public DateTime? ToDate
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string RepositoryID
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

		/// <summary>
		/// Empties the three strings to match their DefaultValue. Category has no DefaultValue
		/// attribute and starts null like the other nullable members.
		/// </summary>
		public LogServerFilter()
		{
			this.Text = string.Empty;
			this.UserName = string.Empty;
			this.RepositoryID = string.Empty;
		}
	}
}
