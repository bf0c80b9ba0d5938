/*
 * A serializable record that points one play list entry at a connection through its data source
 * ID, connection ID and main group, with an open mode and a position.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
	#region ConnectionPlayListItem

	[Serializable]
	public class ConnectionPlayListItem
	{
		#region Constructors

		public ConnectionPlayListItem()
		{
			
		}

		/// <summary>
		/// Sets no open mode or index, so OpenConnectionMode keeps its enum's zero value and Index
		/// is 0.
		/// </summary>
		public ConnectionPlayListItem(Guid datasourceID, Guid connectionID, string groupMain)
		{
			this.ConnectionID = connectionID;
			this.DataSourceID = datasourceID;
			this.GroupMain = groupMain;			
		}

		public ConnectionPlayListItem(Guid datasourceID, Guid connectionID, OpenConnectionMode openConnectionMode, string groupMain, int index)
		{
			this.ConnectionID = connectionID;
			this.DataSourceID = datasourceID;
			this.OpenConnectionMode = openConnectionMode;
			this.GroupMain = groupMain;
			this.Index = index;
		}

		#endregion

		#region Properties

		public Guid ConnectionID { get; set; }

		public Guid DataSourceID { get; set; }

		public string GroupMain { get; set; }

		/// <summary>
		/// XmlSerializer skips this property, so after an XML round trip Index is 0 and must be set
		/// again.
		/// </summary>
		[XmlIgnore]
		public int Index { get; set; }

		/// <summary>
		/// XmlSerializer leaves this element out when the value equals OpenConnectionMode.Default.
		/// </summary>
		[DefaultValueAttribute(OpenConnectionMode.Default)]
		public OpenConnectionMode OpenConnectionMode { get; set; }

		#endregion
	} 

	#endregion
}
