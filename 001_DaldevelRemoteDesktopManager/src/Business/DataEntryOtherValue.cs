/*
 * Serializable name, description and value entry with a protection flag. The constructor sets each
 * string to empty, so new instances and XML that omits a default element both give empty strings
 * rather than null.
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
	[AngularModelGenerator]
	public class DataEntryOtherValue
	{
		public DataEntryOtherValue()
		{
			Name = string.Empty;
			Description = string.Empty;
			Value = string.Empty;
		}

		[DefaultValue("")]
		public string Description { get; set; }

		[DefaultValue(false)]
		public bool IsProtected { get; set; }

		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue("")]
		public string Value { get; set; }
	}
}
