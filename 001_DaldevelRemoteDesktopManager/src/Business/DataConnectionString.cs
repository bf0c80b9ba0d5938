/*
 * Serializable holder for a connection string and the kinds of data provider and data source it
 * targets. The constructor sets the string to empty so that an omitted XML element and a new
 * instance agree.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Daldevel;
using Daldevel.RemoteDesktopManager.Resources.Language;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
#pragma warning disable 0612

namespace Daldevel.RemoteDesktopManager.Business 
{
	[Serializable]
    public class DataConnectionString
    {
		public DataConnectionString()
		{
			ConnectionString = string.Empty;
		}

		[DefaultValue("")]
		public string ConnectionString { get; set; }

		/// <summary>
		/// Not set by the constructor, so a new instance starts at the enum's zero member.
		/// </summary>
		[DefaultValue(ConnectionStringDataProviderType.SqlDataProvider)]
		public ConnectionStringDataProviderType DataProviderType { get; set; }

		[DefaultValue(ConnectionStringDataSourceType.SqlDataSource)]
		public ConnectionStringDataSourceType DataSourceType { get; set; }
    }
}
