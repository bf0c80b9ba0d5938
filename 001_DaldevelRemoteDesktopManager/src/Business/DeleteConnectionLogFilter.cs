/*
 * XML-serializable criteria for deleting connection logs: a cut-off date, a scope, and flags for
 * all repositories and for administration logs.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class DeleteConnectionLogFilter
	{
		[DefaultValue(false)]
		public bool AllRepositories
		{
			get;
			set;
		}

		public DateTime Date
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool IncludeAdministrationLogs
		{
			get;
			set;
		}
		public Daldevel.RemoteDesktopManager.Business.Entities.DeleteHistoryScope Scope
		{
			get;
			set;
		}
	}
}
