/*
 * Serializable record of an alarm code, employee, note and protection flag. The constructor sets
 * the Employee, AlarmCode and Note strings to empty and IsProtected to true. These match the
 * DefaultValue attributes, so values omitted from XML reload the same.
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
	public class DataEntryAlarmValue
	{
		public DataEntryAlarmValue()
		{
			Employee = string.Empty;
			AlarmCode = string.Empty;
			Note = string.Empty;
			IsProtected = true;
		}

		[DefaultValue("")]
		public string AlarmCode { get; set; }

		[DefaultValue("")]
		public string EmployeeCode { get; set; }

		[DefaultValue(true)]
		public bool IsProtected { get; set; }
		
		[DefaultValue("")]
		public string Employee { get; set; }

		[DefaultValue("")]
		public string Note { get; set; }
	}
}
