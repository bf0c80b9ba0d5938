/*
 * Settings for running a script: the script text or a linked script ID, its mode (PowerShell by
 * default), five string parameters and a timeout.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class ReportToolConnection : BaseConnection
	{
		public ReportToolConnection()
		{
			this.Script = string.Empty;
		    this.ScriptLinkID = string.Empty;
		    this.ScriptMode = CustomCredentialMode.PowerShell;
			this.ScriptParameter1 = string.Empty;
			this.ScriptParameter2 = string.Empty;
			this.ScriptParameter3 = string.Empty;
			this.ScriptParameter4 = string.Empty;
			this.ScriptParameter5 = string.Empty;
			// The constructor sets 10000 to match DefaultValue, so a missing element loads as
			// 10000.
			this.Timeout = 10000;
		}


        [DefaultValue("")]
		public string Script { get; set; }
        [DefaultValue("")]
        public string ScriptLinkID { get; set; }
		[DefaultValue(CustomCredentialMode.PowerShell)]
        public CustomCredentialMode ScriptMode { get; set; }
		/// <summary>
		/// The five parameters are separate properties rather than a list. Each is serialized as
		/// its own element with an empty-string default.
		/// </summary>
		[DefaultValue("")]
		public string ScriptParameter1 { get; set; }
		[DefaultValue("")]
		public string ScriptParameter2 { get; set; }
		[DefaultValue("")]
		public string ScriptParameter3 { get; set; }
		[DefaultValue("")]
		public string ScriptParameter4 { get; set; }
		[DefaultValue("")]
		public string ScriptParameter5 { get; set; }
		[DefaultValue(10000)]
		public int Timeout { get; set; }
		

		/// <summary>
		/// Shallow copy. Every field declared here is a string, enum or int, so the copy shares
		/// nothing mutable from this class.
		/// </summary>
		public ReportToolConnection Clone()
		{
			return this.MemberwiseClone() as ReportToolConnection;
		}
	}
}
