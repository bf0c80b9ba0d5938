/*
 * XML-serializable settings that tie an entry to a browser extension: an enabled flag, an optional
 * regular expression and a compare type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class BrowserExtensionMetaData
	{
		[DefaultValue(false)]
		public bool Enabled
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool UseRegularExpression
		{
			get;
			set;
		}

		[DefaultValue("")]
		public string RegularExpression
		{
			get;
			set;
		}

		[DefaultValue(BrowserExtensionLinkerCompareType.Default)]
		public BrowserExtensionLinkerCompareType CompareType
		{
			get;
			set;
		}

		/// <summary>
		/// Matches the empty-string DefaultValue, so a new object writes no RegularExpression
		/// element.
		/// </summary>
		public BrowserExtensionMetaData()
		{
			this.RegularExpression = string.Empty;
		}
	}
}
