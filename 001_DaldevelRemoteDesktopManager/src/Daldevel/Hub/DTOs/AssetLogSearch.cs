/*
 * Search filter for log entries. Every filter is nullable, so an unset criterion can be told apart
 * from zero or a default value.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetLogSearch
	{
		public AssetLogSearch()
		{
		}
		
		public Guid? CreatedBy { get; set; }
		public DateTime? EndDate { get; set; }
		public int? MaxCount { get; set; }
		public AssetLogMessageType[] MessageTypeIDs { get; set; }
		public DateTime? StartDate { get; set; }
		
		// MessageTypeIDs is serialized only when it holds at least one type, so a null array and
		// an empty one are sent the same way.
		public bool ShouldSerializeMessageTypeIDs()
		{
			return !ArrayUtils.IsNullOrEmpty(MessageTypeIDs);
		}
	}
}
