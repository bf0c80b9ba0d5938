/*
 * Settings for SQL credentials: a database name and a list of connection-string properties, both
 * set to non-null values by the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.Utils;

namespace Daldevel.Server.Entities
{
    [XmlRoot("Settings")]
	public class SqlPamCredentialSettingsDto : PamCredentialSettingsDto
	{
		public SqlPamCredentialSettingsDto()
		{
			DatabaseName = string.Empty;
			ConnectionStringProperties = new List<string>();
		}

		public List<string> ConnectionStringProperties { get; set; }

		[DefaultValue("")]
		public string DatabaseName { get; set; }

		/// <summary>
		/// XmlSerializer calls ShouldSerialize methods named after a member, so the list is left
		/// out of the output whenever ArrayUtils.IsNullOrEmpty returns true for it.
		/// </summary>
		public bool ShouldSerializeConnectionStringProperties()
		{
			return !ArrayUtils.IsNullOrEmpty(ConnectionStringProperties);
		}
	}
}
